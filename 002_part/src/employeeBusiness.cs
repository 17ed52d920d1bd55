/*
 * Business-layer module whose class methods each build a new employeeData instance and forward one
 * call to it. GetEmployeeNameByID returns the forwarded call's result, while InsertNewEmployee and
 * DeleteEmployee discard it and return null. Initialize star-imports employeeData and builds the
 * employeeBusiness class. The methods look up the employeeData field on every call, so rebinding
 * it through TrySetExtraValue changes what the next call constructs.
 */
using IronPython.Runtime;

[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class employeeBusiness : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Symbol id for __doc__, checked first in the get and set paths.
    /// </summary>
    private const int DocSymbolId = 76;
    /// <summary>
    /// Symbol id for __name__, checked second in the get and set paths.
    /// </summary>
    private const int NameSymbolId = 54;

    [IronPython.Runtime.PythonHiddenFieldAttribute()]
    public static PythonModule myModule__py;
    /// <summary>
    /// Docstring wrapper, read through currentValue and written through CurrentValue.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object employeeBusinessClass;
    /// <summary>
    /// Global each method calls with no arguments to create its data object.
    /// </summary>
    public static object employeeData;
    /// <summary>
    /// The first three ids name the methods fetched from the data object by GetAttr; the last two
    /// are matched in the extra-value methods.
    /// </summary>
    static int symbol_GetEmployeeNameByID;
    static int symbol_InsertNewEmployee;
    static int symbol_DeleteEmployee;
    static int symbol_employeeBusiness;
    static int symbol_employeeData;
    /// <summary>
    /// GetExtraKeys returns this same array instance.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

    public employeeBusiness() {
    }

    public override void Initialize() {
        __doc__.CurrentValue = null;
        // Imports the employeeData module's public names into this module, under the same name as
        // the field the methods read.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "employeeData");
        // Builds the class with an empty base tuple; the cast throws InvalidCastException if
        // __name__ is not a string.
        employeeBusinessClass = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, ((string)__name__), "employeeBusiness", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), MakeEmployeeBusinessClassDict(null, null));
    }

    /// <summary>
    /// Keeps no state between calls, so calling it twice constructs two separate data objects.
    /// </summary>
    public static object GetEmployeeNameByID(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object employeeID) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object dataInstance;
        int lineNumber = default(int);
        object result;
        try {
            traceBackUpdated = false;
            lineNumber = 7;
            dataInstance = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(employeeData, context, "employeeData"));
            lineNumber = 8;
            result = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, dataInstance, new SymbolId(symbol_GetEmployeeNameByID)), employeeID);
            completed = true;
            return result;
        } finally {
            if (!completed) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "Business\\employeeBusiness.py", lineNumber, "GetEmployeeNameByID", ref traceBackUpdated);
            }
        }
    }

    public static object InsertNewEmployee(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object employeeName) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object dataInstance;
        int lineNumber = default(int);
        object result;
        try {
            traceBackUpdated = false;
            lineNumber = 11;
            dataInstance = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(employeeData, context, "employeeData"));
            lineNumber = 12;
            // The forwarded call's return value is not kept.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, dataInstance, new SymbolId(symbol_InsertNewEmployee)), employeeName);
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "Business\\employeeBusiness.py", lineNumber, "InsertNewEmployee", ref traceBackUpdated);
            }
        }
    }

    public static object DeleteEmployee(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object employeeID) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object dataInstance;
        int lineNumber = default(int);
        object result;
        try {
            traceBackUpdated = false;
            lineNumber = 15;
            dataInstance = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(employeeData, context, "employeeData"));
            lineNumber = 16;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, dataInstance, new SymbolId(symbol_DeleteEmployee)), employeeID);
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "Business\\employeeBusiness.py", lineNumber, "DeleteEmployee", ref traceBackUpdated);
            }
        }
    }

    /// <summary>
    /// Checks __doc__, __name__, the class and employeeData in that order; an unknown id gives
    /// false with value null.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId symbol, out object value) {
        if ((DocSymbolId == symbol.Id)) {
            value = __doc__.currentValue;
            return true;
        }
        if ((NameSymbolId == symbol.Id)) {
            value = __name__;
            return true;
        }
        if ((symbol_employeeBusiness == symbol.Id)) {
            value = employeeBusinessClass;
            return true;
        }
        if ((symbol_employeeData == symbol.Id)) {
            value = employeeData;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Rebinding employeeData here changes what the three methods construct on their next call; an
    /// unmatched id returns false without storing anything.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId symbol, object value) {
        if ((DocSymbolId == symbol.Id)) {
            __doc__.CurrentValue = value;
            return true;
        }
        if ((NameSymbolId == symbol.Id)) {
            __name__ = value;
            return true;
        }
        if ((symbol_employeeBusiness == symbol.Id)) {
            employeeBusinessClass = value;
            return true;
        }
        if ((symbol_employeeData == symbol.Id)) {
            employeeData = value;
            return true;
        }
        return false;
    }

    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
