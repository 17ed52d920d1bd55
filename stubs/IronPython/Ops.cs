// Stand-in for the IronPython 1.x runtime (see Runtime.cs): imports, classes and instances, and
// .NET members reached by reflection, as the compiled modules call them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using IronPython.Compiler;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime
{
    /// <summary>A class made by MakeClass; a base is another such class or a .NET type.</summary>
    public sealed class PythonClass
    {
        public readonly string Name;
        public readonly object[] Bases;
        public readonly Dict Dict;

        public PythonClass(string name, object[] bases, Dict dict)
        {
            Name = name;
            Bases = bases;
            Dict = dict;
        }

        /// <summary>The .NET type that instances are made of, if a base is one.</summary>
        public Type NetBase
        {
            get { return Bases.Select(b => b as Type ?? (b as PythonClass)?.NetBase).FirstOrDefault(t => t != null); }
        }

        public bool TryLookup(string name, out object value)
        {
            if (Dict.TryGetValue(name, out value)) return true;
            foreach (PythonClass b in Bases.OfType<PythonClass>())
                if (b.TryLookup(name, out value)) return true;
            return false;
        }
    }

    /// <summary>The Python side of an instance: its class and its own attributes.</summary>
    public sealed class PythonInstance
    {
        public readonly PythonClass Class;
        public readonly Dict Dict = new Dict();
        public PythonInstance(PythonClass pythonClass) { Class = pythonClass; }
    }

    /// <summary>A function of a module: a static method taking (environment, arguments...).</summary>
    public sealed class PythonFunction
    {
        public readonly PythonModule Module;
        public readonly string Name;
        private readonly MethodInfo method;

        public PythonFunction(PythonModule module, string name, MethodInfo method)
        {
            Module = module;
            Name = name;
            this.method = method;
        }

        internal object Invoke(object[] args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            // Only an exact positional count is accepted here, with no default values, keyword
            // arguments or *args, all of which IronPython functions support.
            if (parameters.Length != args.Length + 1)
                throw new ArgumentException(string.Format("{0}() takes exactly {1} arguments ({2} given)", Name, parameters.Length - 1, args.Length));
            object environment = Activator.CreateInstance(parameters[0].ParameterType, Module);
            return Operations.Ops.Reflect(() => method.Invoke(null, new[] { environment }.Concat(args).ToArray()));
        }
    }
}

namespace IronPython.Runtime.Operations
{
    internal sealed class BoundMethod
    {
        public readonly object Self, Function;
        public BoundMethod(object self, object function) { Self = self; Function = function; }
    }

    internal sealed class BuiltinFunction
    {
        public readonly Func<object[], object> Body;
        public BuiltinFunction(Func<object[], object> body) { Body = body; }
    }

    /// <summary>The overloads of a .NET method, with the object they are called on (null: static).</summary>
    internal sealed class NetMethod
    {
        public readonly object Target;
        public readonly MethodBase[] Overloads;
        public NetMethod(object target, MethodBase[] overloads) { Target = target; Overloads = overloads; }
    }

    /// <summary>A .NET event of an object, as `x.Event` reads before `+=`.</summary>
    internal sealed class EventSlot
    {
        public readonly object Target;
        public readonly EventInfo Event;
        public EventSlot(object target, EventInfo eventInfo) { Target = target; Event = eventInfo; }
    }

    internal sealed class SuperObject
    {
        public readonly PythonClass Class;
        public readonly object Self;
        public SuperObject(PythonClass pythonClass, object self) { Class = pythonClass; Self = self; }
    }

    /// <summary>A .NET namespace: its attributes are its types and sub-namespaces.</summary>
    internal sealed class NamespaceObject
    {
        public readonly string Name;
        public NamespaceObject(string name) { Name = name; }
    }

    /// <summary>The public types of the loaded assemblies, by namespace, and the compiled modules.</summary>
    internal static class Types
    {
        private static readonly string frameworkDirectory = Path.GetDirectoryName(Path.GetDirectoryName(typeof(object).Assembly.Location));
        private static readonly object gate = new object();
        private static int assemblyCount = -1;
        private static bool shippedLoaded;
        private static Dictionary<string, Dictionary<string, object>> namespaces;
        private static Dictionary<string, Type> modules;

        public static Dictionary<string, object> Members(string name)
        {
            Dictionary<string, object> members;
            Refresh();
            return namespaces.TryGetValue(name, out members) ? members : null;
        }

