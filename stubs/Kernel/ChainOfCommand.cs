// Stand-in for the host runtime's chain of command (not the host itself). When a type initialises, the
// [ExtensionOf] classes written for it are joined to it: for the add-on's own classes their wrapper methods go
// into the chain lists of the class's ...CoCHelper; for host classes the stand-in's methods call Run, and the
// host's "next" members call Next, so each wrapper runs in turn and the last one reaches the original.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class ChainOfCommand
    {
        static List<Type> extensionClasses;

        /// <summary>The loaded classes marked [ExtensionOf(target)].</summary>
        public static IEnumerable<Type> ExtensionsOf(string target) => ExtensionsOf(target, null);

        /// <summary>The loaded classes marked [ExtensionOf(target, nested)]: a nested element (a form's data source) when given.</summary>
        public static IEnumerable<Type> ExtensionsOf(string target, string nested)
        {
            if (extensionClasses == null)
            {
                var list = new List<Type>();
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a.IsDynamic) continue;
                    Type[] types;
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    list.AddRange(types.Where(t => t.GetCustomAttributes(typeof(global::Dynamics.AX.Application.ExtensionOfAttribute), false).Any()));
                }
                extensionClasses = list.OrderBy(t => t.FullName, StringComparer.Ordinal).ToList();
            }
            return extensionClasses.Where(t => t.GetCustomAttributes(typeof(global::Dynamics.AX.Application.ExtensionOfAttribute), false)
                .Cast<global::Dynamics.AX.Application.ExtensionOfAttribute>().Any(x => string.Equals(x.Target, target, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(x.Nested1 ?? "", nested ?? "", StringComparison.OrdinalIgnoreCase)));
        }

        static ChainOfCommand()
        {
            TypeInitializing += RegisterInCoCHelpers;
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => extensionClasses = null;
        }

        /// <summary>Puts the wrappers of the add-on's extension classes into the chain lists of the class's CoC helper.</summary>
        static void RegisterInCoCHelpers(string typeName)
        {
            bool form = typeName.StartsWith("Form.", StringComparison.OrdinalIgnoreCase);
            if (form) typeName = typeName.Substring(5);
            var targets = AllTypesNamed(typeName).Where(t => (t.Namespace ?? "").EndsWith(".Forms") == form).ToList();
            var extensions = ExtensionsOf(typeName).ToList();
            if (extensions.Count == 0) return;
            foreach (var target in targets)
            {
                var helper = target.GetNestedType(target.Name + "CoCHelper", BindingFlags.Public | BindingFlags.NonPublic);
                if (helper == null) continue;
                foreach (var ext in extensions)
                    foreach (var m in ext.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    {
                        var listField = helper.GetField(m.Name + "List", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                        if (listField == null || !(listField.GetValue(null) is IList list)) continue;
                        var delegateType = listField.FieldType.GetGenericArguments().FirstOrDefault();
                        if (delegateType == null) continue;
                        var ps = m.GetParameters();
                        if (ps.Length > 0 && !ps[0].ParameterType.IsAssignableFrom(target) && helper.GetField(m.Name + "TypeList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static) != null) continue;
                        var d = Delegate.CreateDelegate(delegateType, m, false);
                        if (d == null) continue;
                        lock (list) { if (list.Contains(d)) continue; list.Add(d); }
                        if (helper.GetField(m.Name + "TypeList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) is IList types)
                            lock (types) types.Add(target);
                    }
            }
        }

        static List<Type> AllTypesNamed(string name)
        {
            var result = new List<Type>();
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                result.AddRange(types.Where(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) && !t.IsNested));
            }
            return result;
        }

        // ---- host classes: the stand-in's methods run through here ----

        sealed class Frame { public object Self; public string Method; public List<MethodInfo> Wrappers; public int Index; public Func<object[], object> Original; }
        [ThreadStatic] static List<Frame> frames;

        /// <summary>The wrapper methods for a host method: static methods of that name in the extension classes of the
        /// object's class or its bases, whose first parameter takes the object.</summary>
        public static List<MethodInfo> WrappersFor(object self, Type selfType, string method)
        {
            var result = new List<MethodInfo>();
            for (Type t = selfType; t != null && t != typeof(object); t = t.BaseType)
                foreach (var ext in ExtensionsOf(t.Name))
                    foreach (var m in ext.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    {
                        if (!string.Equals(m.Name, method, StringComparison.Ordinal)) continue;
                        var ps = m.GetParameters();
                        if (self != null && (ps.Length == 0 || !ps[0].ParameterType.IsInstanceOfType(self))) continue;
                        if (!result.Contains(m)) result.Add(m);
                    }
            return result;
        }

        /// <summary>Runs a host method through its chain: the first wrapper, or the original when there is none.</summary>
        public static object Run(object self, string method, object[] args, Func<object[], object> original)
            => Run(self, self?.GetType(), method, args, original);

        static object Run(object self, Type type, string method, object[] args, Func<object[], object> original)
        {
            var wrappers = WrappersFor(self, type, method);
            if (wrappers.Count == 0) return original(args);
            frames = frames ?? new List<Frame>();
            var frame = new Frame { Self = self, Method = method, Wrappers = wrappers, Index = 0, Original = original };
            frames.Add(frame);
            try { return Invoke(wrappers[0], self, args); }
            finally { frames.Remove(frame); }
        }

        /// <summary>The host's "next" call from inside a wrapper: the following wrapper, or the original.</summary>
        public static object Next(object self, string method, object[] args)
        {
            var frame = frames?.LastOrDefault(f => ReferenceEquals(f.Self, self) && f.Method == method);
            if (frame == null) throw new InvalidOperationException("next " + method + " called outside its chain");
            frame.Index++;
            if (frame.Index < frame.Wrappers.Count) return Invoke(frame.Wrappers[frame.Index], self, args);
            return frame.Original(args);
        }

        static object Invoke(MethodInfo m, object self, object[] args)
        {
            var ps = m.GetParameters();
            var call = new object[ps.Length];
            int offset = self != null ? 1 : 0;
            if (self != null) call[0] = self;
            for (int i = offset; i < ps.Length; i++)
            {
                int a = i - offset;
                call[i] = a < args.Length ? XppRuntime.Convert(args[a], ps[i].ParameterType) : ps[i].HasDefaultValue ? ps[i].DefaultValue : XppRuntime.Default(ps[i].ParameterType);
                if (call[i] == null && ps[i].ParameterType.IsValueType) call[i] = Activator.CreateInstance(ps[i].ParameterType);
            }
            try { return m.Invoke(null, call); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }
    }
}
