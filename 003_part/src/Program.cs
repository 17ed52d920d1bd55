/*
 * Runs the form loop on a single-threaded apartment (STA) thread, which blocks until the form
 * closes, then exits with zero.
 */
using System;

public class Program
{
    [STAThread]
    public static int Main()
    {
        NotQuitePad0.RealEntryPoint();
        return 0;
    }
}
