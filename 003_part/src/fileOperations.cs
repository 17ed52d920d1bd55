/*
 * Compiled IronPython module that supplies text file commands as a class: its methods check
 * whether unsaved changes may be dropped, load and save text through the standard open and save
 * dialogs, and print text through a print dialog. The module's globals live in static fields, and
 * Initialize must run before any method, since it star-imports the .NET namespaces and the
 * document module and then builds the class. Each method takes self and reaches the document
 * object through self.doc, whose dirty flag New and _CheckIfFileIsDirty read and SetDirty writes.
 * Each public method shows a dialog and hands the chosen name or print document to a private
 * helper that does the disk or printer work, and _PrintPage reads the text that Print stored on
 * self. TryGetExtraValue and TrySetExtraValue let the runtime read and write the named globals by
 * symbol id.
 */
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;

[PythonType(typeof(Dict))]
public partial class fileOperations : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// The module object itself: Initialize passes it to every ImportStar and to MakeClass, and
    /// _PrintPage reads Control, TextRenderer and TextFormatFlags straight from it with GetAttr
    /// rather than from a static field.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Kept in a wrapper, so reads go through currentValue and writes through CurrentValue;
    /// Initialize sets it to None before anything else.
    /// </summary>
    public static BuiltinWrapper @__doc__;
    public static object @__name__;
    /// <summary>
    /// Holds the class object made at the end of Initialize; the runtime sees it under the name
    /// fileOperations through TryGetExtraValue.
    /// </summary>
    public static object @fileOperationsClass;
    /// <summary>
    /// True and False are wrappers as well, so a method reads their current value each time and
    /// passes it through CheckInitializedOrBuiltin, which is given the name to report if the value
    /// is unset.
    /// </summary>
    public static BuiltinWrapper @True;
    /// <summary>
    /// Within this class these fields are only written by TrySetExtraValue; the methods read each
    /// one through CheckInitializedOrBuiltin together with its Python name.
    /// </summary>
    public static object @MessageBox;
    public static object @MessageBoxButtons;
    public static object @DialogResult;
    public static BuiltinWrapper @False;
    public static object @OpenFileDialog;
    public static object @File;
    public static object @SaveFileDialog;
    public static object @PrintDialog;
    public static object @PrintDocument;
    public static object @document;
    /// <summary>
    /// Each symbol_ field is an interned name id; a method wraps it in a new SymbolId to get or set
    /// an attribute, and the extra-value lookups compare it with key.Id.
    /// </summary>
    private static int symbol_doc;
    private static int symbol_New;
    private static int symbol__CheckIfFileIsDirty;
    private static int symbol_SetDirty;
    private static int symbol_Open;
    private static int symbol__OpenFileFromDisk;
    private static int symbol_Save;
    private static int symbol__WriteFileToDisk;
    private static int symbol_Print;
    private static int symbol__PrintDocument;
    private static int symbol_Show;
    private static int symbol_YesNo;
    private static int symbol_Yes;
    private static int symbol_IsDirty;
    private static int symbol_Title;
    private static int symbol_ShowDialog;
    private static int symbol_OK;
    private static int symbol_FileName;
    private static int symbol_OpenText;
    private static int symbol_ReadToEnd;
    private static int symbol_ToString;
    private static int symbol_Close;
    private static int symbol_CreateText;
    private static int symbol_Write;
    private static int symbol_Document;
    /// <summary>
    /// The ids from here down name the module globals that TryGetExtraValue and TrySetExtraValue
    /// map one to one onto the static fields above.
    /// </summary>
    private static int symbol_fileOperations;
    private static int symbol_True;
    private static int symbol_MessageBox;
    private static int symbol_MessageBoxButtons;
    private static int symbol_DialogResult;
    private static int symbol_False;
    private static int symbol_OpenFileDialog;
    private static int symbol_File;
    private static int symbol_SaveFileDialog;
    private static int symbol_PrintDialog;
    private static int symbol_PrintDocument;
    private static int symbol_document;
    /// <summary>
    /// Returned as is by GetExtraKeys, so it is shared by every caller.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    /// <summary>
    /// Every field is static, so all instances of this module class share one set of globals.
    /// </summary>
    public fileOperations()
    {
    }
    /// <summary>
    /// The order matters: __doc__ is cleared, the namespaces and document are star-imported, and
    /// only then is the class built, whose methods read those names at call time.
    /// </summary>
    public override void Initialize()
    {
        // Sets the module's docstring to None.
        @__doc__.CurrentValue = null;
        // The star imports must run before the class is built, since its methods look up the
        // dialog, File and printing names among the module's globals.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System");
        // Brings in MessageBox, MessageBoxButtons, DialogResult and the open, save and print
        // dialogs that the methods call.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Windows.Forms");
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Windows");
        // Brings in File, whose OpenText and CreateText the disk helpers use.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.IO");
        // Brings in PrintDocument, which Print creates for each job.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Drawing.Printing");
        // Importing document makes its names available to this module, including the document
        // class itself.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "document");
        // The class has no bases and gets its module name from __name__; the string cast throws if
        // __name__ holds some other type.
        @fileOperationsClass = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)@__name__, "fileOperations", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), FileOperationsClassBody(null, null));
    }
    /// <summary>
    /// Returns True when the caller may start a new file and False when it should not yet. Traced:
    /// flag True and answer Yes gives False; flag True and answer No gives True; any other flag
    /// gives True with no prompt.
    /// </summary>
    public static object New(FunctionEnvironment16Dictionary @__localsenv, object @self)
    {
        // Set true only as the last step of the try block, so the finally block can tell a thrown
        // exception from a normal finish.
        bool __completed__ = false;
        // Passed by reference to UpdateTraceBack, which may change it.
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        // Holds the dialog answer; it is assigned only in the dirty branch.
        object result;
        // Every branch assigns this before __completed__ is set, so the return below always has a
        // value.
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 14;
            __pos__ = 15;
            // The dirty flag is compared with True by equality, so a flag holding a value other
            // than True counts as clean.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__CheckIfFileIsDirty))), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@True.CurrentValue, @__localsenv, "True")))
            {
                __pos__ = 16;
                // The prompt offers only Yes and No, so the user cannot cancel from it.
                result = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@MessageBox, @__localsenv, "MessageBox"), new SymbolId(symbol_Show)), "Do you want to save the changes to your file?", "NotQuitePad", IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@MessageBoxButtons, @__localsenv, "MessageBoxButtons"), new SymbolId(symbol_YesNo)));
                __pos__ = 17;
                // The answer is compared with DialogResult.Yes by equality; any other answer, such
                // as No, takes the else branch.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(result, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@DialogResult, @__localsenv, "DialogResult"), new SymbolId(symbol_Yes))))
                {
                    __pos__ = 18;
                    // Answering Yes returns False, which tells the caller not to start the new
                    // file yet, so the changes can be saved first.
                    @__result__ = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@False.CurrentValue, @__localsenv, "False");
                }
                else
                {
                    __pos__ = 20;
                    // Answering No returns True, and the unsaved changes are given up.
                    @__result__ = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@True.CurrentValue, @__localsenv, "True");
                }
            }
            else
            {
                __pos__ = 22;
                // A clean document returns True straight away without showing any prompt.
                @__result__ = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@True.CurrentValue, @__localsenv, "True");
            }
            // Reached only when no step above threw.
            __completed__ = true;
        }
        finally
        {
            // On an exception the traceback is updated here and the exception then carries on to
            // the caller, so the return below is not reached.
            if (!__completed__)
            {
                // Traceback entries are only added when the body did not reach its last step, so
                // normal returns cost nothing extra.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "New", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Returns whatever self.doc.IsDirty() returns, which in the document module is the document's
    /// _isDirty attribute, so New sees the stored flag unchanged.
    /// </summary>
    public static object _CheckIfFileIsDirty(FunctionEnvironment16Dictionary @__localsenv, object @self)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 25;
            __pos__ = 26;
            // Reads the flag through the document held in the doc attribute; a self without doc
            // fails here.
            @__result__ = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol_doc)), new SymbolId(symbol_IsDirty)));
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "_CheckIfFileIsDirty", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Forwards to self.doc.SetDirty, which stores the value as _isDirty on the document, and
    /// returns None.
    /// </summary>
    public static object SetDirty(FunctionEnvironment16Dictionary @__localsenv, object @self, object @value)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 29;
            __pos__ = 30;
            // The value is handed on unchanged to the document's own SetDirty.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol_doc)), new SymbolId(symbol_SetDirty)), @value);
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "SetDirty", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Returns the chosen file's text, or None when the dialog is not closed with OK.
    /// </summary>
    public static object Open(FunctionEnvironment16Dictionary @__localsenv, object @self)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object dialog;
        object contents;
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 33;
            __pos__ = 34;
            // A new OpenFileDialog object is made on every call.
            dialog = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@OpenFileDialog, @__localsenv, "OpenFileDialog"));
            __pos__ = 35;
            // This guard stops Title from being set on a dialog variable that was never assigned.
            if (dialog == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("dialog");
            // Sets the caption shown on the dialog.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper("Load File", dialog, new SymbolId(symbol_Title), @__localsenv);
            __pos__ = 36;
            // The file is read only when the dialog returns OK; any other result returns None, so
            // the caller must check for None before using the result.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_ShowDialog))), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@DialogResult, @__localsenv, "DialogResult"), new SymbolId(symbol_OK))))
            {
                __pos__ = 37;
                // The path is taken from the dialog's FileName after it closes, and the file is
                // read in full by _OpenFileFromDisk.
                contents = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__OpenFileFromDisk)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_FileName)));
                __pos__ = 38;
                // The text read from disk is returned unchanged.
                @__result__ = contents;
            }
            else
            {
                // None is the Python result of a cancelled or closed dialog.
                @__result__ = null;
            }
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "Open", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Reads the whole file named by fileName and returns its text; a path that cannot be opened
    /// makes File.OpenText throw, and the exception passes to the caller.
    /// </summary>
    public static object _OpenFileFromDisk(FunctionEnvironment16Dictionary @__localsenv, object @self, object @fileName)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        object file;
        object contents;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 41;
            __pos__ = 42;
            // File.OpenText returns a StreamReader that reads the file as UTF-8 text.
            file = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@File, @__localsenv, "File"), new SymbolId(symbol_OpenText)), @fileName);
            __pos__ = 43;
            // ReadToEnd loads the whole file into memory at once, so a large file is held in full
            // as a single string.
            contents = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, file, new SymbolId(symbol_ReadToEnd))), new SymbolId(symbol_ToString)));
            __pos__ = 44;
            // Close is skipped if reading throws, which leaves the reader open until it is
            // collected.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, file, new SymbolId(symbol_Close)));
            __pos__ = 45;
            // The reader has been closed at this point, but the string it produced stays valid.
            @__result__ = contents;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "_OpenFileFromDisk", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Asks for a file name and writes fileContents there; returns True after writing, or None if
    /// the dialog is not closed with OK.
    /// </summary>
    public static object Save(FunctionEnvironment16Dictionary @__localsenv, object @self, object @fileContents)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object dialog;
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 49;
            __pos__ = 50;
            // A new SaveFileDialog object is made on every call.
            dialog = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@SaveFileDialog, @__localsenv, "SaveFileDialog"));
            __pos__ = 51;
            // Title cannot be set on an unbound dialog, so an UnboundLocalError is raised instead.
            if (dialog == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("dialog");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper("Save File", dialog, new SymbolId(symbol_Title), @__localsenv);
            __pos__ = 52;
            // Writing happens only when the dialog returns OK.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_ShowDialog))), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@DialogResult, @__localsenv, "DialogResult"), new SymbolId(symbol_OK))))
            {
                __pos__ = 53;
                // The chosen FileName goes to _WriteFileToDisk with the text; if writing throws,
                // the True below is never returned.
                IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__WriteFileToDisk)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_FileName)), @fileContents);
                __pos__ = 54;
                // True tells the caller that the text was written; a cancelled dialog gives None,
                // which the caller must treat as not saved.
                @__result__ = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@True.CurrentValue, @__localsenv, "True");
            }
            else
            {
                // A cancelled dialog writes nothing and leaves the file on disk as it was.
                @__result__ = null;
            }
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "Save", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Writes fileContents to fileName as one text file and returns None.
    /// </summary>
    public static object _WriteFileToDisk(FunctionEnvironment16Dictionary @__localsenv, object @self, object @fileName, object @fileContents)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        object file;
        object @__result__;
        int __pos__ = default(int);
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 57;
            __pos__ = 58;
            // CreateText replaces any existing file at this path, so the old contents are lost
            // before the new text is written.
            file = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@File, @__localsenv, "File"), new SymbolId(symbol_CreateText)), @fileName);
            __pos__ = 59;
            // If Write throws, Close is skipped and the file may be left open and only partly
            // written.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, file, new SymbolId(symbol_Write)), @fileContents);
            __pos__ = 60;
            // StreamWriter buffers what Write is given, and Close flushes that buffer to disk;
            // without this call the text could stay unwritten.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, file, new SymbolId(symbol_Close)));
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "_WriteFileToDisk", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Shows a print dialog and, on OK, prints fileContents as one page through a new
    /// PrintDocument; returns None in every case.
    /// </summary>
    public static object Print(FunctionEnvironment16Dictionary @__localsenv, object @self, object @fileContents)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object dialog;
        object printDocument;
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 63;
            __pos__ = 64;
            // A new PrintDialog object is made on every call.
            dialog = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@PrintDialog, @__localsenv, "PrintDialog"));
            __pos__ = 65;
            // ShowDialog's result is compared with DialogResult.OK; every other result skips the
            // block and nothing is printed.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_ShowDialog))), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@DialogResult, @__localsenv, "DialogResult"), new SymbolId(symbol_OK))))
            {
                __pos__ = 66;
                // A fresh PrintDocument is made for each print.
                printDocument = IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@PrintDocument, @__localsenv, "PrintDocument"));
                __pos__ = 67;
                // The document takes the dialog's settings, which hold the chosen printer, before
                // it is given to the dialog; given alone, it would bring the default printer's.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, dialog, new SymbolId(symbol_PrinterSettings)), printDocument, new SymbolId(symbol_PrinterSettings), @__localsenv);
                if (dialog == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("dialog");
                // The dialog's Document is set to the new print document, whose settings were
                // taken from this same dialog.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(printDocument, dialog, new SymbolId(symbol_Document), @__localsenv);
                // The text is kept on self for _PrintPage, which is hooked to the document's
                // PrintPage event.
                if (@self == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                // Must come before printing starts, because _PrintPage reads _fileContents from
                // self while the job runs.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(@fileContents, @self, new SymbolId(symbol__fileContents), @__localsenv);
                // This is Python's += on the PrintPage event: the handler list is read,
                // self._PrintPage is added and the result is set back on the document.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.InPlaceAdd(IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, printDocument, new SymbolId(symbol_PrintPage)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__PrintPage))), printDocument, new SymbolId(symbol_PrintPage), @__localsenv);
                __pos__ = 68;
                // Printing is only started when the print dialog returns OK; any other result does
                // nothing and returns None.
                IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__PrintDocument)), printDocument);
            }
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "Print", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Starts printing with PrintDocument.Print, which raises PrintPage for each page; with the
    /// handler that Print hooks up, that page is drawn by _PrintPage.
    /// </summary>
    public static object _PrintDocument(FunctionEnvironment16Dictionary @__localsenv, object @self, object @printDocument)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 71;
            __pos__ = 72;
            // Print starts the job at once, and whatever is printed comes from the document's own
            // handlers.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @printDocument, new SymbolId(symbol_Print)));
            // Printing ends before this call returns, and the method gives back None.
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "_PrintDocument", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Handles PrintPage: e supplies the page's Graphics and MarginBounds, and sender is not used.
    /// </summary>
    public static object _PrintPage(FunctionEnvironment16Dictionary @__localsenv, object @self, object @sender, object @e)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 74;
            __pos__ = 75;
            // The whole text goes on one page, from the top left corner of its margins and wrapped
            // at their width, in the default font and colour of a control.
            object control = IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, myModule__py, new SymbolId(symbol_Control));
            // Arguments follow TextRenderer.DrawText: graphics, text, font, bounds, colour, flags.
            // WordBreak wraps lines at the margin width, and e.HasMorePages is never set, so no
            // second page is asked for and text past the bottom margin is not printed.
            IronPython.Runtime.Operations.Ops.CallWithContext(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, myModule__py, new SymbolId(symbol_TextRenderer)), new SymbolId(symbol_DrawText)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @e, new SymbolId(symbol_Graphics)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__fileContents)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, control, new SymbolId(symbol_DefaultFont)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @e, new SymbolId(symbol_MarginBounds)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, control, new SymbolId(symbol_DefaultForeColor)), IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, myModule__py, new SymbolId(symbol_TextFormatFlags)), new SymbolId(symbol_WordBreak)));
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\fileOperations.py", __pos__, "_PrintPage", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// A chain of checks against key.Id; the first match writes the field's value to value and
    /// returns true.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        // Ids 76 and 54 are checked as fixed numbers, ahead of the names held in symbol fields.
        if (76 == key.Id)
        {
            value = @__doc__.currentValue;
            return true;
        }
        if (54 == key.Id)
        {
            value = @__name__;
            return true;
        }
        // The class object built in Initialize is returned under the name fileOperations.
        if (symbol_fileOperations == key.Id)
        {
            value = @fileOperationsClass;
            return true;
        }
        if (symbol_True == key.Id)
        {
            // True and False are read through their wrappers' current value so that a rebinding is
            // seen here.
            value = @True.currentValue;
            return true;
        }
        if (symbol_MessageBox == key.Id)
        {
            value = @MessageBox;
            return true;
        }
        if (symbol_MessageBoxButtons == key.Id)
        {
            value = @MessageBoxButtons;
            return true;
        }
        if (symbol_DialogResult == key.Id)
        {
            value = @DialogResult;
            return true;
        }
        if (symbol_False == key.Id)
        {
            value = @False.currentValue;
            return true;
        }
        if (symbol_OpenFileDialog == key.Id)
        {
            value = @OpenFileDialog;
            return true;
        }
        if (symbol_File == key.Id)
        {
            value = @File;
            return true;
        }
        if (symbol_SaveFileDialog == key.Id)
        {
            value = @SaveFileDialog;
            return true;
        }
        if (symbol_PrintDialog == key.Id)
        {
            value = @PrintDialog;
            return true;
        }
        if (symbol_PrintDocument == key.Id)
        {
            value = @PrintDocument;
            return true;
        }
        if (symbol_document == key.Id)
        {
            value = @document;
            return true;
        }
        // Any other name is reported as not found, so the lookup falls back to the module's normal
        // storage.
        value = null;
        return false;
    }
    /// <summary>
    /// Mirrors TryGetExtraValue: a matching key stores value in its field and returns true. A write
    /// to True or False changes the wrapper's CurrentValue, so setting True to 0 would make New
    /// compare the dirty flag with 0.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        if (76 == key.Id)
        {
            @__doc__.CurrentValue = value;
            return true;
        }
        if (54 == key.Id)
        {
            @__name__ = value;
            return true;
        }
        if (symbol_fileOperations == key.Id)
        {
            @fileOperationsClass = value;
            return true;
        }
        // Stored in the wrapper rather than replacing it, so the methods' next read of True sees
        // the new value.
        if (symbol_True == key.Id)
        {
            @True.CurrentValue = value;
            return true;
        }
        if (symbol_MessageBox == key.Id)
        {
            @MessageBox = value;
            return true;
        }
        if (symbol_MessageBoxButtons == key.Id)
        {
            @MessageBoxButtons = value;
            return true;
        }
        if (symbol_DialogResult == key.Id)
        {
            @DialogResult = value;
            return true;
        }
        if (symbol_False == key.Id)
        {
            @False.CurrentValue = value;
            return true;
        }
        if (symbol_OpenFileDialog == key.Id)
        {
            @OpenFileDialog = value;
            return true;
        }
        if (symbol_File == key.Id)
        {
            @File = value;
            return true;
        }
        if (symbol_SaveFileDialog == key.Id)
        {
            @SaveFileDialog = value;
            return true;
        }
        if (symbol_PrintDialog == key.Id)
        {
            @PrintDialog = value;
            return true;
        }
        if (symbol_PrintDocument == key.Id)
        {
            @PrintDocument = value;
            return true;
        }
        if (symbol_document == key.Id)
        {
            @document = value;
            return true;
        }
        // False is returned for any other key so the caller stores the value elsewhere.
        return false;
    }
    /// <summary>
    /// Lists the names that this class stores in its own fields.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }
}
