using System;
using System.Windows.Forms;

public class Program
{
    public class ValtaZa0
    {
        public static void RealEntryPoint()
        {
            // Must run before any form is created, or visual styles are not applied.
            Application.EnableVisualStyles();
            // A failed Add or Delete raises its error to the button's handler: show it in the
            // framework's error dialog (Mono alone would end the program).
            Application.ThreadException += (sender, e) => new ThreadExceptionDialog(e.Exception).ShowDialog();
            Application.Run(new ValtaZa());
        }
    }

    /// <summary>
    /// WinForms needs a single-threaded apartment on the UI thread, or COM dialogs fail.
    /// </summary>
    [STAThread]
    public static int Main()
    {
        ValtaZa0.RealEntryPoint();
        return 0;
    }
}
