/*
 * Sets up the compiled Python module fileOperations. The static fields and the static constructor
 * turn each name the module's code looks up into a SymbolTable id once, before any static member
 * is used, and list the module-level names in ExtraKeysCache. FileOperationsClassBody then builds
 * the class: it creates one document instance as the attribute doc and wraps the public static
 * methods that carry the Python methods' names.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;

// The generated globals of module fileOperations: symbol ids, builtins and the class dict.
public partial class fileOperations
{
    /// <summary>
    /// These ids are assigned once in the static constructor and only read afterwards. A field
    /// without a matching StringToId line there keeps the int default 0.
    /// </summary>
    private static int symbol__fileContents;
    private static int symbol_PrintPage;
    private static int symbol__PrintPage;
    private static int symbol_TextRenderer;
    private static int symbol_DrawText;
    private static int symbol_Graphics;
    private static int symbol_Control;
    private static int symbol_DefaultFont;
    private static int symbol_MarginBounds;
    private static int symbol_TextFormatFlags;
    private static int symbol_WordBreak;
    private static int symbol_PrinterSettings;
    private static int symbol_DefaultForeColor;
    static fileOperations()
    {
        @__doc__ = new BuiltinWrapper();
        @True = new BuiltinWrapper();
        @False = new BuiltinWrapper();
        symbol_doc = SymbolTable.StringToId("doc");
        symbol_New = SymbolTable.StringToId("New");
        symbol__CheckIfFileIsDirty = SymbolTable.StringToId("_CheckIfFileIsDirty");
        symbol_SetDirty = SymbolTable.StringToId("SetDirty");
        symbol_Open = SymbolTable.StringToId("Open");
        symbol__OpenFileFromDisk = SymbolTable.StringToId("_OpenFileFromDisk");
        symbol_Save = SymbolTable.StringToId("Save");
        symbol__WriteFileToDisk = SymbolTable.StringToId("_WriteFileToDisk");
        symbol_Print = SymbolTable.StringToId("Print");
        symbol__PrintDocument = SymbolTable.StringToId("_PrintDocument");
        symbol_Show = SymbolTable.StringToId("Show");
        symbol_YesNo = SymbolTable.StringToId("YesNo");
        symbol_Yes = SymbolTable.StringToId("Yes");
        symbol_IsDirty = SymbolTable.StringToId("IsDirty");
        symbol_Title = SymbolTable.StringToId("Title");
        symbol_ShowDialog = SymbolTable.StringToId("ShowDialog");
        symbol_OK = SymbolTable.StringToId("OK");
        symbol_FileName = SymbolTable.StringToId("FileName");
        symbol_OpenText = SymbolTable.StringToId("OpenText");
        symbol_ReadToEnd = SymbolTable.StringToId("ReadToEnd");
        symbol_ToString = SymbolTable.StringToId("ToString");
        symbol_Close = SymbolTable.StringToId("Close");
        symbol_CreateText = SymbolTable.StringToId("CreateText");
        symbol_Write = SymbolTable.StringToId("Write");
        symbol_Document = SymbolTable.StringToId("Document");
        // The twelve ids from here to symbol_document cover the same names, in the same order, as
        // the entries after __name__ in ExtraKeysCache. The ids above this point, such as Show or
        // Write, appear only among the ids, and adding a name to one list does not add it to the
        // other.
        symbol_fileOperations = SymbolTable.StringToId("fileOperations");
        symbol_True = SymbolTable.StringToId("True");
        symbol_MessageBox = SymbolTable.StringToId("MessageBox");
        symbol_MessageBoxButtons = SymbolTable.StringToId("MessageBoxButtons");
        symbol_DialogResult = SymbolTable.StringToId("DialogResult");
        symbol_False = SymbolTable.StringToId("False");
        symbol_OpenFileDialog = SymbolTable.StringToId("OpenFileDialog");
        symbol_File = SymbolTable.StringToId("File");
        symbol_SaveFileDialog = SymbolTable.StringToId("SaveFileDialog");
        symbol_PrintDialog = SymbolTable.StringToId("PrintDialog");
        symbol_PrintDocument = SymbolTable.StringToId("PrintDocument");
        symbol_document = SymbolTable.StringToId("document");
        symbol__fileContents = SymbolTable.StringToId("_fileContents");
        symbol_PrintPage = SymbolTable.StringToId("PrintPage");
        symbol__PrintPage = SymbolTable.StringToId("_PrintPage");
        symbol_TextRenderer = SymbolTable.StringToId("TextRenderer");
        symbol_DrawText = SymbolTable.StringToId("DrawText");
        symbol_Graphics = SymbolTable.StringToId("Graphics");
        symbol_Control = SymbolTable.StringToId("Control");
        symbol_DefaultFont = SymbolTable.StringToId("DefaultFont");
        symbol_MarginBounds = SymbolTable.StringToId("MarginBounds");
        symbol_TextFormatFlags = SymbolTable.StringToId("TextFormatFlags");
        symbol_WordBreak = SymbolTable.StringToId("WordBreak");
        symbol_PrinterSettings = SymbolTable.StringToId("PrinterSettings");
        symbol_DefaultForeColor = SymbolTable.StringToId("DefaultForeColor");
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("fileOperations"),
            SymbolTable.StringToId("True"),
            SymbolTable.StringToId("MessageBox"),
            SymbolTable.StringToId("MessageBoxButtons"),
            SymbolTable.StringToId("DialogResult"),
            SymbolTable.StringToId("False"),
            SymbolTable.StringToId("OpenFileDialog"),
            SymbolTable.StringToId("File"),
            SymbolTable.StringToId("SaveFileDialog"),
            SymbolTable.StringToId("PrintDialog"),
            SymbolTable.StringToId("PrintDocument"),
            SymbolTable.StringToId("document"),
        };
    }
    /// <summary>
    /// Builds the dict of names the class body defines, so doc is created once here when the class
    /// is built, not once per instance.
    /// </summary>
    public static Dict FileOperationsClassBody(ICallerContext context, object locals)
    {
        Dict dict = new Dict();
        // One document for every fileOperations, so each sees the flag that another has set.
        dict["doc"] = IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@document, myModule__py, "document"));
        // Each key wraps the public static method of the same name. GetMethod with a name alone
        // needs exactly one public method so named and throws AmbiguousMatchException if there is
        // an overload, unlike the lookups in employeeBusiness, which pass parameter types.
        dict["New"] = new PythonFunction(myModule__py, "New", typeof(fileOperations).GetMethod("New"));
        dict["_CheckIfFileIsDirty"] = new PythonFunction(myModule__py, "_CheckIfFileIsDirty", typeof(fileOperations).GetMethod("_CheckIfFileIsDirty"));
        dict["SetDirty"] = new PythonFunction(myModule__py, "SetDirty", typeof(fileOperations).GetMethod("SetDirty"));
        dict["Open"] = new PythonFunction(myModule__py, "Open", typeof(fileOperations).GetMethod("Open"));
        dict["_OpenFileFromDisk"] = new PythonFunction(myModule__py, "_OpenFileFromDisk", typeof(fileOperations).GetMethod("_OpenFileFromDisk"));
        dict["Save"] = new PythonFunction(myModule__py, "Save", typeof(fileOperations).GetMethod("Save"));
        dict["_WriteFileToDisk"] = new PythonFunction(myModule__py, "_WriteFileToDisk", typeof(fileOperations).GetMethod("_WriteFileToDisk"));
        dict["Print"] = new PythonFunction(myModule__py, "Print", typeof(fileOperations).GetMethod("Print"));
        dict["_PrintDocument"] = new PythonFunction(myModule__py, "_PrintDocument", typeof(fileOperations).GetMethod("_PrintDocument"));
        dict["_PrintPage"] = new PythonFunction(myModule__py, "_PrintPage", typeof(fileOperations).GetMethod("_PrintPage"));
        return dict;
    }
}
