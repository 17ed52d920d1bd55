/*
 * Compiled form of a Python script that defines a Windows Forms text-editor window, with the
 * script's functions exposed as static methods. Initialize runs the imports into the module object
 * and builds the NotQuitePad class on top of Form. __init__ calls InitializeComponent, which
 * builds the text box and the File menu and wires their events to the handler methods. Load and
 * Resize both go through _HandleResizing. The menu handlers pass the box's text to, or take it
 * from, whatever the fileOperations global returns when called. Module globals live in static
 * fields that TryGetExtraValue and TrySetExtraValue map from interned symbol ids.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class NotQuitePad : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// The module object that the imports and the class creation in Initialize all go through. Each
    /// star import writes its names into this module.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Globals typed BuiltinWrapper are read and written through their current-value member, and
    /// CheckInitializedOrBuiltin guards each read. Plain object fields hold the value itself, and
    /// TrySetExtraValue assigns them directly.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    /// <summary>
    /// Holds the package object returned by Ops.Import in Initialize. InitializeComponent reaches
    /// every Forms and Drawing type through this field as System.Windows.Forms.X or
    /// System.Drawing.X, not through the star-imported short names.
    /// </summary>
    public static object System;
    /// <summary>
    /// Holds the class object built at the end of Initialize. The "NotQuitePad" symbol reads and
    /// writes this field through the extra-value methods.
    /// </summary>
    public static object NotQuitePadClass;
    public static BuiltinWrapper super;
    public static BuiltinWrapper type;
    public static BuiltinWrapper True;
    public static BuiltinWrapper False;
    /// <summary>
    /// Prefixed with @ because interface is a C# keyword. HandleResizingMethod and ExitClickMethod
    /// call its value and use the result as an object with MoveInputBox, ResizeInputBox and AppExit
    /// members.
    /// </summary>
    public static object @interface;
    /// <summary>
    /// Called afresh at the start of each file-menu and text-changed handler. Every handler then
    /// works on the object that call returns, not on one object stored on the form.
    /// </summary>
    public static object fileOperations;
    /// <summary>
    /// Only its Empty member is read, in NewClickMethod, to get the text that clears the box.
    /// </summary>
    public static object String;
    public static object accepts;
    public static object Self;
    public static BuiltinWrapper @bool;
    public static object returns;
    /// <summary>
    /// Each name is interned once, when the type is first used, and only its integer id is kept.
    /// Attribute lookups wrap the id in a new SymbolId, and the extra-value methods compare name.Id
    /// with these ints, so both work on ints and not on strings. Renaming a Python-side member
    /// means changing the string here.
    /// </summary>
    private static int symbol_NotQuitePad = SymbolTable.StringToId("NotQuitePad").Id;
    private static int symbol_Dispose = SymbolTable.StringToId("Dispose").Id;
    private static int symbol_InitializeComponent = SymbolTable.StringToId("InitializeComponent").Id;
    private static int symbol__NotQuitePad_Load = SymbolTable.StringToId("_NotQuitePad_Load").Id;
    private static int symbol__ResizeFormEvent = SymbolTable.StringToId("_ResizeFormEvent").Id;
    private static int symbol__HandleResizing = SymbolTable.StringToId("_HandleResizing").Id;
    private static int symbol__openToolStripMenuItem_Click = SymbolTable.StringToId("_openToolStripMenuItem_Click").Id;
    private static int symbol__saveAsToolStripMenuItem_Click = SymbolTable.StringToId("_saveAsToolStripMenuItem_Click").Id;
    private static int symbol__printToolStripMenuItem_Click = SymbolTable.StringToId("_printToolStripMenuItem_Click").Id;
    private static int symbol__newToolStripMenuItem_Click = SymbolTable.StringToId("_newToolStripMenuItem_Click").Id;
    private static int symbol__txtUserText_TextChanged = SymbolTable.StringToId("_txtUserText_TextChanged").Id;
    private static int symbol__exitToolStripMenuItem_Click = SymbolTable.StringToId("_exitToolStripMenuItem_Click").Id;
    private static int symbol_Windows = SymbolTable.StringToId("Windows").Id;
    private static int symbol_Forms = SymbolTable.StringToId("Forms").Id;
    private static int symbol_TextBox = SymbolTable.StringToId("TextBox").Id;
    private static int symbol__txtUserText = SymbolTable.StringToId("_txtUserText").Id;
    private static int symbol_MenuStrip = SymbolTable.StringToId("MenuStrip").Id;
    private static int symbol__mainMenu = SymbolTable.StringToId("_mainMenu").Id;
    private static int symbol_ToolStripMenuItem = SymbolTable.StringToId("ToolStripMenuItem").Id;
    private static int symbol__fileToolStripMenuItem = SymbolTable.StringToId("_fileToolStripMenuItem").Id;
    private static int symbol__newToolStripMenuItem = SymbolTable.StringToId("_newToolStripMenuItem").Id;
    private static int symbol__openToolStripMenuItem = SymbolTable.StringToId("_openToolStripMenuItem").Id;
    private static int symbol__saveAsToolStripMenuItem = SymbolTable.StringToId("_saveAsToolStripMenuItem").Id;
    private static int symbol__printToolStripMenuItem = SymbolTable.StringToId("_printToolStripMenuItem").Id;
    private static int symbol__exitToolStripMenuItem = SymbolTable.StringToId("_exitToolStripMenuItem").Id;
    private static int symbol_SuspendLayout = SymbolTable.StringToId("SuspendLayout").Id;
    private static int symbol_Drawing = SymbolTable.StringToId("Drawing").Id;
    private static int symbol_Font = SymbolTable.StringToId("Font").Id;
    /// <summary>
    /// Passed as the second argument of System.Drawing.Font, the size paired with
    /// GraphicsUnit.Point in InitializeComponent.
    /// </summary>
    internal static readonly object FontSizeValue;
    private static int symbol_FontStyle = SymbolTable.StringToId("FontStyle").Id;
    private static int symbol_Regular = SymbolTable.StringToId("Regular").Id;
    private static int symbol_GraphicsUnit = SymbolTable.StringToId("GraphicsUnit").Id;
    private static int symbol_Point = SymbolTable.StringToId("Point").Id;
    /// <summary>
    /// One object fills several unrelated slots: the x and y of the menu's Point, the text box
    /// TabIndex and the last Font argument. Changing it affects all of them together.
    /// </summary>
    internal static readonly object OriginValue;
    /// <summary>
    /// The x and y given to the Point that places the text box at construction. HandleResizing
    /// later moves the box through the interface object.
    /// </summary>
    internal static readonly object TextBoxLeftValue;
    internal static readonly object TextBoxTopValue;
    private static int symbol_Location = SymbolTable.StringToId("Location").Id;
    private static int symbol_Multiline = SymbolTable.StringToId("Multiline").Id;
    private static int symbol_Name = SymbolTable.StringToId("Name").Id;
    private static int symbol_ScrollBars = SymbolTable.StringToId("ScrollBars").Id;
    private static int symbol_Vertical = SymbolTable.StringToId("Vertical").Id;
    private static int symbol_Size = SymbolTable.StringToId("Size").Id;
    /// <summary>
    /// The width and height of the text box's initial Size. The height is also reused as the height
    /// of the File menu item's Size.
    /// </summary>
    internal static readonly object TextBoxWidthValue;
    internal static readonly object TextBoxHeightValue;
    private static int symbol_TabIndex = SymbolTable.StringToId("TabIndex").Id;
    private static int symbol_TextChanged = SymbolTable.StringToId("TextChanged").Id;
    private static int symbol_Items = SymbolTable.StringToId("Items").Id;
    private static int symbol_AddRange = SymbolTable.StringToId("AddRange").Id;
    private static int symbol_Array = SymbolTable.StringToId("Array").Id;
    private static int symbol_ToolStripItem = SymbolTable.StringToId("ToolStripItem").Id;
    /// <summary>
    /// Used as the menu strip width and again as the ClientSize width, so the menu starts exactly
    /// as wide as the client area.
    /// </summary>
    internal static readonly object MenuWidthValue;
    internal static readonly object MenuHeightValue;
    /// <summary>
    /// Assigned to the menu strip's TabIndex. The text box takes OriginValue for its TabIndex.
    /// </summary>
    internal static readonly object MenuTabIndexValue;
    private static int symbol_Text = SymbolTable.StringToId("Text").Id;
    private static int symbol_DropDownItems = SymbolTable.StringToId("DropDownItems").Id;
    /// <summary>
    /// Width of the top-level File item. Its height comes from TextBoxHeightValue.
    /// </summary>
    internal static readonly object FileMenuWidthValue;
    /// <summary>
    /// One width and height pair shared by all five drop-down items, New, Open, Save As, Print and
    /// Exit. Changing it resizes all of them.
    /// </summary>
    internal static readonly object MenuItemWidthValue;
    internal static readonly object MenuItemHeightValue;
    private static int symbol_Click = SymbolTable.StringToId("Click").Id;
    /// <summary>
    /// Height of the form's ClientSize. The width comes from MenuWidthValue.
    /// </summary>
    internal static readonly object ClientHeightValue;
    private static int symbol_ClientSize = SymbolTable.StringToId("ClientSize").Id;
    private static int symbol_Controls = SymbolTable.StringToId("Controls").Id;
    private static int symbol_Add = SymbolTable.StringToId("Add").Id;
    private static int symbol_MainMenuStrip = SymbolTable.StringToId("MainMenuStrip").Id;
    private static int symbol_Load = SymbolTable.StringToId("Load").Id;
    private static int symbol_Resize = SymbolTable.StringToId("Resize").Id;
    private static int symbol_ResumeLayout = SymbolTable.StringToId("ResumeLayout").Id;
    private static int symbol_PerformLayout = SymbolTable.StringToId("PerformLayout").Id;
    private static int symbol_Object = SymbolTable.StringToId("Object").Id;
    private static int symbol_EventArgs = SymbolTable.StringToId("EventArgs").Id;
    private static int symbol_MoveInputBox = SymbolTable.StringToId("MoveInputBox").Id;
    private static int symbol_ResizeInputBox = SymbolTable.StringToId("ResizeInputBox").Id;
    private static int symbol_Open = SymbolTable.StringToId("Open").Id;
    private static int symbol_Save = SymbolTable.StringToId("Save").Id;
    private static int symbol_Print = SymbolTable.StringToId("Print").Id;
    private static int symbol_New = SymbolTable.StringToId("New").Id;
    private static int symbol_Empty = SymbolTable.StringToId("Empty").Id;
    private static int symbol_SetDirty = SymbolTable.StringToId("SetDirty").Id;
    private static int symbol_AppExit = SymbolTable.StringToId("AppExit").Id;
    private static int symbol_Form = SymbolTable.StringToId("Form").Id;
    private static int symbol_System = SymbolTable.StringToId("System").Id;
    private static int symbol_super = SymbolTable.StringToId("super").Id;
    private static int symbol_type = SymbolTable.StringToId("type").Id;
    private static int symbol_True = SymbolTable.StringToId("True").Id;
    private static int symbol_False = SymbolTable.StringToId("False").Id;
    private static int symbol_interface = SymbolTable.StringToId("interface").Id;
    private static int symbol_fileOperations = SymbolTable.StringToId("fileOperations").Id;
    private static int symbol_String = SymbolTable.StringToId("String").Id;
    private static int symbol_accepts = SymbolTable.StringToId("accepts").Id;
    private static int symbol_Self = SymbolTable.StringToId("Self").Id;
    private static int symbol_bool = SymbolTable.StringToId("bool").Id;
    private static int symbol_returns = SymbolTable.StringToId("returns").Id;
    /// <summary>
    /// GetExtraKeys returns this array as it stands, so every caller shares one array instance.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    /// <summary>
    /// Does nothing. Module setup happens in Initialize, and per-window setup happens in InitMethod
    /// through InitializeComponent.
    /// </summary>
    public NotQuitePad() {
    }
    /// <summary>
    /// Runs the module body in order. Docstring, then imports, then class creation, because the
    /// class base and the handlers depend on names the imports bind.
    /// </summary>
    public override void Initialize() {
        // Sets the module docstring to None through the wrapper's setter, so TryGetExtraValue for
        // __doc__ returns null.
        __doc__.CurrentValue = null;
        // The plain import binds the top-level System package to the static field. The star
        // imports that follow copy the public names of each namespace or module into myModule__py.
        System = Ops.Import(myModule__py, "System");
        Ops.ImportStar(myModule__py, "System.Windows.Forms");
        Ops.ImportStar(myModule__py, "System.ComponentModel");
        Ops.ImportStar(myModule__py, "System.Drawing");
        // The star imports of interface, fileOperations and IPEngine are the point where the
        // interface and fileOperations globals can be bound. If any of these modules fails to
        // import, Initialize throws before the class is created.
        Ops.ImportStar(myModule__py, "clr");
        Ops.ImportStar(myModule__py, "interface");
        Ops.ImportStar(myModule__py, "fileOperations");
        Ops.ImportStar(myModule__py, "IPEngine");
        // The class is built on Form, which the star import of System.Windows.Forms bound.
        NotQuitePadClass = Ops.MakeClass(myModule__py, (string)__name__, "NotQuitePad", Ops.MakeTuple(Ops.GetAttr(myModule__py, myModule__py, new SymbolId(symbol_Form))), MakeClassDictionary(null, null));
    }
    /// <summary>
    /// Python __init__ for the form. It looks up InitializeComponent on self and calls it with no
    /// arguments, and returns null, which is Python None.
    /// </summary>
    public static object InitMethod(FunctionEnvironment16Dictionary context, object self) {
        // completed turns true only after the last statement. The finally block can then tell
        // normal exit from an exception without catching it, and the exception still propagates.
        bool completed = false;
        bool traceFlag = false;
        // lineNumber is set before each statement, so UpdateTraceBack reports the script position
        // of the statement that raised.
        int lineNumber = 0;
        object result;
        try {
            lineNumber = 15;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_InitializeComponent)));
            result = null;
            completed = true;
        } finally {
            // Adds a frame for __init__ in NotQuitePad.py to the traceback only on the failure
            // path. traceFlag is passed by ref so the runtime can track this frame's traceback
            // state.
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "__init__", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Python Dispose(disposing). It does no cleanup of its own and forwards disposing to the base
    /// class implementation.
    /// </summary>
    public static object DisposeMethod(FunctionEnvironment16Dictionary context, object self, object disposing) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object result;
        try {
            lineNumber = 21;
            // Builds super(type(self), self) and looks up Dispose on that proxy, so the Form
            // implementation runs, not this override again. type and super are checked as bound,
            // or as builtins, before being called.
            object function = Ops.GetAttr(context, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(super.CurrentValue, context, "super"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(type.CurrentValue, context, "type"), self), self), new SymbolId(symbol_Dispose));
            Ops.CallWithContext(context, function, disposing);
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "Dispose", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Builds the whole window in four stages. It creates the eight controls, sets their properties
    /// and event handlers, then adds them to the form, and finally resumes layout. Every later
    /// statement reads the controls back from self by attribute name, so the creations at the top
    /// must come first.
    /// </summary>
    public static object InitializeComponentMethod(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object result;
        try {
            lineNumber = 25;
            // Calls the TextBox type with no arguments to construct it. The new control is stored
            // on self as _txtUserText before any property is set on it.
            object textBox = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_TextBox)));
            // self is a parameter, so this check fails only if the runtime passes the
            // Uninitialized sentinel. The same guard comes before each assignment that writes to
            // self or reads from it.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(textBox, self, new SymbolId(symbol__txtUserText), context);
            lineNumber = 26;
            object menuStrip = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_MenuStrip)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuStrip, self, new SymbolId(symbol__mainMenu), context);
            lineNumber = 27;
            // Six ToolStripMenuItem instances are made, for File and for the five commands. Each
            // is kept in its own attribute on self so the Click wiring below can reach it.
            object fileItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(fileItem, self, new SymbolId(symbol__fileToolStripMenuItem), context);
            lineNumber = 28;
            object newItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(newItem, self, new SymbolId(symbol__newToolStripMenuItem), context);
            lineNumber = 29;
            object openItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(openItem, self, new SymbolId(symbol__openToolStripMenuItem), context);
            lineNumber = 30;
            object saveAsItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(saveAsItem, self, new SymbolId(symbol__saveAsToolStripMenuItem), context);
            lineNumber = 31;
            object printItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(printItem, self, new SymbolId(symbol__printToolStripMenuItem), context);
            lineNumber = 32;
            object exitItem = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripMenuItem)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(exitItem, self, new SymbolId(symbol__exitToolStripMenuItem), context);
            lineNumber = 33;
            // Layout is suspended on the menu strip first and then on the form, so the many
            // property changes below do not each trigger a layout pass. They are resumed in the
            // same order at the end.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_SuspendLayout)));
            lineNumber = 34;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_SuspendLayout)));
            lineNumber = 38;
            // System.Drawing.Font(name, size, style, unit, charset) with a fixed font name,
            // FontStyle.Regular and GraphicsUnit.Point. The size therefore counts in points, not
            // pixels.
            object font = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Font)), "Lucida Console", FontSizeValue, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_FontStyle)), new SymbolId(symbol_Regular)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_GraphicsUnit)), new SymbolId(symbol_Point)), OriginValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(font, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Font), context);
            lineNumber = 39;
            object textLocation = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Point)), TextBoxLeftValue, TextBoxTopValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(textLocation, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Location), context);
            lineNumber = 40;
            // Multiline is set to the current value of the True global, after
            // CheckInitializedOrBuiltin confirms it is bound.
            object multiline = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(multiline, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Multiline), context);
            lineNumber = 41;
            object textName = "txtUserText";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(textName, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Name), context);
            lineNumber = 42;
            // ScrollBars.Vertical shows only a vertical scroll bar on the multiline box.
            object scrollBars = Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ScrollBars)), new SymbolId(symbol_Vertical));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(scrollBars, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_ScrollBars), context);
            lineNumber = 43;
            object textSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), TextBoxWidthValue, TextBoxHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(textSize, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Size), context);
            lineNumber = 44;
            // TabIndex comes from the shared OriginValue object, the same one used for the menu
            // coordinates.
            object textTabIndex = OriginValue;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(textTabIndex, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_TabIndex), context);
            lineNumber = 45;
            // Python's += on a .NET event. InPlaceAdd returns the event with
            // _txtUserText_TextChanged attached, and the result is assigned back to TextChanged.
            // This attaches one bound-method handler each time InitializeComponent runs.
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_TextChanged)), Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText_TextChanged))), Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_TextChanged), context);
            lineNumber = 49;
            // System.Array[ToolStripItem](tuple) turns the Python tuple into a typed ToolStripItem
            // array, because Items.AddRange takes an array, not a Python sequence. Only the File
            // item sits at the top level.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_Items)), new SymbolId(symbol_AddRange)), Ops.CallWithContext(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Array)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripItem))), Ops.MakeTuple(Ops.GetAttr(context, self, new SymbolId(symbol__fileToolStripMenuItem)))));
            lineNumber = 50;
            // Point(OriginValue, OriginValue) places the menu strip at the same coordinate on both
            // axes.
            object menuLocation = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Point)), OriginValue, OriginValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuLocation, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_Location), context);
            lineNumber = 51;
            object menuName = "mainMenu";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuName, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_Name), context);
            lineNumber = 52;
            object menuSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuWidthValue, MenuHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuSize, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_Size), context);
            lineNumber = 53;
            object menuTabIndex = MenuTabIndexValue;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuTabIndex, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_TabIndex), context);
            lineNumber = 54;
            // The menu strip's Text property is set separately from its Name, which was set just
            // above.
            object menuText = "menuStrip1";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(menuText, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_Text), context);
            lineNumber = 58;
            // The tuple order is the drop-down order: New, Open, Save As, Print, Exit. Reordering
            // the tuple reorders the menu.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__fileToolStripMenuItem)), new SymbolId(symbol_DropDownItems)), new SymbolId(symbol_AddRange)), Ops.CallWithContext(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Array)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_ToolStripItem))), Ops.MakeTuple(Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)))));
            lineNumber = 59;
            object fileName = "fileToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(fileName, Ops.GetAttr(context, self, new SymbolId(symbol__fileToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 60;
            // The File item's height is taken from TextBoxHeightValue, not from
            // MenuItemHeightValue.
            object fileSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), FileMenuWidthValue, TextBoxHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(fileSize, Ops.GetAttr(context, self, new SymbolId(symbol__fileToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 61;
            // In Windows Forms an ampersand before a letter marks it as the access key, so F is
            // underlined and reached with Alt.
            object fileText = "&File";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(fileText, Ops.GetAttr(context, self, new SymbolId(symbol__fileToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 65;
            object newName = "newToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(newName, Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 66;
            object newSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuItemWidthValue, MenuItemHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(newSize, Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 67;
            object newText = "New";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(newText, Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 68;
            // Each command item's Click is hooked with the same += pattern to its handler: New to
            // NewClickMethod, Open to OpenClickMethod, Save As to SaveAsClickMethod and Print to
            // PrintClickMethod.
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), new SymbolId(symbol_Click)), Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem_Click))), Ops.GetAttr(context, self, new SymbolId(symbol__newToolStripMenuItem)), new SymbolId(symbol_Click), context);
            lineNumber = 72;
            object openName = "openToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(openName, Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 73;
            object openSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuItemWidthValue, MenuItemHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(openSize, Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 74;
            object openText = "Open";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(openText, Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 75;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), new SymbolId(symbol_Click)), Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem_Click))), Ops.GetAttr(context, self, new SymbolId(symbol__openToolStripMenuItem)), new SymbolId(symbol_Click), context);
            lineNumber = 79;
            object saveAsName = "saveAsToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(saveAsName, Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 80;
            object saveAsSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuItemWidthValue, MenuItemHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(saveAsSize, Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 81;
            object saveAsText = "Save As";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(saveAsText, Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 82;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), new SymbolId(symbol_Click)), Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem_Click))), Ops.GetAttr(context, self, new SymbolId(symbol__saveAsToolStripMenuItem)), new SymbolId(symbol_Click), context);
            lineNumber = 86;
            object printName = "printToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(printName, Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 87;
            object printSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuItemWidthValue, MenuItemHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(printSize, Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 88;
            object printText = "Print";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(printText, Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 89;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), new SymbolId(symbol_Click)), Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem_Click))), Ops.GetAttr(context, self, new SymbolId(symbol__printToolStripMenuItem)), new SymbolId(symbol_Click), context);
            lineNumber = 93;
            object exitName = "exitToolStripMenuItem";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(exitName, Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)), new SymbolId(symbol_Name), context);
            lineNumber = 94;
            object exitSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuItemWidthValue, MenuItemHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(exitSize, Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)), new SymbolId(symbol_Size), context);
            lineNumber = 95;
            object exitText = "Exit";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(exitText, Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)), new SymbolId(symbol_Text), context);
            lineNumber = 96;
            // Exit's Click goes to _exitToolStripMenuItem_Click, which hands shutdown to the
            // interface object.
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)), new SymbolId(symbol_Click)), Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem_Click))), Ops.GetAttr(context, self, new SymbolId(symbol__exitToolStripMenuItem)), new SymbolId(symbol_Click), context);
            lineNumber = 100;
            // Sets the form's inner area, not counting borders and title bar. The width matches
            // the menu strip width.
            object clientSize = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Drawing)), new SymbolId(symbol_Size)), MenuWidthValue, ClientHeightValue);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(clientSize, self, new SymbolId(symbol_ClientSize), context);
            lineNumber = 101;
            // The text box is added to Controls before the menu strip. Adding them places both
            // controls on the form.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_Controls)), new SymbolId(symbol_Add)), Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)));
            lineNumber = 102;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_Controls)), new SymbolId(symbol_Add)), Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)));
            lineNumber = 103;
            object mainMenuStrip = Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Assigns the same menu strip object to Form.MainMenuStrip, which marks it as the
            // form's main menu, in addition to its place in Controls.
            Ops.SetAttrStackHelper(mainMenuStrip, self, new SymbolId(symbol_MainMenuStrip), context);
            lineNumber = 104;
            // Name is an identifier string, and Text, set next, is the title shown in the window
            // caption. Both get the same string here.
            object formName = "NotQuitePad";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(formName, self, new SymbolId(symbol_Name), context);
            lineNumber = 105;
            object formText = "NotQuitePad";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(formText, self, new SymbolId(symbol_Text), context);
            lineNumber = 106;
            // Both Load and Resize are routed to handlers that only call _HandleResizing. The box
            // is therefore placed once when the form first loads and again on every resize.
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_Load)), Ops.GetAttr(context, self, new SymbolId(symbol__NotQuitePad_Load))), self, new SymbolId(symbol_Load), context);
            lineNumber = 107;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_Resize)), Ops.GetAttr(context, self, new SymbolId(symbol__ResizeFormEvent))), self, new SymbolId(symbol_Resize), context);
            lineNumber = 108;
            // Resumes the menu strip first and then the form, passing False so that no layout runs
            // immediately. PerformLayout then runs a single pass on each.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_ResumeLayout)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
            lineNumber = 109;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__mainMenu)), new SymbolId(symbol_PerformLayout)));
            lineNumber = 110;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_ResumeLayout)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
            lineNumber = 111;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_PerformLayout)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "InitializeComponent", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Load handler. It ignores sender and e and calls self._HandleResizing() so that the first
    /// placement of the text box matches the form size.
    /// </summary>
    public static object NotQuitePadLoadMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object result;
        try {
            lineNumber = 116;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__HandleResizing)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_NotQuitePad_Load", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Resize handler. Like the Load handler it ignores its arguments and calls
    /// self._HandleResizing(), so both events share one layout path.
    /// </summary>
    public static object ResizeFormEventMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object result;
        try {
            lineNumber = 119;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__HandleResizing)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_ResizeFormEvent", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Calls the interface global to get a helper object, then has it move the text box and resize
    /// it. The resize is given the form's current Size.
    /// </summary>
    public static object HandleResizingMethod(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object interfaceInstance;
        object result;
        try {
            lineNumber = 122;
            // A new helper is obtained on each call, so nothing from an earlier resize is carried
            // over on this side.
            interfaceInstance = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@interface, context, "interface"));
            lineNumber = 123;
            Ops.CallWithContext(context, Ops.GetAttr(context, interfaceInstance, new SymbolId(symbol_MoveInputBox)), Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)));
            lineNumber = 124;
            // Passes self.Size, the form's outer size including borders and caption, not
            // ClientSize. ResizeInputBox receives that size along with the box.
            Ops.CallWithContext(context, Ops.GetAttr(context, interfaceInstance, new SymbolId(symbol_ResizeInputBox)), Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), Ops.GetAttr(context, self, new SymbolId(symbol_Size)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_HandleResizing", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Open menu handler. It takes what the Open call on a fresh fileOperations result returns and
    /// assigns it as the text box's Text.
    /// </summary>
    public static object OpenClickMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object operations;
        object result;
        try {
            lineNumber = 129;
            operations = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(fileOperations, context, "fileOperations"));
            lineNumber = 130;
            // In Windows Forms, assigning Text raises TextChanged when the text changes, so this
            // also runs the TextChanged handler, which calls SetDirty(True).
            object openedText = Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_Open)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(openedText, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_openToolStripMenuItem_Click", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Save As handler. It passes the current box text to Save on a fresh fileOperations result and
    /// ignores the return value.
    /// </summary>
    public static object SaveAsClickMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object operations;
        object result;
        try {
            lineNumber = 135;
            operations = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(fileOperations, context, "fileOperations"));
            lineNumber = 136;
            Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_Save)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_saveAsToolStripMenuItem_Click", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Print handler. It hands the current box text to Print on a fresh fileOperations result and
    /// leaves the box unchanged.
    /// </summary>
    public static object PrintClickMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object operations;
        object result;
        try {
            lineNumber = 141;
            operations = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(fileOperations, context, "fileOperations"));
            lineNumber = 142;
            Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_Print)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_printToolStripMenuItem_Click", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// New handler. It calls New on a fresh fileOperations result. If that returns a value equal to
    /// True, the box is cleared. Otherwise the current text is saved first and then the box is
    /// cleared. In both cases it ends with SetDirty(False).
    /// </summary>
    public static object NewClickMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object operations;
        object result;
        try {
            lineNumber = 147;
            operations = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(fileOperations, context, "fileOperations"));
            lineNumber = 148;
            // EqualRetBool compares with Python equality against the True global, so any result
            // that compares equal to True takes the clear-only branch. Other results, including
            // None, go to the save branch.
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_New))), Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True"))) {
                lineNumber = 149;
                // String.Empty is assigned as the new text. This raises TextChanged, and through
                // it SetDirty(True), before the final SetDirty(False).
                object emptyText = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(String, context, "String"), new SymbolId(symbol_Empty));
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(emptyText, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text), context);
            }
            else {
                // Save gets the text before the box is cleared. Swapping these two statements
                // would save an empty string.
                lineNumber = 151;
                Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_Save)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text)));
                lineNumber = 152;
                object emptyText = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(String, context, "String"), new SymbolId(symbol_Empty));
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(emptyText, Ops.GetAttr(context, self, new SymbolId(symbol__txtUserText)), new SymbolId(symbol_Text), context);
            }
            // This must come after the Text assignment in either branch, because that assignment
            // marks the document dirty through the TextChanged handler. Moving it earlier would
            // leave the flag set to True.
            lineNumber = 153;
            Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_SetDirty)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_newToolStripMenuItem_Click", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// TextChanged handler. Each change to the box calls SetDirty(True) on a fresh fileOperations
    /// result, and it ignores sender and e.
    /// </summary>
    public static object TextChangedMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object operations;
        object result;
        try {
            lineNumber = 158;
            operations = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(fileOperations, context, "fileOperations"));
            lineNumber = 159;
            Ops.CallWithContext(context, Ops.GetAttr(context, operations, new SymbolId(symbol_SetDirty)), Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True"));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_txtUserText_TextChanged", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Exit handler. It gets a helper from the interface global and calls AppExit on it. The form
    /// does not close itself here.
    /// </summary>
    public static object ExitClickMethod(FunctionEnvironment16Dictionary context, object self, object sender, object e) {
        bool completed = false;
        bool traceFlag = false;
        int lineNumber = 0;
        object interfaceInstance;
        object result;
        try {
            lineNumber = 164;
            interfaceInstance = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@interface, context, "interface"));
            lineNumber = 165;
            Ops.CallWithContext(context, Ops.GetAttr(context, interfaceInstance, new SymbolId(symbol_AppExit)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "NotQuitePad.py", lineNumber, "_exitToolStripMenuItem_Click", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Looks up a module global by symbol id and reports through the bool whether this module owns
    /// the name. Wrapper-backed names read the wrapper's stored currentValue, and object-backed
    /// names read the static field.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object value) {
        // Id 76 is read as __doc__ and id 54 as __name__. These two ids are fixed numbers, not
        // fields interned above.
        if (name.Id == 76) {
            value = __doc__.currentValue;
            return true;
        }
        if (name.Id == 54) {
            value = __name__;
            return true;
        }
        if (name.Id == symbol_System) {
            value = System;
            return true;
        }
        if (name.Id == symbol_NotQuitePad) {
            value = NotQuitePadClass;
            return true;
        }
        // super, type, True, False and bool are wrappers, so the lookup returns what the wrapper
        // holds, not the wrapper object.
        if (name.Id == symbol_super) {
            value = super.currentValue;
            return true;
        }
        if (name.Id == symbol_type) {
            value = type.currentValue;
            return true;
        }
        if (name.Id == symbol_True) {
            value = True.currentValue;
            return true;
        }
        if (name.Id == symbol_False) {
            value = False.currentValue;
            return true;
        }
        if (name.Id == symbol_interface) {
            value = @interface;
            return true;
        }
        if (name.Id == symbol_fileOperations) {
            value = fileOperations;
            return true;
        }
        if (name.Id == symbol_String) {
            value = String;
            return true;
        }
        if (name.Id == symbol_accepts) {
            value = accepts;
            return true;
        }
        if (name.Id == symbol_Self) {
            value = Self;
            return true;
        }
        if (name.Id == symbol_bool) {
            value = @bool.currentValue;
            return true;
        }
        if (name.Id == symbol_returns) {
            value = returns;
            return true;
        }
        // Any id not listed returns false with a null value, so the caller looks for the name
        // elsewhere.
        value = null;
        return false;
    }
    /// <summary>
    /// Mirror of TryGetExtraValue for assignment. It uses the same ids, including 76 and 54, so
    /// reads and writes of a global hit the same storage. Wrapper-backed names are written through
    /// CurrentValue.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId name, object value) {
        if (name.Id == 76) {
            __doc__.CurrentValue = value;
            return true;
        }
        if (name.Id == 54) {
            __name__ = value;
            return true;
        }
        if (name.Id == symbol_System) {
            // Rebinding System here changes the package that InitializeComponent walks for every
            // Forms and Drawing type from then on.
            System = value;
            return true;
        }
        if (name.Id == symbol_NotQuitePad) {
            // Rebinding the "NotQuitePad" name only replaces this field. Forms that already exist
            // keep their class.
            NotQuitePadClass = value;
            return true;
        }
        if (name.Id == symbol_super) {
            super.CurrentValue = value;
            return true;
        }
        if (name.Id == symbol_type) {
            type.CurrentValue = value;
            return true;
        }
        if (name.Id == symbol_True) {
            True.CurrentValue = value;
            return true;
        }
        if (name.Id == symbol_False) {
            False.CurrentValue = value;
            return true;
        }
        if (name.Id == symbol_interface) {
            @interface = value;
            return true;
        }
        if (name.Id == symbol_fileOperations) {
            fileOperations = value;
            return true;
        }
        if (name.Id == symbol_String) {
            String = value;
            return true;
        }
        if (name.Id == symbol_accepts) {
            accepts = value;
            return true;
        }
        if (name.Id == symbol_Self) {
            Self = value;
            return true;
        }
        if (name.Id == symbol_bool) {
            @bool.CurrentValue = value;
            return true;
        }
        if (name.Id == symbol_returns) {
            returns = value;
            return true;
        }
        // Returns false without storing anything for ids it does not own, so the caller stores the
        // value elsewhere.
        return false;
    }
    /// <summary>
    /// Returns the static ExtraKeysCache reference directly, with no copy made and no list rebuilt
    /// from the symbols above.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
