/*
 * Checks the form's title, File menu and the text box's placement, and that typing marks the
 * document changed, calling the Python module's methods through the Ops helpers; Call and
 * NewFileOperations are also used by FileMenuTests.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

public class NotQuitePadTests
{
    internal static object Call(object o, string name, params object[] args)
    {
        // Looks the attribute up by its symbol id and calls it with a null context and the given
        // arguments.
        return Ops.CallWithContext(null, Ops.GetAttr(null, o, SymbolTable.StringToId(name)), args);
    }

    internal static object NewFileOperations()
    {
        // The module is imported before fileOperationsClass is read; calling that class makes a
        // new instance.
        Ops.Import(null, "fileOperations");
        return Ops.CallWithContext(null, fileOperations.fileOperationsClass);
    }

    [Fact]
    public void FormHasTheFileMenuAndInterfacePlacesTheBoxBelowItOnLoadAndResize()
    {
        using (Form form = NotQuitePad.NewForm())
        {
            Assert.Equal("NotQuitePad", form.Text);
            var file = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single();
            Assert.Equal("&File", file.Text);
            Assert.Equal(new[] { "New", "Open", "Save As", "Print", "Exit" }, file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            TextBox box = form.Controls.OfType<TextBox>().Single();
            form.Show();
            int top = form.MainMenuStrip.Bottom;
            // The box fills the client area below the menu strip: x 0, top at the strip's bottom,
            // full width and the remaining height.
            Assert.Equal(new Rectangle(0, top, form.ClientSize.Width, form.ClientSize.Height - top), box.Bounds);
            // The same bounds must hold after a resize, not only on load.
            form.Size = new Size(500, 400);
            Assert.Equal(new Rectangle(0, top, form.ClientSize.Width, form.ClientSize.Height - top), box.Bounds);
        }
    }

    [Fact]
    public void TypingMarksTheDocumentThatEveryFileOperationsSharesChanged()
    {
        using (Form form = NotQuitePad.NewForm())
        {
            // Each call uses a new instance, so the change seen after typing shows the flag is
            // shared, not per instance.
            Call(NewFileOperations(), "SetDirty", false);
            Assert.Equal(false, Call(NewFileOperations(), "_CheckIfFileIsDirty"));
            form.Controls.OfType<TextBox>().Single().AppendText("a");
            Assert.Equal(true, Call(NewFileOperations(), "_CheckIfFileIsDirty"));
        }
    }
}
