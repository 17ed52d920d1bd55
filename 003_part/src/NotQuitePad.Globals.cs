/*
 * Holds the module-level state of the compiled Python module NotQuitePad and gives the rest of the
 * program its form. The static constructor, which C# runs before any static member is used, fills
 * the builtin wrappers, the layout values and ExtraKeysCache. MakeClassDictionary supplies the
 * body of the module's class, and NewForm imports the module and instantiates that class.
 */
using System.Windows.Forms;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// The generated globals of module NotQuitePad: builtins, designer values and the class dict.
public partial class NotQuitePad {
    static NotQuitePad() {
        __doc__ = new BuiltinWrapper();
        super = new BuiltinWrapper();
        type = new BuiltinWrapper();
        True = new BuiltinWrapper();
        False = new BuiltinWrapper();
        @bool = new BuiltinWrapper();
        FontSizeValue = 9.75;
        OriginValue = 0;
        TextBoxLeftValue = 0;
        // TextBoxTopValue matches MenuHeightValue (24) and TextBoxWidthValue matches
        // MenuWidthValue (284); changing one value of a pair leaves the other as it is.
        TextBoxTopValue = 24;
        TextBoxWidthValue = 284;
        TextBoxHeightValue = 20;
        MenuWidthValue = 284;
        MenuHeightValue = 24;
        MenuTabIndexValue = 1;
        FileMenuWidthValue = 37;
        MenuItemWidthValue = 152;
        MenuItemHeightValue = 22;
        ClientHeightValue = 262;
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("System"),
            SymbolTable.StringToId("NotQuitePad"),
            SymbolTable.StringToId("super"),
            SymbolTable.StringToId("type"),
            SymbolTable.StringToId("True"),
            SymbolTable.StringToId("False"),
            SymbolTable.StringToId("interface"),
            SymbolTable.StringToId("fileOperations"),
            SymbolTable.StringToId("String"),
            SymbolTable.StringToId("accepts"),
            SymbolTable.StringToId("Self"),
            SymbolTable.StringToId("bool"),
            SymbolTable.StringToId("returns"),
        };
    }

    /// <summary>
    /// Keys are the Python names the class exposes, and each value wraps a public static method
    /// found by a C# name that differs from the key (the key _NotQuitePad_Load wraps
    /// NotQuitePadLoadMethod). GetMethod looks the name up only at run time, so renaming a C#
    /// method means changing its string here too.
    /// </summary>
    public static Dict MakeClassDictionary(ICallerContext context, object locals) {
        Dict dict = new Dict();
        dict["__init__"] = new PythonFunction(myModule__py, "__init__", typeof(NotQuitePad).GetMethod("InitMethod"));
        dict["Dispose"] = new PythonFunction(myModule__py, "Dispose", typeof(NotQuitePad).GetMethod("DisposeMethod"));
        dict["InitializeComponent"] = new PythonFunction(myModule__py, "InitializeComponent", typeof(NotQuitePad).GetMethod("InitializeComponentMethod"));
        dict["_NotQuitePad_Load"] = new PythonFunction(myModule__py, "_NotQuitePad_Load", typeof(NotQuitePad).GetMethod("NotQuitePadLoadMethod"));
        dict["_ResizeFormEvent"] = new PythonFunction(myModule__py, "_ResizeFormEvent", typeof(NotQuitePad).GetMethod("ResizeFormEventMethod"));
        dict["_HandleResizing"] = new PythonFunction(myModule__py, "_HandleResizing", typeof(NotQuitePad).GetMethod("HandleResizingMethod"));
        dict["_openToolStripMenuItem_Click"] = new PythonFunction(myModule__py, "_openToolStripMenuItem_Click", typeof(NotQuitePad).GetMethod("OpenClickMethod"));
        dict["_saveAsToolStripMenuItem_Click"] = new PythonFunction(myModule__py, "_saveAsToolStripMenuItem_Click", typeof(NotQuitePad).GetMethod("SaveAsClickMethod"));
        dict["_printToolStripMenuItem_Click"] = new PythonFunction(myModule__py, "_printToolStripMenuItem_Click", typeof(NotQuitePad).GetMethod("PrintClickMethod"));
        dict["_newToolStripMenuItem_Click"] = new PythonFunction(myModule__py, "_newToolStripMenuItem_Click", typeof(NotQuitePad).GetMethod("NewClickMethod"));
        dict["_txtUserText_TextChanged"] = new PythonFunction(myModule__py, "_txtUserText_TextChanged", typeof(NotQuitePad).GetMethod("TextChangedMethod"));
        dict["_exitToolStripMenuItem_Click"] = new PythonFunction(myModule__py, "_exitToolStripMenuItem_Click", typeof(NotQuitePad).GetMethod("ExitClickMethod"));
        return dict;
    }

    /// <summary>
    /// The form that NotQuitePad0 runs: an instance of the class NotQuitePad of this module, made
    /// through the runtime.
    /// </summary>
    public static Form NewForm() {
        PythonModule module = (PythonModule)Ops.Import(null, "NotQuitePad");
        // Reads the module attribute named by symbol_NotQuitePad and calls it with no arguments,
        // which runs the class's __init__. Every call makes a new instance, and the cast throws
        // InvalidCastException unless that instance is a Form.
        return (Form)Ops.CallWithContext(module, Ops.GetAttr(module, module, new SymbolId(symbol_NotQuitePad)));
    }
}
