/*
 * Sets up the compiled Python module document. The static constructor interns its symbol ids and
 * wrappers, and DocumentClassBody builds its class with two data attributes and the methods
 * IsDirty and SetDirty.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// The generated globals of module document: symbol ids, builtins and the class dict.
public partial class document {
    static document() {
        @__doc__ = new BuiltinWrapper();
        @False = new BuiltinWrapper();
        symbol__isDirty = SymbolTable.StringToId("_isDirty");
        symbol__contents = SymbolTable.StringToId("_contents");
        symbol_IsDirty = SymbolTable.StringToId("IsDirty");
        symbol_SetDirty = SymbolTable.StringToId("SetDirty");
        symbol_Empty = SymbolTable.StringToId("Empty");
        symbol_document = SymbolTable.StringToId("document");
        symbol_False = SymbolTable.StringToId("False");
        symbol_String = SymbolTable.StringToId("String");
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("document"),
            SymbolTable.StringToId("False"),
            SymbolTable.StringToId("String"),
        };
    }

    public static Dict DocumentClassBody(ICallerContext context, object locals) {
        Dict dict = new Dict();
        // _isDirty and _contents are class attributes, so every instance reads these starting
        // values until it assigns its own. If the module has not bound False, the builtin False is
        // used.
        dict["_isDirty"] = Ops.CheckInitializedOrBuiltin(@False.CurrentValue, myModule__py, "False");
        // Empty is read from whatever the name String holds in the module at the moment the class
        // body runs.
        dict["_contents"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@String, myModule__py, "String"), new SymbolId(symbol_Empty));
        dict["IsDirty"] = new PythonFunction(myModule__py, "IsDirty", typeof(document).GetMethod("IsDirty"));
        dict["SetDirty"] = new PythonFunction(myModule__py, "SetDirty", typeof(document).GetMethod("SetDirty"));
        return dict;
    }
}