        public static Type Module(string name)
        {
            Type type;
            Refresh();
            return modules.TryGetValue(name, out type) ? type : null;
        }

        private static bool IsFramework(Assembly assembly)
        {
            return assembly.GlobalAssemblyCache || assembly.Location.StartsWith(frameworkDirectory);
        }

        private static void Refresh()
        {
            lock (gate)
            {
                if (!shippedLoaded)
                {
                    // The program's own assemblies, loaded so that a type the program ships wins.
                    shippedLoaded = true;
                    foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                        try { Assembly.LoadFrom(file); } catch (Exception) { }
                }
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();
                if (assemblies.Length == assemblyCount) return;
                assemblyCount = assemblies.Length;
                namespaces = new Dictionary<string, Dictionary<string, object>>();
                modules = new Dictionary<string, Type>();
                foreach (Assembly assembly in assemblies.OrderBy(IsFramework))
                {
                    foreach (Type type in Exported(assembly))
                    {
                        if (typeof(CompiledModule).IsAssignableFrom(type) && !type.IsAbstract) modules[type.Name] = type;
                        if (type.Namespace == null || type.Name.Contains('`')) continue;
                        Dictionary<string, object> members = Namespace(type.Namespace);
                        if (!(members.ContainsKey(type.Name) && members[type.Name] is Type)) members[type.Name] = type;
                    }
                }
            }
        }

        private static IEnumerable<Type> Exported(Assembly assembly)
        {
            try { return assembly.GetExportedTypes().Where(t => !t.IsNested); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null && t.IsPublic); }
            catch (Exception) { return new Type[0]; }
        }

