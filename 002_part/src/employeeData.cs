/*
 * Runs the Employee data-access code of a Python module on the IronPython runtime and holds the
 * module's global names in static fields. Initialize loads the System and System.Data assemblies,
 * star-imports System, System.Data, System.Data.SqlClient and dataManager, and builds the
 * employeeData class object. GetEmployeeNameByID, InsertNewEmployee and DeleteEmployee each get a
 * connection and a command from a new dataManager instance, open the connection, bind parameters,
 * execute and close. TryGetExtraValue, TrySetExtraValue and GetExtraKeys let the runtime read and
 * write the module's globals by SymbolId, backed by the same static fields the methods read.
 */
using System;
using System.Runtime.CompilerServices;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Compiler;

[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class employeeData : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module context that Initialize passes to Import, ImportStar, GetAttr, CallWithContext and
    /// MakeClass so names resolve in this module's scope.
    /// </summary>
    [IronPython.Runtime.PythonHiddenFieldAttribute]
    public static IronPython.Runtime.PythonModule myModule__py;
    /// <summary>
    /// Only its CurrentValue is read or written here, both by Initialize, which sets it to null,
    /// and by the extra-value accessors.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    /// <summary>
    /// Module globals shared by every method. The three data methods pass String, dataManager,
    /// CommandType, ConnectionState and DateTime to CheckInitializedOrBuiltin. Apart from clr and
    /// employeeDataClass, nothing in this class assigns them except TrySetExtraValue.
    /// </summary>
    public static object clr;
    public static object employeeDataClass;
    public static object String;
    public static object dataManager;
    public static object CommandType;
    public static object ConnectionState;
    public static object DateTime;
    public static object employeeName;
    /// <summary>
    /// SymbolIds for attribute names, resolved once when the class loads so each GetAttr call
    /// builds a SymbolId from a cached int instead of looking up the string again.
    /// </summary>
    private static int symbol_AddReference = SymbolTable.StringToId("AddReference");
    private static int symbol_GetEmployeeNameByID = SymbolTable.StringToId("GetEmployeeNameByID");
    private static int symbol_InsertNewEmployee = SymbolTable.StringToId("InsertNewEmployee");
    private static int symbol_DeleteEmployee = SymbolTable.StringToId("DeleteEmployee");
    private static int symbol_Empty = SymbolTable.StringToId("Empty");
    private static int symbol_GetConnection = SymbolTable.StringToId("GetConnection");
    private static int symbol_GetCommand = SymbolTable.StringToId("GetCommand");
    private static int symbol_StoredProcedure = SymbolTable.StringToId("StoredProcedure");
    private static int symbol_CommandType = SymbolTable.StringToId("CommandType");
    private static int symbol_Open = SymbolTable.StringToId("Open");
    private static int symbol_Parameters = SymbolTable.StringToId("Parameters");
    private static int symbol_AddWithValue = SymbolTable.StringToId("AddWithValue");
    private static int symbol_ExecuteReader = SymbolTable.StringToId("ExecuteReader");
    private static int symbol_Read = SymbolTable.StringToId("Read");
    private static int symbol_GetString = SymbolTable.StringToId("GetString");
    /// <summary>
    /// Column index passed to reader.GetString, so the name is read from the first column of the
    /// result row.
    /// </summary>
    internal static readonly object nameColumn = 0;
    private static int symbol_Close = SymbolTable.StringToId("Close");
    private static int symbol_State = SymbolTable.StringToId("State");
    private static int symbol_Now = SymbolTable.StringToId("Now");
    private static int symbol_ToString = SymbolTable.StringToId("ToString");
    private static int symbol_ExecuteNonQuery = SymbolTable.StringToId("ExecuteNonQuery");
    private static int symbol_clr = SymbolTable.StringToId("clr");
    private static int symbol_employeeData = SymbolTable.StringToId("employeeData");
    private static int symbol_String = SymbolTable.StringToId("String");
    private static int symbol_dataManager = SymbolTable.StringToId("dataManager");
    private static int symbol_ConnectionState = SymbolTable.StringToId("ConnectionState");
    private static int symbol_DateTime = SymbolTable.StringToId("DateTime");
    private static int symbol_employeeName = SymbolTable.StringToId("employeeName");
    /// <summary>
    /// Names this module exposes as globals. Each entry has a matching branch in TryGetExtraValue
    /// and TrySetExtraValue, so adding a global means updating all three.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache = new SymbolId[]{
        SymbolTable.StringToId("__doc__"),
        SymbolTable.StringToId("__name__"),
        SymbolTable.StringToId("clr"),
        SymbolTable.StringToId("employeeData"),
        SymbolTable.StringToId("String"),
        SymbolTable.StringToId("dataManager"),
        SymbolTable.StringToId("CommandType"),
        SymbolTable.StringToId("ConnectionState"),
        SymbolTable.StringToId("DateTime"),
        SymbolTable.StringToId("employeeName"),
    };
    public employeeData() {}
    /// <summary>
    /// The order matters: AddReference must load the System and System.Data assemblies before their
    /// namespaces are star-imported, and dataManager is imported before the class is built.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        clr = IronPython.Runtime.Operations.Ops.Import(myModule__py, "clr");
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(clr, myModule__py, "clr"), (new SymbolId(symbol_AddReference))), "System");
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(clr, myModule__py, "clr"), (new SymbolId(symbol_AddReference))), "System.Data");
        Ops.ImportStar(myModule__py, "System");
        Ops.ImportStar(myModule__py, "System.Data");
        Ops.ImportStar(myModule__py, "System.Data.SqlClient");
        Ops.ImportStar(myModule__py, "dataManager");
        // The class is built with an empty base tuple and stored in employeeDataClass, which the
        // accessors expose under the name employeeData.
        employeeDataClass = Ops.MakeClass(myModule__py, (string)__name__, "employeeData", Ops.MakeTuple(new object[]{}), MakeEmployeeDataClassDict(null, null));
    }

    /// <summary>
    /// Looks up one employee name through a stored procedure and returns it. Any error is
    /// swallowed, so callers can't tell a failure from a missing row. In both cases they get
    /// String.Empty, unless the error came after GetString had already assigned name.
    /// </summary>
    public static object GetEmployeeNameByID(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary e, object self, object employeeID) {
        // line holds the source line number that UpdateTraceBack reports. completed lets the
        // finally block add a traceback entry only on an abnormal exit. traceBackUpdated is passed
        // by ref to UpdateTraceBack in both the catch and the finally.
        bool traceBackUpdated = false;
        bool completed = false;
        int line = 0;
        try {
            traceBackUpdated = false;
            line = 13;
            // The default result, kept when no row is read or the lookup fails.
            object name = Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(String, e, "String"), (new SymbolId(symbol_Empty)));
            line = 14;
            object manager = Ops.CallWithContext(e, Ops.CheckInitializedOrBuiltin(dataManager, e, "dataManager"));
            line = 15;
            object conn = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetConnection))));
            line = 16;
            // The command text is the procedure name. It only works as a call because CommandType
            // is set to StoredProcedure just below.
            object comm = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetCommand))), "GetEmployeeNameByID", conn);
            line = 17;
            object storedProcedure = Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(CommandType, e, "CommandType"), (new SymbolId(symbol_StoredProcedure)));
            // Raises UnboundLocalError naming comm if comm still holds the runtime's Uninitialized
            // sentinel.
            if(comm == Uninitialized.instance) Ops.ThrowUnboundLocalError("comm");
            // Sets comm.CommandType to CommandType.StoredProcedure; the value is passed first and
            // the target object second.
            Ops.SetAttrStackHelper(storedProcedure, comm, (new SymbolId(symbol_CommandType)), e);
            line = 18;
            try {
                line = 19;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Open))));
                line = 20;
                Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_Parameters))), (new SymbolId(symbol_AddWithValue))), "@employeeID", employeeID);
                line = 21;
                object reader = Ops.CallWithContext(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_ExecuteReader))));
                line = 22;
                // Read returns false when the procedure yields no row. In that case name stays
                // String.Empty, and this block leaves the connection for the State check below to
                // close.
                if(Ops.IsTrue(Ops.CallWithContext(e, Ops.GetAttr(e, reader, (new SymbolId(symbol_Read)))))) {
                    line = 23;
                    name = Ops.CallWithContext(e, Ops.GetAttr(e, reader, (new SymbolId(symbol_GetString))), nameColumn);
                    line = 24;
                    Ops.CallWithContext(e, Ops.GetAttr(e, reader, (new SymbolId(symbol_Close))));
                    line = 25;
                    Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
                }
            } catch (Exception ex) {
                // The exception is recorded in the traceback and then cleared, not rethrown, so
                // control continues to the State check and the method returns normally.
                Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "GetEmployeeNameByID", ref traceBackUpdated);
                object exception = Ops.ExtractException(ex, e);
                line = 26;
                line = 27;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
                Ops.ClearException(e);
                traceBackUpdated = false;
            }
            line = 28;
            // Closes the connection if it is still Open. For example, when Read returned false,
            // nothing in the try closed it.
            if(Ops.IsTrue(Ops.Equal(Ops.GetAttr(e, conn, (new SymbolId(symbol_State))), Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(ConnectionState, e, "ConnectionState"), (new SymbolId(symbol_Open)))))) {
                line = 29;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
            }
            line = 30;
            completed = true;
            // Returns the string read from column 0, or String.Empty.
            return name;
        } finally {
            if (!completed) Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "GetEmployeeNameByID", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Inserts one Employee row and returns None. A failed insert closes the connection and raises
    /// its error to the caller.
    /// </summary>
    public static object InsertNewEmployee(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary e, object self, object employeeName) {
        bool traceBackUpdated = false;
        bool completed = false;
        int line = 0;
        try {
            traceBackUpdated = false;
            line = 34;
            object manager = Ops.CallWithContext(e, Ops.CheckInitializedOrBuiltin(dataManager, e, "dataManager"));
            line = 35;
            object conn = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetConnection))));
            line = 36;
            // Plain SQL text with named parameters. CommandType is not set here, unlike in
            // GetEmployeeNameByID.
            object comm = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetCommand))), "INSERT INTO Employee VALUES (1, @name, @birthDate, @hireDate)", conn);
            line = 37;
            try {
                line = 38;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Open))));
                line = 39;
                // @name is bound to whatever object the caller passed; no conversion or null check
                // happens here.
                Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_Parameters))), (new SymbolId(symbol_AddWithValue))), "@name", employeeName);
                line = 40;
                // Both dates are sent as DateTime.Now.ToString(), a culture-dependent string, not
                // a DateTime value. The server has to convert it, and a format it can't parse
                // throws to the caller. DateTime.Now is read separately for each
                // parameter, so the two values can differ slightly.
                Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_Parameters))), (new SymbolId(symbol_AddWithValue))), "@birthDate", Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(DateTime, e, "DateTime"), (new SymbolId(symbol_Now))), (new SymbolId(symbol_ToString)))));
                line = 41;
                Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_Parameters))), (new SymbolId(symbol_AddWithValue))), "@hireDate", Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(DateTime, e, "DateTime"), (new SymbolId(symbol_Now))), (new SymbolId(symbol_ToString)))));
                line = 42;
                Ops.CallWithContext(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_ExecuteNonQuery))));
                line = 43;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
            } catch (Exception ex) {
                // Unlike GetEmployeeNameByID, this catch closes the connection and then rethrows,
                // so the caller sees the original failure.
                Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "InsertNewEmployee", ref traceBackUpdated);
                object exception = Ops.ExtractException(ex, e);
                line = 44;
                line = 45;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
                Ops.ClearException(e);
                traceBackUpdated = false;
                // The bare throw rethrows the caught exception ex after the runtime's exception
                // state was cleared.
                throw;
            }
            // After a successful insert, Close has already run, so this only matters
            // if the connection was somehow reopened. It is kept for parity with the other
            // methods.
            line = 46;
            if(Ops.IsTrue(Ops.Equal(Ops.GetAttr(e, conn, (new SymbolId(symbol_State))), Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(ConnectionState, e, "ConnectionState"), (new SymbolId(symbol_Open)))))) {
                line = 47;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
            }
            // Marks a normal exit so the finally block doesn't add a second traceback entry.
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "InsertNewEmployee", ref traceBackUpdated);
        }
        // Returns null, which Python code sees as None.
        return null;
    }

    /// <summary>
    /// Deletes Employee rows matching employeeID. The affected-row count from ExecuteNonQuery is
    /// dropped, so deleting an ID that doesn't exist isn't reported. A failed delete closes the
    /// connection and raises its error to the caller.
    /// </summary>
    public static object DeleteEmployee(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary e, object self, object employeeID) {
        bool traceBackUpdated = false;
        bool completed = false;
        int line = 0;
        try {
            traceBackUpdated = false;
            line = 50;
            object manager = Ops.CallWithContext(e, Ops.CheckInitializedOrBuiltin(dataManager, e, "dataManager"));
            line = 51;
            object conn = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetConnection))));
            line = 52;
            // One row-selecting parameter. Any number of rows with that employeeID, including
            // none, are deleted without error.
            object comm = Ops.CallWithContext(e, Ops.GetAttr(e, manager, (new SymbolId(symbol_GetCommand))), "DELETE FROM Employee WHERE employeeID = @employeeID", conn);
            line = 53;
            try {
                line = 54;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Open))));
                line = 55;
                Ops.CallWithContext(e, Ops.GetAttr(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_Parameters))), (new SymbolId(symbol_AddWithValue))), "@employeeID", employeeID);
                line = 56;
                Ops.CallWithContext(e, Ops.GetAttr(e, comm, (new SymbolId(symbol_ExecuteNonQuery))));
                line = 57;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
            } catch (Exception ex) {
                // Same close-then-rethrow pattern as InsertNewEmployee: the connection is closed
                // before the error propagates.
                Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "DeleteEmployee", ref traceBackUpdated);
                object exception = Ops.ExtractException(ex, e);
                line = 58;
                line = 59;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
                Ops.ClearException(e);
                traceBackUpdated = false;
                throw;
            }
            line = 60;
            // Guards against a connection that is still Open at this point. On the normal path,
            // Close has already run inside the try.
            if(Ops.IsTrue(Ops.Equal(Ops.GetAttr(e, conn, (new SymbolId(symbol_State))), Ops.GetAttr(e, Ops.CheckInitializedOrBuiltin(ConnectionState, e, "ConnectionState"), (new SymbolId(symbol_Open)))))) {
                line = 61;
                Ops.CallWithContext(e, Ops.GetAttr(e, conn, (new SymbolId(symbol_Close))));
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(e, "Data\\employeeData.py", line, "DeleteEmployee", ref traceBackUpdated);
        }
        return null;
    }

    /// <summary>
    /// Maps a global name to its static field with a chain of id checks. The first two checks use
    /// fixed numeric ids for __doc__ and __name__; the rest use the cached symbol_ ids. Any other
    /// name sets value to null and returns false.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) {
        if ((76 == name.Id)) {
            // __doc__ is read through its wrapper's currentValue, not the wrapper object itself.
            value = __doc__.currentValue;
            return true;
        }
        if ((54 == name.Id)) {
            value = __name__;
            return true;
        }
        if ((symbol_clr == name.Id)) {
            value = clr;
            return true;
        }
        if ((symbol_employeeData == name.Id)) {
            // The name employeeData resolves to the class object built in Initialize, not to this
            // class.
            value = employeeDataClass;
            return true;
        }
        if ((symbol_String == name.Id)) {
            value = String;
            return true;
        }
        if ((symbol_dataManager == name.Id)) {
            value = dataManager;
            return true;
        }
        if ((symbol_CommandType == name.Id)) {
            value = CommandType;
            return true;
        }
        if ((symbol_ConnectionState == name.Id)) {
            value = ConnectionState;
            return true;
        }
        if ((symbol_DateTime == name.Id)) {
            value = DateTime;
            return true;
        }
        if ((symbol_employeeName == name.Id)) {
            value = employeeName;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Mirror of TryGetExtraValue: a known name overwrites its static field, so later calls in
    /// GetEmployeeNameByID and the other methods see the new value. Unknown names return false and
    /// store nothing.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) {
        if ((76 == name.Id)) {
            __doc__.CurrentValue = value;
            return true;
        }
        if ((54 == name.Id)) {
            __name__ = value;
            return true;
        }
        if ((symbol_clr == name.Id)) {
            clr = value;
            return true;
        }
        if ((symbol_employeeData == name.Id)) {
            // Reassigning employeeData replaces the stored class object.
            employeeDataClass = value;
            return true;
        }
        if ((symbol_String == name.Id)) {
            String = value;
            return true;
        }
        if ((symbol_dataManager == name.Id)) {
            dataManager = value;
            return true;
        }
        if ((symbol_CommandType == name.Id)) {
            CommandType = value;
            return true;
        }
        if ((symbol_ConnectionState == name.Id)) {
            ConnectionState = value;
            return true;
        }
        if ((symbol_DateTime == name.Id)) {
            DateTime = value;
            return true;
        }
        if ((symbol_employeeName == name.Id)) {
            employeeName = value;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the same static array on every call, in the same order as the accessor branches.
    /// </summary>
    public override IronPython.Runtime.SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
