using IronPython.Runtime;
using IronPython.Runtime.Calls;

// The generated globals of module interface: symbol ids, designer values and the class dict.
public partial class @interface {
    static @interface() {
        __doc__ = new BuiltinWrapper();
        symbol_MoveInputBox = SymbolTable.StringToId("MoveInputBox");
        symbol_ResizeInputBox = SymbolTable.StringToId("ResizeInputBox");
        symbol_AppExit = SymbolTable.StringToId("AppExit");
        symbol_Location = SymbolTable.StringToId("Location");
        symbol_Height = SymbolTable.StringToId("Height");
        symbol_Width = SymbolTable.StringToId("Width");
        symbol_Size = SymbolTable.StringToId("Size");
        symbol_Exit = SymbolTable.StringToId("Exit");
        symbol_interface = SymbolTable.StringToId("interface");
        symbol_Point = SymbolTable.StringToId("Point");
        symbol_Application = SymbolTable.StringToId("Application");
        // The box sits below the menu strip, 28 pixels high under Mono; the margins take the
        // window's frame (8 by 27 pixels under Mono) and the menu off the window's outer size.
        InputBoxX = 0;
        InputBoxY = 28;
        HeightMargin = 55;
        WidthMargin = 8;
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("interface"),
            SymbolTable.StringToId("Point"),
            SymbolTable.StringToId("Application"),
        };
    }

    public static Dict InterfaceClassBody(ICallerContext context, object locals) {
        Dict dict = new Dict();
        dict["MoveInputBox"] = new PythonFunction(myModule__py, "MoveInputBox", typeof(@interface).GetMethod("MoveInputBox"));
        dict["ResizeInputBox"] = new PythonFunction(myModule__py, "ResizeInputBox", typeof(@interface).GetMethod("ResizeInputBox"));
        dict["AppExit"] = new PythonFunction(myModule__py, "AppExit", typeof(@interface).GetMethod("AppExit"));
        return dict;
    }
}