        private static Dictionary<string, object> Namespace(string name)
        {
            Dictionary<string, object> members;
            if (namespaces.TryGetValue(name, out members)) return members;
            namespaces[name] = members = new Dictionary<string, object>();
            int dot = name.LastIndexOf('.');
            if (dot > 0)
            {
                Dictionary<string, object> parent = Namespace(name.Substring(0, dot));
                string last = name.Substring(dot + 1);
                if (!parent.ContainsKey(last)) parent[last] = new NamespaceObject(name);
            }
            return members;
        }
    }

    public static class Ops
    {
        private static readonly Dictionary<string, PythonModule> modules = new Dictionary<string, PythonModule>();
        private static readonly ConditionalWeakTable<object, PythonInstance> attached = new ConditionalWeakTable<object, PythonInstance>();
        /// <summary>
        /// Only these five builtins exist in this stub, and True and False are plain .NET bools.
        /// Any other builtin, such as len or str, fails as not defined, unlike IronPython, which
        /// provides the full set.
        /// </summary>
        private static readonly Dictionary<string, object> builtins = new Dictionary<string, object>
        {
            { "True", true },
            { "False", false },
            { "super", new BuiltinFunction(a => new SuperObject((PythonClass)a[0], a[1])) },
            { "type", new BuiltinFunction(a => (object)Python(a[0])?.Class ?? a[0].GetType()) },
            { "bool", new BuiltinFunction(a => a.Length > 0 && IsTrue(a[0])) },
        };
        // The traceback of the exception in flight on this thread, innermost frame first.
        [ThreadStatic] private static List<string> traceback;

        // Imports

        public static object Import(ICallerContext context, string name)
        {
            lock (modules)
            {
                PythonModule module;
                if (modules.TryGetValue(name, out module)) return module;
                if (name == "clr") return modules[name] = MakeClr();
                Type type = Types.Module(name);
                if (type != null) return Load(name, type);
                if (Types.Members(name) != null) return new NamespaceObject(name);
                // An unknown name throws InvalidOperationException here, where Python raises
                // ImportError.
                throw new InvalidOperationException("No module named " + name);
            }
        }

        private static PythonModule Load(string name, Type type)
        {
            PythonModule module = new PythonModule((CompiledModule)Activator.CreateInstance(type));
            modules[name] = module;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                if (field.IsDefined(typeof(PythonHiddenFieldAttribute), false)) field.SetValue(null, module);
            module.Set("__name__", name);
            try { module.Compiled.Initialize(); }
            catch { modules.Remove(name); throw; }
            return module;
        }

        private static PythonModule MakeClr()
        {
            // This clr module has only AddReference, and that takes only name strings.
            // IronPython's clr has further members, and its AddReference also accepts Assembly
            // objects.
            PythonModule clr = new PythonModule(null);
#pragma warning disable 618 // the partial name is what clr.AddReference takes
            clr.Globals["AddReference"] = new BuiltinFunction(names =>
            {
                foreach (string name in names)
                    if (Assembly.LoadWithPartialName(name) == null) throw new FileNotFoundException("Could not add reference to assembly " + name);
                return null;
            });
#pragma warning restore 618
            return clr;
        }

        public static void ImportStar(ICallerContext context, string name)
        {
            object source = Import(context, name);
            PythonModule module = source as PythonModule;
            IEnumerable<KeyValuePair<string, object>> members = module == null
                ? Types.Members(((NamespaceObject)source).Name).ToList()
                : module.Names.Select(n => { object v; module.TryGet(n, out v); return new KeyValuePair<string, object>(n, v); });
            // Every name that does not start with an underscore is copied and __all__ is ignored
            // here, while Python's import * copies only the names __all__ lists when a module
            // defines it.
            foreach (KeyValuePair<string, object> pair in members)
                if (!pair.Key.StartsWith("_") && pair.Value != Uninitialized.instance) context.Module.Set(pair.Key, pair.Value);
        }

        // Classes, instances and calls

        public static PythonTuple MakeTuple(params object[] items)
        {
            return new PythonTuple(items);
        }

        public static object MakeClass(ICallerContext context, string moduleName, string name, PythonTuple bases, Dict dict)
        {
            dict["__module__"] = moduleName;
            return new PythonClass(name, bases.ToArray(), dict);
        }

        private static PythonInstance Python(object o)
        {
            PythonInstance instance = o as PythonInstance;
            if (instance == null && o != null) attached.TryGetValue(o, out instance);
            return instance;
        }

        private static object Bind(object value, object self)
        {
            return value is PythonFunction ? new BoundMethod(self, value) : value;
        }

        private static object Create(PythonClass pythonClass, object[] args)
        {
            Type netBase = pythonClass.NetBase;
            object self;
            if (netBase == null) self = new PythonInstance(pythonClass);
            else
            {
                self = Reflect(() => Activator.CreateInstance(netBase));
                attached.Add(self, new PythonInstance(pythonClass));
            }
            object init;
            if (pythonClass.TryLookup("__init__", out init)) Call(Bind(init, self), args);
            return self;
        }

        public static object CallWithContext(ICallerContext context, object function, params object[] args)
        {
            return Call(function, args);
        }

        internal static object Call(object function, object[] args)
        {
            switch (function)
            {
                case PythonFunction f: return f.Invoke(args);
                case BoundMethod b: return Call(b.Function, new[] { b.Self }.Concat(args).ToArray());
                case BuiltinFunction f: return f.Body(args);
                case NetMethod m: return Invoke(m.Overloads, m.Target, args);
                case PythonClass c: return Create(c, args);
                case Type t:
                    PythonTuple items = args.Length == 1 ? args[0] as PythonTuple : null;
                    if (t.IsArray && items != null)
                    {
                        Array array = Array.CreateInstance(t.GetElementType(), items.Count);
                        for (int i = 0; i < items.Count; i++) array.SetValue(Convert(items[i], t.GetElementType()), i);
                        return array;
                    }
                    if (args.Length == 0 && t.IsValueType) return Activator.CreateInstance(t);
                    return Invoke(t.GetConstructors(), null, args);
            }
            throw new InvalidOperationException(string.Format("'{0}' object is not callable", TypeName(function)));
        }

        /// <summary>Runs a reflected call so that an exception inside it surfaces as itself.</summary>
        internal static object Reflect(Func<object> call)
        {
            try { return call(); }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Calls the overload whose parameters take the arguments at the least cost.</summary>
        private static object Invoke(MethodBase[] overloads, object target, object[] args)
        {
            MethodBase best = null;
            object[] bestArgs = null;
            int bestCost = int.MaxValue;
            foreach (MethodBase overload in overloads.Where(o => !o.ContainsGenericParameters))
            {
                ParameterInfo[] parameters = overload.GetParameters();
                if (parameters.Length != args.Length) continue;
                object[] converted = new object[args.Length];
                int cost = 0, i = 0;
                for (int c; i < args.Length && TryConvert(args[i], parameters[i].ParameterType, out converted[i], out c); i++) cost += c;
                if (i == args.Length && cost < bestCost)
                {
                    best = overload;
                    bestArgs = converted;
                    bestCost = cost;
                }
            }
            if (best == null)
                throw new ArgumentException(string.Format("no overload of {0} takes ({1})", overloads[0].Name, string.Join(", ", args.Select(TypeName))));
            ConstructorInfo constructor = best as ConstructorInfo;
            return Reflect(() => constructor != null ? constructor.Invoke(bestArgs) : best.Invoke(target, bestArgs));
        }

        private static bool IsNumber(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        private static bool IsInteger(Type type)
        {
            return IsNumber(type) && Type.GetTypeCode(type) <= TypeCode.UInt64;
        }

        /// <summary>Python value to .NET parameter: cost 0 exact, 1 widening, 2 a numeric conversion.</summary>
        private static bool TryConvert(object value, Type to, out object result, out int cost)
        {
            result = value;
            cost = 1;
            if (value == null) return !to.IsValueType || Nullable.GetUnderlyingType(to) != null;
            if (to.IsInstanceOfType(value))
            {
                cost = value.GetType() == to ? 0 : 1;
                return true;
            }
            cost = 2;
            if (!IsNumber(value.GetType()) || !IsNumber(to) || IsInteger(to) && !IsInteger(value.GetType())) return false;
            try { result = System.Convert.ChangeType(value, to, CultureInfo.InvariantCulture); }
            catch (OverflowException) { return false; }
            return true;
        }

        private static object Convert(object value, Type to)
        {
            object result;
            int cost;
            if (!TryConvert(value, to, out result, out cost))
                throw new ArgumentException(string.Format("expected {0}, got {1}", to.Name, TypeName(value)));
            return result;
        }

        private static string TypeName(object o)
        {
            return o == null ? "NoneType" : Python(o)?.Class.Name ?? o.GetType().Name;
        }

        // Attributes

        public static object GetAttr(ICallerContext context, object o, SymbolId name)
        {
            object value;
            if (TryGetAttr(o, name.ToString(), out value)) return value;
            throw new MissingMemberException(string.Format("'{0}' object has no attribute '{1}'", TypeName(o), name));
        }

        private static bool TryGetAttr(object o, string name, out object value)
        {
            value = null;
            switch (o)
            {
                case null: return false;
                case PythonModule m: return m.TryGet(name, out value);
                case NamespaceObject n: return Types.Members(n.Name).TryGetValue(name, out value);
                case PythonClass c: return c.TryLookup(name, out value);
                case Type t: return TryGetNet(null, t, name, 0, out value);
                case SuperObject s:
                    foreach (object b in s.Class.Bases)
                    {
                        if (b is PythonClass pc && pc.TryLookup(name, out value))
                        {
                            value = Bind(value, s.Self);
                            return true;
                        }
                        if (b is Type bt && TryGetNet(s.Self, bt, name, BindingFlags.NonPublic, out value)) return true;
                    }
                    return false;
            }
            PythonInstance instance = Python(o);
            if (instance != null)
            {
                if (instance.Dict.TryGetValue(name, out value)) return true;
                if (instance.Class.TryLookup(name, out value))
                {
                    value = Bind(value, o);
                    return true;
                }
                if (o is PythonInstance) return false;
            }
            return TryGetNet(o, o.GetType(), name, 0, out value);
        }

        /// <summary>A .NET member of target (static ones where target is null).</summary>
        private static bool TryGetNet(object target, Type type, string name, BindingFlags extra, out object value)
        {
            BindingFlags flags = BindingFlags.Public | extra | (target == null ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
            MemberInfo[] members = type.GetMember(name, flags);
            value = null;
            if (members.Length == 0) return false;
            switch (members[0])
            {
                case FieldInfo f: value = f.GetValue(target); break;
                case PropertyInfo p: value = Reflect(() => p.GetValue(target, null)); break;
                case EventInfo e: value = new EventSlot(target, e); break;
                case Type t: value = t; break;
                default: value = new NetMethod(target, members.OfType<MethodBase>().ToArray()); break;
            }
            return true;
        }

        public static void SetAttrStackHelper(object value, object o, SymbolId name, ICallerContext context)
        {
            string key = name.ToString();
            if (o is PythonModule m) m.Set(key, value);
            else if (o is PythonClass c) c.Dict[key] = value;
            else if (!(o is PythonInstance) && o != null && TrySetNet(o, key, value)) { }
            else if (Python(o) != null) Python(o).Dict[key] = value;
            else throw new MissingMemberException(string.Format("'{0}' object has no attribute '{1}'", TypeName(o), key));
        }

        private static bool TrySetNet(object target, string name, object value)
        {
            foreach (MemberInfo member in target.GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance))
            {
                switch (member)
                {
                    case PropertyInfo p when p.CanWrite:
                        Reflect(() => { p.SetValue(target, Convert(value, p.PropertyType), null); return null; });
                        return true;
                    case FieldInfo f:
                        f.SetValue(target, Convert(value, f.FieldType));
                        return true;
                    case EventInfo e when value is EventSlot:
                        return true; // `x.Event += f` has added the handler already
                }
            }
            return false;
        }

        /// <summary>A delegate of the event's type that calls the Python callable.</summary>
        private static Delegate MakeDelegate(Type type, object callable)
        {
            ParameterExpression[] parameters = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(typeof(Ops).GetMethod("Call", BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(callable),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
            return Expression.Lambda(type, call, parameters).Compile();
        }

        // Names and builtins

        public static object CheckInitializedOrBuiltin(object value, ICallerContext context, string name)
        {
            if (value != Uninitialized.instance) return value;
            if (builtins.TryGetValue(name, out value)) return value;
            throw new MissingMemberException(string.Format("name '{0}' is not defined", name));
        }

        public static void ThrowUnboundLocalError(string name)
        {
            throw new InvalidOperationException(string.Format("local variable '{0}' referenced before assignment", name));
        }

        // Operators

        public static object Equal(object x, object y)
        {
            return EqualRetBool(x, y);
        }

        public static bool EqualRetBool(object x, object y)
        {
            // Numbers are compared as doubles, so longs beyond 2^53 can compare equal when they
            // differ. bool is not a number here, so True == 1 is false; Python compares integers
            // exactly and counts True equal to 1.
            if (x != null && y != null && IsNumber(x.GetType()) && IsNumber(y.GetType()))
                return System.Convert.ToDouble(x) == System.Convert.ToDouble(y);
            return Equals(x, y);
        }

        public static bool IsTrue(object o)
        {
            switch (o)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length != 0;
            }
            // Empty tuples, lists and dicts are true here, and __nonzero__ and __len__ are never
            // consulted, whereas Python treats empty containers as false.
            return !IsNumber(o.GetType()) || System.Convert.ToDouble(o) != 0;
        }

        public static object Subtract(object x, object y)
        {
            // int results are not widened on overflow, whereas IronPython promotes them to long,
            // and any non-int pair is taken as doubles.
            if (x is int a && y is int b) return a - b;
            return System.Convert.ToDouble(x) - System.Convert.ToDouble(y);
        }

        /// <summary>`x += y`; on an event it hooks y to the event.</summary>
        public static object InPlaceAdd(object x, object y)
        {
            EventSlot slot = x as EventSlot;
            if (slot != null)
            {
                slot.Event.AddEventHandler(slot.Target, MakeDelegate(slot.Event.EventHandlerType, y));
                return slot;
            }
            if (x is int a && y is int b) return a + b;
            return System.Convert.ToDouble(x) + System.Convert.ToDouble(y);
        }

        /// <summary>`System.Array[T]`: the type T[].</summary>
        public static object GetIndex(object o, object index)
        {
            // Only System.Array[T] is supported; indexing a list, dict or string throws here,
            // unlike IronPython.
            if (o as Type == typeof(Array) && index is Type type) return type.MakeArrayType();
            throw new InvalidOperationException(string.Format("'{0}' object is unsubscriptable", TypeName(o)));
        }

        // Exceptions

        public static void UpdateTraceBack(ICallerContext context, string fileName, int line, string name, ref bool updated)
        {
            if (updated) return;
            (traceback ?? (traceback = new List<string>())).Add(string.Format("  File \"{0}\", line {1}, in {2}", fileName, line, name));
            updated = true;
        }

        public static object ExtractException(Exception exception, ICallerContext context)
        {
            return exception;
        }

        public static void ClearException(ICallerContext context)
        {
            traceback?.Clear();
        }
    }
}
