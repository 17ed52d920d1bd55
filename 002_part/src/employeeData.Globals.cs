/*
 * Sets up employeeData's generated globals: __doc__ at type load, and a class dict exposing three
 * static methods as Python functions.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;

// The generated globals of module employeeData: builtins and the class dict.
public partial class employeeData {
    static employeeData() {
        __doc__ = new BuiltinWrapper();
    }

    public static Dict MakeEmployeeDataClassDict(ICallerContext context, object locals) {
        Dict dict = new Dict();
        // Each entry wraps the public static method found by reflection under the same name, bound
        // to myModule__py.
        dict["GetEmployeeNameByID"] = new PythonFunction(myModule__py, "GetEmployeeNameByID", typeof(employeeData).GetMethod("GetEmployeeNameByID"));
        dict["InsertNewEmployee"] = new PythonFunction(myModule__py, "InsertNewEmployee", typeof(employeeData).GetMethod("InsertNewEmployee"));
        dict["DeleteEmployee"] = new PythonFunction(myModule__py, "DeleteEmployee", typeof(employeeData).GetMethod("DeleteEmployee"));
        return dict;
    }
}
