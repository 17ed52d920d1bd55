/*
 * Clicks the items of the form's File menu while module fileOperations' dialog and message box
 * globals hold the TestDialog type, whose static fields script the answers and record the title,
 * question and print job. Each test gets a new form and a new temporary file as the chosen path.
 * Dispose puts back the globals saved before the swap, deletes the file and disposes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>What the tests put in module fileOperations' globals in place of its modal dialogs.</summary>
public class TestDialog
{
    public static DialogResult Answer;
    public static string Path, LastTitle, LastQuestion;
    /// <summary>
    /// Receives the controller set on the handed-over document, so the page is rendered to preview
    /// images instead of a printer.
    /// </summary>
    public static PreviewPrintController Printed;
    public static bool SettingsHandedOn;
    private readonly PrinterSettings settings = new PrinterSettings();
    public string Title { set { LastTitle = value; } }
    public string FileName { get { return Path; } }
    public PrinterSettings PrinterSettings { get { return settings; } }
    public PrintDocument Document
    {
        set
        {
            // True only when the document carries this dialog's own PrinterSettings object,
            // compared by reference.
            SettingsHandedOn = value.PrinterSettings == settings;
            value.PrintController = Printed = new PreviewPrintController();
        }
    }
    /// <summary>
    /// Always OK, so every open, save and print goes ahead.
    /// </summary>
    public DialogResult ShowDialog() { return DialogResult.OK; }
    /// <summary>
    /// Records the question and returns the scripted Answer; caption and buttons are ignored.
    /// </summary>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { LastQuestion = text; return Answer; }
}

public class FileMenuTests : IDisposable
{
    private readonly Form form = NotQuitePad.NewForm();
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the globals as they
    /// were before the swap below.
    /// </summary>
    private readonly object[] dialogs = { fileOperations.OpenFileDialog, fileOperations.SaveFileDialog, fileOperations.PrintDialog, fileOperations.MessageBox };
    private readonly TextBox box;

    public FileMenuTests()
    {
        fileOperations.OpenFileDialog = fileOperations.SaveFileDialog = fileOperations.PrintDialog = fileOperations.MessageBox = typeof(TestDialog);
        // GetTempFileName creates an empty file, so a test that saves nothing reads back "".
        TestDialog.Path = System.IO.Path.GetTempFileName();
        TestDialog.LastTitle = TestDialog.LastQuestion = null;
        box = form.Controls.OfType<TextBox>().Single();
        form.Show();
    }

    public void Dispose()
    {
        fileOperations.OpenFileDialog = dialogs[0];
        fileOperations.SaveFileDialog = dialogs[1];
        fileOperations.PrintDialog = dialogs[2];
        fileOperations.MessageBox = dialogs[3];
        File.Delete(TestDialog.Path);
        form.Dispose();
    }

    /// <summary>
    /// Finds the item by its text in the first top-level menu; Single fails if the item is missing
    /// or appears twice.
    /// </summary>
    private void Click(string item)
    {
        ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
    }

    private bool Dirty()
    {
        // A fresh instance is enough because the dirty flag is shared between instances, as
        // NotQuitePadTests checks.
        return (bool)NotQuitePadTests.Call(NotQuitePadTests.NewFileOperations(), "_CheckIfFileIsDirty");
    }

    [Fact]
    public void OpenPutsTheChosenFilesTextInTheBox()
    {
        File.WriteAllText(TestDialog.Path, "opened\r\ntext");
        Click("Open");
        Assert.Equal("Load File", TestDialog.LastTitle);
        Assert.Equal("opened\r\ntext", box.Text);
    }

    [Fact]
    public void SaveAsWritesTheBoxsTextToTheChosenFile()
    {
        box.Text = "saved text";
        Click("Save As");
        Assert.Equal("Save File", TestDialog.LastTitle);
        Assert.Equal("saved text", File.ReadAllText(TestDialog.Path));
    }

    [Fact]
    public void PrintPutsTheBoxsTextOnThePageOfTheChosenPrinter()
    {
        box.Text = "printed text";
        Click("Print");
        Assert.True(TestDialog.SettingsHandedOn);
        var page = (Bitmap)TestDialog.Printed.GetPreviewPageInfo().Single().Image;
        // Passes if any pixel is darker than brightness 0.5; index i maps to x = i % Width and y =
        // i / Width, so with Width 850, i = 1700 is (0, 2).
        Assert.Contains(Enumerable.Range(0, page.Width * page.Height), i => page.GetPixel(i % page.Width, i / page.Width).GetBrightness() < 0.5);
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        Click("Exit");
        // Either a closed and disposed form or a hidden one counts as ended.
        Assert.True(form.IsDisposed || !form.Visible);
    }

    /// <summary>
    /// Unchanged: nothing is asked and the file stays empty. Changed with Yes: the text is saved
    /// first. Changed with No: nothing is saved. In every case the box is cleared and the flag
    /// reset.
    /// </summary>
    [Theory]
    [InlineData(false, DialogResult.None, "")]
    [InlineData(true, DialogResult.Yes, "changed text")]
    [InlineData(true, DialogResult.No, "")]
    public void NewClearsTheBoxAfterAskingToSaveAChangedDocument(bool changed, DialogResult answer, string saved)
    {
        box.Text = "changed text";
        NotQuitePadTests.Call(NotQuitePadTests.NewFileOperations(), "SetDirty", changed);
        TestDialog.Answer = answer;
        Click("New");
        Assert.Equal(changed ? "Do you want to save the changes to your file?" : null, TestDialog.LastQuestion);
        Assert.Equal(saved, File.ReadAllText(TestDialog.Path));
        Assert.Equal("", box.Text);
        Assert.False(Dirty());
    }
}
