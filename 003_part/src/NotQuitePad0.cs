/*
 * Enables visual styles, then runs the message loop on the form from NotQuitePad.NewForm.
 */
using System.Windows.Forms;

public class NotQuitePad0
{
    public static void RealEntryPoint()
    {
        Application.EnableVisualStyles();
        Application.Run(NotQuitePad.NewForm());
    }
}
