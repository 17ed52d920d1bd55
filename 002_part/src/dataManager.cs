/*
 * Runs a Python data-access module as a class whose module globals live in static fields.
 * Initialize imports clr, adds references to System and System.Data, star-imports three
 * namespaces, then builds the dataManager class. GetConnection and GetCommand read the
 * SqlConnection and SqlCommand fields at call time and call them to construct objects. In this
 * class those two fields are written only through TrySetExtraValue, which together with
 * TryGetExtraValue maps symbol ids onto every static global.
 */
using IronPython.Runtime;

[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class dataManager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Symbol id for __doc__, matched before any per-module id in both the get and set paths.
    /// </summary>
    private const int DocSymbolId = 76;
    /// <summary>
    /// Symbol id for __name__, paired with the __name__ field in both the get and set paths.
    /// </summary>
    private const int NameSymbolId = 54;

    [IronPython.Runtime.PythonHiddenFieldAttribute()]
    public static PythonModule myModule__py;
    /// <summary>
    /// Reads of the docstring go through currentValue and writes go through CurrentValue.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object clr;
    public static object dataManagerClass;
    public static object SqlConnection;
    public static object SqlCommand;
    /// <summary>
    /// The AddReference id is wrapped in a SymbolId to fetch that attribute from clr; symbol_clr,
    /// symbol_dataManager, symbol_SqlConnection and symbol_SqlCommand are matched in the
    /// extra-value methods.
    /// </summary>
    static int symbol_AddReference;
    static int symbol_GetConnection;
    static int symbol_GetCommand;
    static int symbol_clr;
    static int symbol_dataManager;
    static int symbol_SqlConnection;
    static int symbol_SqlCommand;
    /// <summary>
    /// GetExtraKeys hands back this same array instance rather than a copy.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

    public dataManager() {
    }

    /// <summary>
    /// The AddReference calls come before the star imports, so the System and System.Data
    /// assemblies are referenced before their namespaces are imported.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        clr = IronPython.Runtime.Operations.Ops.Import(myModule__py, "clr");
        // CheckInitializedOrBuiltin checks the clr field before GetAttr fetches AddReference,
        // which is then called with the assembly name.
        IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(clr, myModule__py, "clr"), new SymbolId(symbol_AddReference)), "System");
        IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(clr, myModule__py, "clr"), new SymbolId(symbol_AddReference)), "System.Data");
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System");
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Data");
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Data.SqlClient");
        // The base tuple is empty, and the cast makes this throw InvalidCastException if __name__
        // holds a value that is not a string.
        dataManagerClass = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, ((string)__name__), "dataManager", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), MakeDataManagerClassDict(null, null));
    }

    /// <summary>
    /// Ignores self and returns a new connection object built from one fixed connection string that
    /// enables pooling with a minimum of 5 and a maximum of 100 connections.
    /// </summary>
    public static object GetConnection(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context, object self) {
        // completed becomes true only just before the return, so the finally block updates the
        // traceback only while an exception is propagating.
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object connection;
        int lineNumber = default(int);
        object result;
        try {
            traceBackUpdated = false;
            // lineNumber holds the script line to report; a failure while constructing the
            // connection reports 13.
            lineNumber = 12;
            lineNumber = 13;
            connection = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SqlConnection, context, "SqlConnection"), "Data Source=dbhost.example\\SQLEXPRESS;Integrated Security=True;Initial Catalog=IronPython;User Instance=False;Max Pool Size=100;Min Pool Size=5;Pooling=True");
            lineNumber = 14;
            result = connection;
            completed = true;
            return result;
        } finally {
            if (!completed) {
                // Records the failing line and function name in the traceback; traceBackUpdated is
                // passed by reference.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "Data\\dataManager.py", lineNumber, "GetConnection", ref traceBackUpdated);
            }
        }
    }

    /// <summary>
    /// Passes commandString and connection positionally to the SqlCommand global without checking
    /// them, and ignores self.
    /// </summary>
    public static object GetCommand(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context, object self, object commandString, object connection) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object command;
        int lineNumber = default(int);
        object result;
        try {
            traceBackUpdated = false;
            lineNumber = 17;
            lineNumber = 18;
            command = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SqlCommand, context, "SqlCommand"), commandString, connection);
            lineNumber = 19;
            result = command;
            completed = true;
            return result;
        } finally {
            if (!completed) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "Data\\dataManager.py", lineNumber, "GetCommand", ref traceBackUpdated);
            }
        }
    }

    /// <summary>
    /// Compares the id in a fixed order and the first match wins; any other id yields false with
    /// value set to null.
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
        if ((symbol_clr == symbol.Id)) {
            value = clr;
            return true;
        }
        if ((symbol_dataManager == symbol.Id)) {
            value = dataManagerClass;
            return true;
        }
        if ((symbol_SqlConnection == symbol.Id)) {
            value = SqlConnection;
            return true;
        }
        if ((symbol_SqlCommand == symbol.Id)) {
            value = SqlCommand;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Writing clr, SqlConnection or SqlCommand here rebinds the global that Initialize,
    /// GetConnection or GetCommand read later; an unmatched id stores nothing and returns false.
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
        if ((symbol_clr == symbol.Id)) {
            clr = value;
            return true;
        }
        if ((symbol_dataManager == symbol.Id)) {
            dataManagerClass = value;
            return true;
        }
        if ((symbol_SqlConnection == symbol.Id)) {
            SqlConnection = value;
            return true;
        }
        if ((symbol_SqlCommand == symbol.Id)) {
            SqlCommand = value;
            return true;
        }
        return false;
    }

    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
