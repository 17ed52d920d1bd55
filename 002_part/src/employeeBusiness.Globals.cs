using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// The generated globals of module employeeBusiness: symbol ids, builtins and the class dict; and
// the way in for ValtaZa, which calls the Python class's methods as an object's.
public partial class employeeBusiness {
    private object instance;

    static employeeBusiness() {
        __doc__ = new BuiltinWrapper();
        symbol_GetEmployeeNameByID = SymbolTable.StringToId("GetEmployeeNameByID");
        symbol_InsertNewEmployee = SymbolTable.StringToId("InsertNewEmployee");
        symbol_DeleteEmployee = SymbolTable.StringToId("DeleteEmployee");
        symbol_employeeBusiness = SymbolTable.StringToId("employeeBusiness");
        symbol_employeeData = SymbolTable.StringToId("employeeData");
        ExtraKeysCache = new SymbolId[] {
            SymbolTable.StringToId("__doc__"),
            SymbolTable.StringToId("__name__"),
            SymbolTable.StringToId("employeeBusiness"),
            SymbolTable.StringToId("employeeData"),
        };
    }

    public static Dict MakeEmployeeBusinessClassDict(ICallerContext context, object locals) {
        Dict dict = new Dict();
        dict["GetEmployeeNameByID"] = new PythonFunction(myModule__py, "GetEmployeeNameByID", typeof(employeeBusiness).GetMethod("GetEmployeeNameByID", new[] { typeof(FunctionEnvironment8Dictionary), typeof(object), typeof(object) }));
        dict["InsertNewEmployee"] = new PythonFunction(myModule__py, "InsertNewEmployee", typeof(employeeBusiness).GetMethod("InsertNewEmployee", new[] { typeof(FunctionEnvironment8Dictionary), typeof(object), typeof(object) }));
        dict["DeleteEmployee"] = new PythonFunction(myModule__py, "DeleteEmployee", typeof(employeeBusiness).GetMethod("DeleteEmployee", new[] { typeof(FunctionEnvironment8Dictionary), typeof(object), typeof(object) }));
        return dict;
    }

    /// <summary>
    /// Runs the method of the module's Python class on an instance made through the runtime the
    /// first time this object is used.
    /// </summary>
    private object CallPython(int symbol, string argument) {
        PythonModule module = (PythonModule)Ops.Import(null, "employeeBusiness");
        if (instance == null) instance = Ops.CallWithContext(module, employeeBusinessClass);
        return Ops.CallWithContext(module, Ops.GetAttr(module, instance, new SymbolId(symbol)), argument);
    }

    public string GetEmployeeNameByID(string employeeID) {
        return (string)CallPython(symbol_GetEmployeeNameByID, employeeID);
    }

    public void InsertNewEmployee(string employeeName) {
        CallPython(symbol_InsertNewEmployee, employeeName);
    }

    public void DeleteEmployee(string employeeID) {
        CallPython(symbol_DeleteEmployee, employeeID);
    }
}
