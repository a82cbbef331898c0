// Stand-in for the host's forms runtime (not the host itself): the form events the add-on subscribes to (control
// and data source events by form and element name), the runtime form extension applier, and the chain of command
// of a form's nested elements (its data sources' methods).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;

namespace Dynamics.AX.Application
{
    public delegate void FormControlEventHandler(FormControl sender, FormControlEventArgs e);

    /// <summary>Raises a host event's delegate: each subscribed handler once, in the order subscribed (a handler
    /// subscribed again, as when the add-on's start-up runs twice in one process, still runs once).</summary>
    internal static class HostEvents
    {
        internal static void Raise(Delegate handlers, params object[] args)
        {
            if (handlers == null) return;
            var seen = new List<(object, System.Reflection.MethodInfo)>();
            foreach (var h in handlers.GetInvocationList())
            {
                if (seen.Contains((h.Target, h.Method))) continue;
                seen.Add((h.Target, h.Method));
                try { h.DynamicInvoke(args); }
                catch (System.Reflection.TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
        }
    }

    public partial class FormControlEventArgs : XppObjectBase
    {
        public readonly FormControlEventType Type;
        public FormControlEventArgs() { }
        public FormControlEventArgs(FormControlEventType type) { Type = type; }
    }

    /// <summary>Handlers of control events, subscribed by form name and control name.</summary>
    public static partial class FormControlEventManager
    {
        static readonly List<(string form, string control, FormControlEventType type, FormControlEventHandler handler)> handlers
            = new List<(string, string, FormControlEventType, FormControlEventHandler)>();

        public static void Subscribe(string form, string control, object type, FormControlEventHandler handler)
        {
            var t = (FormControlEventType)CastHelper.ObjectToInt(type);
            lock (handlers) if (!handlers.Contains((form, control, t, handler))) handlers.Add((form, control, t, handler));
        }

        public static void Unsubscribe(string form, string control, object type, FormControlEventHandler handler)
        {
            var t = (FormControlEventType)CastHelper.ObjectToInt(type);
            lock (handlers) handlers.Remove((form, control, t, handler));
        }

        /// <summary>Runs the handlers of a control's event (after the control's own method ran).</summary>
        internal static void Raise(FormControl control, FormControlEventType type)
        {
            string form = control.formRun()?.name() ?? "", name = control.name();
            List<FormControlEventHandler> matching;
            lock (handlers)
                matching = handlers.Where(h => h.type == type && string.Equals(h.form, form, StringComparison.OrdinalIgnoreCase)
                                               && string.Equals(h.control, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.handler).ToList();
            foreach (var h in matching) h(control, new FormControlEventArgs(type));
        }
    }

    /// <summary>Handlers of data source events, subscribed by form name and data source name.</summary>
    public static partial class FormDataSourceEventManager
    {
        static readonly List<(string form, string ds, FormDataSourceEventType type, FormDataSourceEventHandler handler)> handlers
            = new List<(string, string, FormDataSourceEventType, FormDataSourceEventHandler)>();

        public static void Subscribe(string form, string dataSource, object type, FormDataSourceEventHandler handler)
        {
            var t = (FormDataSourceEventType)CastHelper.ObjectToInt(type);
            lock (handlers) if (!handlers.Contains((form, dataSource, t, handler))) handlers.Add((form, dataSource, t, handler));
        }

        internal static void Raise(string form, string dataSource, FormDataSourceEventType type, FormDataSource sender, FormDataSourceEventArgs args)
        {
            List<FormDataSourceEventHandler> matching;
            lock (handlers)
                matching = handlers.Where(h => h.type == type && string.Equals(h.form, form, StringComparison.OrdinalIgnoreCase)
                                               && string.Equals(h.ds, dataSource, StringComparison.OrdinalIgnoreCase)).Select(h => h.handler).ToList();
            foreach (var h in matching) h(sender, args);
        }
    }

    /// <summary>Applies the form extensions to a form as it is built, between its OnFormInit pre and post events.</summary>
    public partial class RuntimeFormExtensionApplier : XppObjectBase
    {
        /// <summary>The pre event of OnFormInit (handlers marked PreHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")).</summary>
        public static XppPrePostDelegate __nf617c4a79e16e45bebd662de;
        /// <summary>The post event of OnFormInit.</summary>
        public static XppPrePostDelegate __nbaf46ee2c201e91e74eb450f;

        internal FormRun Run;

        public RuntimeFormExtensionApplier() { }

        /// <summary>OnFormInit of the form being built: the pre handlers, the form's own extensions, the post handlers.</summary>
        internal static void OnFormInit(FormRun run, Form form)
        {
            var applier = new RuntimeFormExtensionApplier { Run = run };
            applier.OnFormInit(form);
        }

        public virtual void OnFormInit(Form _form)
        {
            if (__nf617c4a79e16e45bebd662de != null)
            {
                var pre = new XppPrePostArgs(this);
                pre.addArg("_form", _form);
                HostEvents.Raise(__nf617c4a79e16e45bebd662de, pre);
            }
            // the host's plain form of a table has no design of its own, so no design-time extension applies to it
            if (!(Run is TableForm))
                foreach (var extension in MetadataSupport.FormExtensionsOf(_form.name()))
                    Apply(_form, extension, getFormControlMap(_form));
            if (__nbaf46ee2c201e91e74eb450f != null)
            {
                var post = new XppPrePostArgs(this);
                post.addArg("_form", _form);
                post.setCalledWhen(XppEventHandlerCalledWhen.Post);
                HostEvents.Raise(__nbaf46ee2c201e91e74eb450f, post);
            }
        }

        /// <summary>The form's build controls by name.</summary>
        public static Map getFormControlMap(Form _form)
        {
            var map = new Map(Types.String, Types.Class);
            if (_form != null) foreach (var c in _form.AllControls()) if (!string.IsNullOrEmpty(c.NameValue)) map.insert(c.NameValue, c);
            return map;
        }

        /// <summary>Adds an extension's parts and controls to a form (what a form's own extensions bring).</summary>
        internal static void Apply(Form form, AxFormExtension extension, Map map)
        {
            foreach (AxFormExtensionPartReference part in extension.Parts)
            {
                var r = part.FormPartReference;
                if (r == null || string.IsNullOrWhiteSpace(r.Name) || map.exists(r.Name)) continue;
                var anchor = part.PreviousSibling != null && map.exists(part.PreviousSibling) ? map.lookup(part.PreviousSibling) as FormBuildControl : null;
                var b = (FormBuildPartReferenceControl)form.design().addControlEx("FormPartReferenceControl", r.Name, anchor, part.PositionType == ExtensionItemPositionType.Begin && anchor == null);
                b.targetName(r.MenuItemName);
                b.datasource(r.DataSource);
                b.datasourceRelation(r.DataSourceRelation);
                b.visible(r.Visible == NoYes.Yes);
                map.insert(r.Name, b);
            }
            foreach (AxFormExtensionControl c in extension.Controls)
            {
                var prev = c.PreviousSibling != null && map.exists(c.PreviousSibling) ? (FormBuildControl)map.lookup(c.PreviousSibling) : null;
                bool begin = c.PositionType == ExtensionItemPositionType.Begin;
                FormBuildControl added = string.IsNullOrEmpty(c.Parent)
                    ? BuildControlHelper.AddControlExtensionToDesignWithMap(form.design(), c.FormControl, form, prev, map, begin, true)
                    : map.exists(c.Parent) ? BuildControlHelper.AddControlExtensionToControlWithMap((FormBuildControl)map.lookup(c.Parent), c.FormControl, form, prev, map, begin, true) : null;
                if (added == null) Global.warning("Error while applying extension '" + extension.Name + "'. Unable to apply extension control '" + c.Name + "'");
            }
        }
    }

    /// <summary>Adds the controls of form extensions to a form being built.</summary>
    public static partial class BuildControlHelper
    {
        public static FormBuildControl AddControlExtensionToDesignWithMap(FormBuildDesign design, AxFormControl addControl, Form form, FormBuildControl prevControl, Map formControlMap, bool atBegin, bool withChildren)
            => Add(design, addControl, prevControl, formControlMap, atBegin);

        public static FormBuildControl AddControlExtensionToControlWithMap(FormBuildControl parent, AxFormControl addControl, Form form, FormBuildControl prevControl, Map formControlMap, bool atBegin, bool withChildren)
            => Add(parent, addControl, prevControl, formControlMap, atBegin);

        /// <summary>The control goes after the sibling given, else first (at the beginning) or last.</summary>
        static FormBuildControl Add(FormContainer parent, AxFormControl addControl, FormBuildControl prevControl, Map formControlMap, bool atBegin)
        {
            if (parent == null || addControl == null) return null;
            var existing = parent.OwnerForm?.Find(addControl.Name);
            if (existing != null) return existing;
            var b = (FormBuildControl)FormControlKinds.AddBuildControl(parent, string.IsNullOrEmpty(addControl.Type) ? "String" : addControl.Type, addControl.Name,
                prevControl, prevControl == null && atBegin);
            foreach (var p in addControl.Properties) FormDesigns.SetProperty(b, p.Key, p.Value);
            formControlMap?.insert(addControl.Name, b);
            return b;
        }
    }

    /// <summary>The record-level display and edit methods controls show: a data source's own, the table's, or an
    /// extension class's ("Class.method"), with the data source's current record.</summary>
    internal static class FormDataMethods
    {
        internal static object Call(FormRun run, FormDataSource ds, string method, params object[] value)
        {
            var record = ds?.cursor();
            bool set = value.Length > 0;
            int dot = method.IndexOf('.');
            if (dot > 0)
            {
                // an extension class's method: of the form (its first parameter takes the form) or of the record
                Type ext = XppRuntime.FindType(method.Substring(0, dot));
                string name = method.Substring(dot + 1);
                var target = ext?.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length > 0);
                if (target == null) return null;
                object first = target.GetParameters()[0].ParameterType.IsInstanceOfType(run) ? (object)run : record;
                var args = new List<object> { first };
                if (set) { args.Add(true); args.Add(value[0]); }
                return XppRuntime.Call(null, ext, name, args.ToArray());
            }
            var callArgs = set ? new object[] { true, record, value[0] } : new object[] { record };
            if (ds != null && ds.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase) != null)
                return XppRuntime.Call(ds, null, method, callArgs);
            if (run != null && run.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase) != null)
                return XppRuntime.Call(run, null, method, set ? new object[] { true, value[0] } : new object[0]);
            return record == null ? null : XppRuntime.Call(record, null, method, set ? new object[] { true, value[0] } : new object[0]);
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The chain of command of a form's nested elements: the [ExtensionOf(form, element)] classes' wrappers of a
    /// data source method run in turn, and the last "next" reaches the method's own body.</summary>
    public static partial class FormNestedElementsCoCSubscriptionsManager
    {
        sealed class Frame
        {
            public object Self; public string Method, Element, Form; public List<MethodInfo> Wrappers; public int Index = -1; public Func<object[], object> Original;
        }

        [ThreadStatic] static List<Frame> frames;
        [ThreadStatic] static HashSet<string> bodies;

        static string Key(string method, string element, string form) => (form + "|" + element + "|" + method).ToLowerInvariant();

        static List<MethodInfo> Wrappers(string method, string element, string form)
            => ChainOfCommand.ExtensionsOf(form, element)
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                .Where(m => string.Equals(m.Name, method, StringComparison.Ordinal) && m.GetParameters().Length > 0)
                .ToList();

        /// <summary>Whether extensions wrap the method of that element of that form (false while the method's own body runs).</summary>
        public static bool HasExtensionMethod(string method, string element, string form)
            => !(bodies?.Contains(Key(method, element, form)) ?? false) && Wrappers(method, element, form).Count > 0;

        /// <summary>Starts a chain for an overridden method: its last step runs the method's body.</summary>
        public static void InitializeCoCState(object instance, string method, string element, string form)
        {
            frames = frames ?? new List<Frame>();
            string key = Key(method, element, form);
            frames.Add(new Frame
            {
                Self = instance, Method = method, Element = element, Form = form, Wrappers = Wrappers(method, element, form),
                Original = args =>
                {
                    bodies = bodies ?? new HashSet<string>();
                    bodies.Add(key);
                    try { return XppRuntime.Call(instance, null, method, args.Skip(1).ToArray()); }
                    finally { bodies.Remove(key); }
                }
            });
        }

        /// <summary>Runs the chain InitializeCoCState started (the arguments start with the element itself).</summary>
        public static object MakeCoCNextCallOnNonOverridenMethod(string method, object[] args)
        {
            var frame = frames?.LastOrDefault(f => f.Method == method && f.Index < 0);
            if (frame == null) throw new InvalidOperationException("no chain started for " + method);
            try { return Step(frame, args); }
            finally { frames.Remove(frame); }
        }

        /// <summary>The "next" call from inside a wrapper.</summary>
        public static object MakeCoCNextCall(string method, object[] args)
        {
            var frame = frames?.LastOrDefault(f => f.Method == method && (args == null || args.Length == 0 || ReferenceEquals(f.Self, args[0])));
            if (frame == null) throw new InvalidOperationException("next " + method + " called outside its chain");
            return Step(frame, args);
        }

        /// <summary>Runs a kernel data source method through its wrappers (the element's class does not override it).</summary>
        internal static object RunChain(object self, string method, string element, string form, object[] args, Func<object[], object> kernel)
        {
            frames = frames ?? new List<Frame>();
            var frame = new Frame { Self = self, Method = method, Element = element, Form = form, Wrappers = Wrappers(method, element, form), Original = kernel };
            frames.Add(frame);
            try { return Step(frame, args); }
            finally { frames.Remove(frame); }
        }

        /// <summary>Whether the element's own class overrides the kernel method.</summary>
        internal static bool IsOverridden(object element, string method)
        {
            var m = element.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            return m != null && m.DeclaringType != null && !m.DeclaringType.Assembly.Equals(typeof(FormNestedElementsCoCSubscriptionsManager).Assembly);
        }

        static object Step(Frame frame, object[] args)
        {
            frame.Index++;
            if (frame.Index >= frame.Wrappers.Count) return frame.Original(args ?? new object[0]);
            var m = frame.Wrappers[frame.Index];
            var ps = m.GetParameters();
            var call = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                call[i] = args != null && i < args.Length ? XppRuntime.Convert(args[i], ps[i].ParameterType) : ps[i].HasDefaultValue ? ps[i].DefaultValue : XppRuntime.Default(ps[i].ParameterType);
            try { return m.Invoke(null, call); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }
    }

    /// <summary>The data methods form extensions use, registered on the form as it initialises.</summary>
    public static partial class FormExtensionDataMethodResolver
    {
        public static Action<global::Dynamics.AX.Application.xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string formName)
            => formRun =>
            {
                foreach (var extension in MetadataSupport.FormExtensionsOf(formName))
                    foreach (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl c in extension.Controls)
                        if (c.FormControl != null && c.FormControl.Properties.TryGetValue("DataMethod", out string method) && method.Contains("."))
                        {
                            c.FormControl.Properties.TryGetValue("DataSource", out string ds);
                            (formRun as global::Dynamics.AX.Application.FormRun)?.addDisplayMethod(method, 1, 0, 0, 0, ds, true);
                        }
            };
    }

    public static partial class MetadataSupport
    {
        /// <summary>The form extensions of a form (those named "form.something").</summary>
        public static List<AxFormExtension> FormExtensionsOf(string formName)
        {
            Load();
            lock (gate)
                return extensions.Where(e => e.Key.StartsWith((formName ?? "") + ".", StringComparison.OrdinalIgnoreCase))
                    .OrderBy(e => e.Key, StringComparer.OrdinalIgnoreCase).Select(e => e.Value).ToList();
        }
    }
}
