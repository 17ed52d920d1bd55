/*
 * Backs a Python module that star-imports the System, Windows Forms and Drawing namespaces and
 * defines an interface class whose functions place and size an input box and exit the application.
 * Initialize runs the module body: it clears the docstring, performs the three imports, then
 * builds the class. The functions look up Point and Application at call time rather than capturing
 * them. Module globals held in static fields are exposed to Python through TryGetExtraValue,
 * TrySetExtraValue and GetExtraKeys, which route lookups by symbol id.
 */
using IronPython;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class @interface : CompiledModule {
    
    #region Generated Global Code
    
    #region Generated Module Members
    /// <summary>
    /// The module object that the star imports and MakeClass write into.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object InterfaceClass;
    public static object Point;
    public static object Application;
    /// <summary>
    /// Symbol ids: compared directly against SymbolId.Id in the lookups, and wrapped in new
    /// SymbolId values for attribute access.
    /// </summary>
    private static int symbol_MoveInputBox;
    private static int symbol_ResizeInputBox;
    private static int symbol_AppExit;
    internal static readonly object InputBoxX;
    internal static readonly object InputBoxY;
    private static int symbol_Location;
    private static int symbol_Height;
    internal static readonly object HeightMargin;
    private static int symbol_Width;
    internal static readonly object WidthMargin;
    private static int symbol_Size;
    private static int symbol_Exit;
    private static int symbol_interface;
    private static int symbol_Point;
    private static int symbol_Application;
    /// <summary>
    /// GetExtraKeys hands back this array itself, so every caller shares one instance.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    #endregion
    
    #region Generated Module Code
    
    public override void Initialize() {
        __doc__.CurrentValue = null;
        // The imports run before the class is built, so names they bind already exist when the
        // class body executes.
        Ops.ImportStar(myModule__py, "System");
        Ops.ImportStar(myModule__py, "System.Windows.Forms");
        Ops.ImportStar(myModule__py, "System.Drawing");
        // The empty tuple gives the class no bases; the result is what the symbol_interface lookup
        // returns.
        InterfaceClass = Ops.MakeClass(myModule__py, (string)__name__, "interface", Ops.MakeTuple(new object[0]), InterfaceClassBody(null, null));
    }
    
    public static object MoveInputBox(FunctionEnvironment8Dictionary __local__, object self, object box) {
        bool __completed__ = false;
        object __ret__;
        bool __clear__ = false;
        int __lineno__ = 0;
        try {
            __clear__ = false;
            // Each step overwrites __lineno__ before running, so a failure reports the last value
            // written.
            __lineno__ = 9;
            __lineno__ = 10;
            // Point is resolved now, falling back to a builtin, and called with the two fixed
            // input box coordinates.
            object location = Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(Point, __local__, "Point"), InputBoxX, InputBoxY);
            // box is checked only after the point is built, so a failure in Point surfaces first.
            if (box == Uninitialized.instance) Ops.ThrowUnboundLocalError("box");
            // Assigns the new point to box.Location.
            Ops.SetAttrStackHelper(location, box, new SymbolId(symbol_Location), __local__);
            __ret__ = null;
            __completed__ = true;
        }
        finally {
            // Only an exception path leaves __completed__ false, so the traceback entry is recorded
            // with the last __lineno__ reached and normal returns add nothing.
            if (!__completed__) Ops.UpdateTraceBack(__local__, @"business\interface.py", __lineno__, "MoveInputBox", ref __clear__);
        }
        return __ret__;
    }
    
    public static object ResizeInputBox(FunctionEnvironment8Dictionary __local__, object self, object box, object windowSize) {
        bool __completed__ = false;
        object __ret__;
        bool __clear__ = false;
        int __lineno__ = 0;
        try {
            __clear__ = false;
            __lineno__ = 13;
            __lineno__ = 14;
            // Height is reduced by HeightMargin and written back to windowSize itself; a height of
            // 300 with a margin of 40 becomes 260.
            object height = Ops.Subtract(Ops.GetAttr(__local__, windowSize, new SymbolId(symbol_Height)), HeightMargin);
            if (windowSize == Uninitialized.instance) Ops.ThrowUnboundLocalError("windowSize");
            Ops.SetAttrStackHelper(height, windowSize, new SymbolId(symbol_Height), __local__);
            __lineno__ = 15;
            // Width gets the same treatment with WidthMargin, after Height has already been
            // changed.
            object width = Ops.Subtract(Ops.GetAttr(__local__, windowSize, new SymbolId(symbol_Width)), WidthMargin);
            if (windowSize == Uninitialized.instance) Ops.ThrowUnboundLocalError("windowSize");
            Ops.SetAttrStackHelper(width, windowSize, new SymbolId(symbol_Width), __local__);
            __lineno__ = 16;
            if (box == Uninitialized.instance) Ops.ThrowUnboundLocalError("box");
            // The reduced windowSize becomes box.Size; the object the caller passed keeps the
            // reduced values.
            Ops.SetAttrStackHelper(windowSize, box, new SymbolId(symbol_Size), __local__);
            __ret__ = null;
            __completed__ = true;
        }
        finally {
            if (!__completed__) Ops.UpdateTraceBack(__local__, @"business\interface.py", __lineno__, "ResizeInputBox", ref __clear__);
        }
        return __ret__;
    }
    
    public static object AppExit(FunctionEnvironment8Dictionary __local__, object self) {
        bool __completed__ = false;
        object __ret__;
        bool __clear__ = false;
        int __lineno__ = 0;
        try {
            __clear__ = false;
            __lineno__ = 19;
            __lineno__ = 20;
            // Exit is looked up on whatever Application is bound to at call time and called with
            // no arguments.
            Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(Application, __local__, "Application"), new SymbolId(symbol_Exit)));
            __ret__ = null;
            __completed__ = true;
        }
        finally {
            if (!__completed__) Ops.UpdateTraceBack(__local__, @"business\interface.py", __lineno__, "AppExit", ref __clear__);
        }
        return __ret__;
    }
    
    public override bool TryGetExtraValue(SymbolId __name__, out object __result__) {
        // Ids 76 and 54 are fixed and map to the docstring's current value and __name__; other
        // names compare against the symbol fields, and no match yields null and false.
        if (76 == __name__.Id) {
            __result__ = @interface.__doc__.currentValue;
            return true;
        }
        if (54 == __name__.Id) {
            __result__ = @interface.__name__;
            return true;
        }
        if (symbol_interface == __name__.Id) {
            __result__ = InterfaceClass;
            return true;
        }
        if (symbol_Point == __name__.Id) {
            __result__ = Point;
            return true;
        }
        if (symbol_Application == __name__.Id) {
            __result__ = Application;
            return true;
        }
        __result__ = null;
        return false;
    }
    
    public override bool TrySetExtraValue(SymbolId __name__, object __value__) {
        // Mirrors TryGetExtraValue; an unknown name stores nothing and returns false.
        if (76 == __name__.Id) {
            @interface.__doc__.CurrentValue = __value__;
            return true;
        }
        if (54 == __name__.Id) {
            @interface.__name__ = __value__;
            return true;
        }
        if (symbol_interface == __name__.Id) {
            InterfaceClass = __value__;
            return true;
        }
        if (symbol_Point == __name__.Id) {
            Point = __value__;
            return true;
        }
        if (symbol_Application == __name__.Id) {
            Application = __value__;
            return true;
        }
        return false;
    }
    
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
    
    #endregion
    #endregion
    
}
