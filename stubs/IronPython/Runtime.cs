// Stand-in for the IronPython 1.x runtime, which no registry serves: not IronPython itself but a
// small working replacement written from the calls that the compiled modules of parts 002 and 003
// make. This file holds the types that the modules name; Ops.cs does the work.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PythonTypeAttribute : Attribute
    {
        public PythonTypeAttribute(Type type) { Type = type; }
        public Type Type { get; }
    }

    /// <summary>Marks the static field that the runtime fills with the module's PythonModule.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PythonHiddenFieldAttribute : Attribute { }

    /// <summary>A Python dict of names: module globals, class dicts and instance attributes.</summary>
    public class Dict : Dictionary<string, object> { }

    public sealed class PythonTuple : ReadOnlyCollection<object>
    {
        public PythonTuple(object[] items) : base(items) { }
    }

    /// <summary>The value of a name that has not been bound yet.</summary>
    public sealed class Uninitialized
    {
        public static readonly Uninitialized instance = new Uninitialized();
        private Uninitialized() { }
    }

    /// <summary>A module global that shadows a builtin (True, False, super, ...) once bound.</summary>
    public sealed class BuiltinWrapper
    {
        public object currentValue = Uninitialized.instance;
        public object CurrentValue { get { return currentValue; } set { currentValue = value; } }
    }

    public struct SymbolId
    {
        public readonly int Id;
        public SymbolId(int id) { Id = id; }
        public static implicit operator int(SymbolId symbol) { return symbol.Id; }
        public override string ToString() { return SymbolTable.IdToString(this); }
    }

    /// <summary>Gives every name one id for the life of the process; __name__ is 54, __doc__ 76.</summary>
    public static class SymbolTable
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int> { { "__name__", 54 }, { "__doc__", 76 } };
        private static readonly Dictionary<int, string> names = ids.ToDictionary(pair => pair.Value, pair => pair.Key);
        private static int next = 1;

        public static SymbolId StringToId(string name)
        {
            lock (ids)
            {
                int id;
                if (!ids.TryGetValue(name, out id))
                {
                    while (names.ContainsKey(next)) next++;
                    id = next;
                    ids.Add(name, id);
                    names.Add(id, name);
                }
                return new SymbolId(id);
            }
        }

        public static string IdToString(SymbolId symbol)
        {
            lock (ids) return names[symbol.Id];
        }
    }

    /// <summary>A loaded module: the compiled module's own globals, then the other globals.</summary>
    public sealed class PythonModule : ICallerContext
    {
        public readonly IronPython.Compiler.CompiledModule Compiled;
        public readonly Dict Globals = new Dict();

        public PythonModule(IronPython.Compiler.CompiledModule compiled) { Compiled = compiled; }

        PythonModule ICallerContext.Module { get { return this; } }

        public bool TryGet(string name, out object value)
        {
            if (Compiled != null && Compiled.TryGetExtraValue(SymbolTable.StringToId(name), out value)) return true;
            return Globals.TryGetValue(name, out value);
        }

        public void Set(string name, object value)
        {
            if (Compiled == null || !Compiled.TrySetExtraValue(SymbolTable.StringToId(name), value)) Globals[name] = value;
        }

        public IEnumerable<string> Names
        {
            get
            {
                IEnumerable<SymbolId> extra = Compiled == null ? null : Compiled.GetExtraKeys();
                return (extra ?? new SymbolId[0]).Select(SymbolTable.IdToString).Concat(Globals.Keys).ToList();
            }
        }
    }
}

namespace IronPython.Runtime.Calls
{
    /// <summary>What a module's code runs in: the module whose globals and imports it uses.</summary>
    public interface ICallerContext
    {
        PythonModule Module { get; }
    }

    /// <summary>The environment a function of a module runs in; the number is the generated size.</summary>
    public abstract class FunctionEnvironmentDictionary : ICallerContext
    {
        protected FunctionEnvironmentDictionary(PythonModule module) { Module = module; }
        public PythonModule Module { get; }
    }

    public sealed class FunctionEnvironment4Dictionary : FunctionEnvironmentDictionary
    {
        public FunctionEnvironment4Dictionary(PythonModule module) : base(module) { }
    }

    public sealed class FunctionEnvironment8Dictionary : FunctionEnvironmentDictionary
    {
        public FunctionEnvironment8Dictionary(PythonModule module) : base(module) { }
    }

    public sealed class FunctionEnvironment16Dictionary : FunctionEnvironmentDictionary
    {
        public FunctionEnvironment16Dictionary(PythonModule module) : base(module) { }
    }
}

namespace IronPython.Compiler
{
    /// <summary>A module compiled to a class: its body is Initialize, its globals the extra values.</summary>
    public abstract class CompiledModule
    {
        public virtual void Initialize() { }
        public virtual bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) { value = null; return false; }
        public virtual bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) { return false; }
        public virtual IronPython.Runtime.SymbolId[] GetExtraKeys() { return new IronPython.Runtime.SymbolId[0]; }
    }
}
