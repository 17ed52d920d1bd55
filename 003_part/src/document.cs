/*
 * Holds a Python module's globals as static fields and runs its top-level code. Initialize clears
 * __doc__, imports every name from System into the module, then builds the document class with no
 * base classes. IsDirty and SetDirty read and write self's attribute named by symbol__isDirty; if
 * either fails, it records a traceback entry with the script path and the last position reached.
 * TryGetExtraValue and TrySetExtraValue map five symbol ids onto the static fields, and
 * GetExtraKeys returns the cached key array.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;

[PythonType(typeof(Dict))]
public partial class document : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// The module object that Initialize passes to both ImportStar and MakeClass.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper @__doc__;
    public static object @__name__;
    public static object @documentClass;
    public static BuiltinWrapper @False;
    public static object @String;
    /// <summary>
    /// These integer ids are compared with SymbolId.Id; the ones for document, False and String
    /// pick fields in the get and set lookups.
    /// </summary>
    private static int symbol__isDirty;
    private static int symbol__contents;
    private static int symbol_IsDirty;
    private static int symbol_SetDirty;
    private static int symbol_Empty;
    private static int symbol_document;
    private static int symbol_False;
    private static int symbol_String;
    /// <summary>
    /// GetExtraKeys returns this field itself, so every caller gets the same array instance.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    public document()
    {
    }
    /// <summary>
    /// ImportStar runs first, so System's names are already in the module when DocumentClassBody is
    /// called to build the class. The cast of __name__ to string throws if __name__ holds a
    /// non-string.
    /// </summary>
    public override void Initialize()
    {
        @__doc__.CurrentValue = null;
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System");
        @documentClass = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)@__name__, "document", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), DocumentClassBody(null, null));
    }
    /// <summary>
    /// Returns self's attribute through GetAttr; unlike SetDirty it does not check self for
    /// Uninitialized first.
    /// </summary>
    public static object IsDirty(FunctionEnvironment8Dictionary @__localsenv, object @self)
    {
        // __completed__ stays false unless the body runs to its end, so the finally block can tell
        // an exception from a normal return.
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            // __pos__ always holds the latest position reached, and UpdateTraceBack receives it if
            // the body fails.
            __pos__ = 11;
            __pos__ = 12;
            @__result__ = IronPython.Runtime.Operations.Ops.GetAttr(@__localsenv, @self, new SymbolId(symbol__isDirty));
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\document.py", __pos__, "IsDirty", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Stores value on self and returns null, which is Python's None.
    /// </summary>
    public static object SetDirty(FunctionEnvironment8Dictionary @__localsenv, object @self, object @value)
    {
        bool __completed__ = false;
        bool __checkUnhandledExceptions__ = false;
        int __pos__ = default(int);
        object @__result__;
        try
        {
            __checkUnhandledExceptions__ = false;
            __pos__ = 15;
            __pos__ = 16;
            // Raises UnboundLocalError naming self before any attribute write is tried.
            if (@self == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(@value, @self, new SymbolId(symbol__isDirty), @__localsenv);
            @__result__ = null;
            __completed__ = true;
        }
        finally
        {
            if (!__completed__)
            {
                // The traceback is only recorded when the try block did not finish, because
                // __completed__ is set true only as its last step.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(@__localsenv, "business\\document.py", __pos__, "SetDirty", ref __checkUnhandledExceptions__);
            }
        }
        return @__result__;
    }
    /// <summary>
    /// Keys are checked in a fixed order. __doc__ and False are read through their wrappers'
    /// currentValue, and the others come straight from fields. Any other id gives null and false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if (76 == key.Id)
        {
            value = @__doc__.currentValue;
            return true;
        }
        if (54 == key.Id)
        {
            value = @__name__;
            return true;
        }
        if (symbol_document == key.Id)
        {
            value = @documentClass;
            return true;
        }
        if (symbol_False == key.Id)
        {
            value = @False.currentValue;
            return true;
        }
        if (symbol_String == key.Id)
        {
            value = @String;
            return true;
        }
        value = null;
        return false;
    }
    /// <summary>
    /// Handles the same five ids as TryGetExtraValue. Any other key returns false and stores
    /// nothing.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        if (76 == key.Id)
        {
            @__doc__.CurrentValue = value;
            return true;
        }
        if (54 == key.Id)
        {
            @__name__ = value;
            return true;
        }
        if (symbol_document == key.Id)
        {
            @documentClass = value;
            return true;
        }
        if (symbol_False == key.Id)
        {
            @False.CurrentValue = value;
            return true;
        }
        if (symbol_String == key.Id)
        {
            @String = value;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the cached array as is, without building a new one.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }
}
