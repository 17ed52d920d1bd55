/*
 * Sets up the compiled Python module dataManager. The static constructor, which C# runs before any
 * static member is read, interns the names the module's code uses as SymbolTable ids and fills
 * ExtraKeysCache. MakeDataManagerClassDict then builds the class body from two static methods.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;

// The generated globals of module dataManager: symbol ids, builtins and the class dict.
public partial class dataManager {
    static dataManager() {
        __doc__ = new BuiltinWrapper();
        symbol_AddReference = SymbolTable.StringToId("AddReference");
        symbol_GetConnection = SymbolTable.StringToId("GetConnection");
        symbol_GetCommand = SymbolTable.StringToId("GetCommand");
        symbol_clr = SymbolTable.StringToId("clr");
        symbol_dataManager = SymbolTable.StringToId("dataManager");
        symbol_SqlConnection = SymbolTable.StringToId("SqlConnection");
        symbol_SqlCommand = SymbolTable.StringToId("SqlCommand");
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("clr"),
            SymbolTable.StringToId("dataManager"),
            SymbolTable.StringToId("SqlConnection"),
            SymbolTable.StringToId("SqlCommand"),
        };
    }

    public static Dict MakeDataManagerClassDict(ICallerContext context, object locals) {
        Dict dict = new Dict();
        // GetMethod with a name alone needs exactly one public method called GetConnection, and it
        // throws AmbiguousMatchException if an overload is added.
        dict["GetConnection"] = new PythonFunction(myModule__py, "GetConnection", typeof(dataManager).GetMethod("GetConnection"));
        dict["GetCommand"] = new PythonFunction(myModule__py, "GetCommand", typeof(dataManager).GetMethod("GetCommand"));
        return dict;
    }
}
