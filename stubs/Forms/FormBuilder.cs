// Stand-in for the host's forms runtime (not the host itself): builds a form from its class. Data sources come
// from the class's "_X" record fields (the table is the field's type; a plain record stands for the record the
// form is opened on) and from its nested data source classes; controls come from its typed control fields and
// nested control classes, from what __InitializeExtDesign and addControl/addControlEx add, and from the form's
// design file where the form has one (Metadata/AxForm/<form>.xml: design-only containers, joins, bindings).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The kinds of control: the build class and the control class of each, and the template controls.</summary>
    internal static class FormControlKinds
    {
        /// <summary>
        /// The Integer, Real, Date, DateTime, Time and Guid kinds all build and run as string
        /// controls in this stub, unlike the host forms runtime, which gives each of them its own
        /// control class, such as FormIntControl, FormRealControl and FormDateControl.
        /// </summary>
        static readonly Dictionary<string, (Type build, Type runtime)> kinds = new Dictionary<string, (Type, Type)>(StringComparer.OrdinalIgnoreCase)
        {
            { "String", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Integer", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Real", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Date", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "DateTime", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Time", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Guid", (typeof(FormBuildStringControl), typeof(FormStringControl)) },
            { "Int64", (typeof(FormBuildControl), typeof(FormInt64Control)) },
            { "ComboBox", (typeof(FormBuildControl), typeof(FormComboBoxControl)) },
            { "CheckBox", (typeof(FormBuildControl), typeof(FormCheckBoxControl)) },
            { "StaticText", (typeof(FormBuildControl), typeof(FormStaticTextControl)) },
            { "Label", (typeof(FormBuildControl), typeof(FormStaticTextControl)) },
            { "Window", (typeof(FormBuildControl), typeof(FormWindowControl)) },
            { "Image", (typeof(FormBuildControl), typeof(FormImageControl)) },
            { "Button", (typeof(FormBuildButtonControl), typeof(FormButtonControl)) },
            { "CommandButton", (typeof(FormBuildButtonControl), typeof(FormCommandButtonControl)) },
            { "MenuFunctionButton", (typeof(FormBuildFunctionButtonControl), typeof(FormFunctionButtonControl)) },
            { "MenuItemButton", (typeof(FormBuildFunctionButtonControl), typeof(FormFunctionButtonControl)) },
            { "FunctionButton", (typeof(FormBuildFunctionButtonControl), typeof(FormFunctionButtonControl)) },
            { "MenuButton", (typeof(FormBuildMenuButtonControl), typeof(FormMenuButtonControl)) },
            { "ButtonGroup", (typeof(FormBuildButtonGroupControl), typeof(FormButtonGroupControl)) },
            { "ActionPane", (typeof(FormBuildActionPaneControl), typeof(FormActionPaneControl)) },
            { "ActionPaneTab", (typeof(FormBuildActionPaneTabControl), typeof(FormActionPaneTabControl)) },
            { "Group", (typeof(FormBuildGroupControl), typeof(FormGroupControl)) },
            { "Container", (typeof(FormBuildContainerControl), typeof(FormContainerControl)) },
            { "Tab", (typeof(FormBuildTabControl), typeof(FormTabControl)) },
            { "TabPage", (typeof(FormBuildTabPageControl), typeof(FormTabPageControl)) },
            { "Grid", (typeof(FormBuildGridControl), typeof(FormGridControl)) },
            { "ReferenceGroup", (typeof(FormBuildReferenceGroupControl), typeof(FormReferenceGroupControl)) },
            { "PartReference", (typeof(FormBuildPartReferenceControl), typeof(FormPartReferenceControl)) },
            { "Part", (typeof(FormBuildPartReferenceControl), typeof(FormPartReferenceControl)) },
            { "QuickFilter", (typeof(QuickFilterControlBuild), typeof(FormQuickFilterControl)) },
            { "FileUpload", (typeof(FileUploadBuild), typeof(FileUpload)) },
            { "DocumentViewer", (typeof(DocumentViewerBuild), typeof(DocumentViewer)) },
            { "ImageAnnotator", (typeof(ImageAnnotatorBuild), typeof(ImageAnnotator)) },
            { "DocuViewerContainer", (typeof(DocuViewerContainerBuild), typeof(DocuViewerContainer)) },
        };

        /// <summary>The class id of the nearest host class a (form's) class derives from.</summary>
        internal static int HostClassId(Type type)
        {
            Type t = type;
            while (t != null && t.Assembly != typeof(FormControl).Assembly) t = t.BaseType;
            return PredefinedFunctions.ClassName2Id((t ?? type).Name);
        }

        internal static string KindName(object kind)
        {
            if (kind is string s) return s;
            if (kind is FormControlType t) return t == FormControlType.MenuFunctionButton ? "MenuFunctionButton" : t.ToString();
            return ((FormControlType)CastHelper.ObjectToInt(kind)).ToString();
        }

        /// <summary>"FormStringControl", "String" and "StringControl" all name the string kind.</summary>
        static string Normalize(string kind)
        {
            string k = kind ?? "";
            if (kinds.ContainsKey(k)) return k;
            if (k.StartsWith("Form", StringComparison.OrdinalIgnoreCase) && k.Length > 4) k = k.Substring(4);
            if (k.EndsWith("Control", StringComparison.OrdinalIgnoreCase) && k.Length > 7) k = k.Substring(0, k.Length - 7);
            return kinds.ContainsKey(k) ? k : kind ?? "";
        }

        /// <summary>A control class made by its own factory (a template control), by class name.</summary>
        internal static Type TemplateType(string kind)
        {
            var t = XppRuntime.FindType(kind, typeof(FormControl));
            return t != null && !t.IsNested ? t : null;
        }

        internal static (string kind, Type build, Type runtime) Resolve(string kind)
        {
            string k = Normalize(kind);
            if (kinds.TryGetValue(k, out var known)) return (k, known.build, known.runtime);
            var template = TemplateType(kind);
            if (template != null) return (template.Name, BuildTypeOf(template), template);
            throw new ArgumentException("unknown control kind " + kind);
        }

        /// <summary>The build class of a control class: its FormControl attribute's, else the known kind it derives from.</summary>
        internal static Type BuildTypeOf(Type runtime)
        {
            var a = runtime.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.FormControlAttribute), true)
                .Cast<global::Dynamics.AX.Application.Attributes.FormControlAttribute>().FirstOrDefault();
            if (a != null && XppRuntime.FindType(a.BuildClass, typeof(FormBuildControl)) is Type b) return b;
            for (Type t = runtime; t != null && t != typeof(FormControl); t = t.BaseType)
                foreach (var kv in kinds) if (kv.Value.runtime == t) return kv.Value.build;
            return typeof(FormBuildControl);
        }

        internal static string KindOf(Type runtime)
        {
            for (Type t = runtime; t != null && t != typeof(object); t = t.BaseType)
                foreach (var kv in kinds) if (kv.Value.runtime == t) return kv.Key;
            return "String";
        }

        internal static bool IsContainerKind(string kind, Type runtime)
            => typeof(FormContainerControl).IsAssignableFrom(runtime ?? (kinds.TryGetValue(Normalize(kind), out var k) ? k.runtime : typeof(FormControl)));

        /// <summary>Makes a build control of a kind and places it in a container.</summary>
        internal static FormBuildControl AddBuildControl(FormContainer parent, string kind, string name, FormBuildControl anchor, bool before)
        {
            var (k, buildType, runtimeType) = Resolve(kind);
            // a control the form's class declares (a field or nested class) stands in the design until the code adds it
            var declared = parent.OwnerForm?.Find(name);
            if (declared != null && declared.Implicit && declared.Runtime == null)
            {
                declared.ParentContainer?.Children.Remove(declared);
                if (declared.RuntimeType != null && runtimeType.IsAssignableFrom(declared.RuntimeType)) runtimeType = declared.RuntimeType;
            }
            FormBuildControl build = null;
            var factory = runtimeType.GetMethod("__createFormBuildControl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            if (factory != null) build = factory.Invoke(null, new object[] { parent, parent.OwnerForm }) as FormBuildControl;
            if (build == null) build = NewBuild(buildType, parent);
            build.Kind = k;
            build.RuntimeType = runtimeType;
            build.NameValue = name ?? "";
            parent.Insert(build, anchor, before);
            return build;
        }

        internal static FormBuildControl NewBuild(Type buildType, FormContainer parent)
        {
            var ctor = buildType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(FormContainer) }, null);
            var b = ctor != null ? (FormBuildControl)ctor.Invoke(new object[] { parent }) : (FormBuildControl)Activator.CreateInstance(buildType, true);
            b.ParentContainer = parent;
            b.OwnerForm = parent?.OwnerForm;
            return b;
        }
    }

    /// <summary>Builds forms from their classes and makes their controls, data sources and parts.</summary>
    internal static class FormBuilder
    {
        const BindingFlags Instance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly HashSet<FormRun> made = new HashSet<FormRun>();

        /// <summary>The form's build (design and data sources), made when the form's class calls new.</summary>
        internal static void Build(FormRun run)
        {
            Type type = run.GetType();
            string name = run.ArgsValue?.name();
            if (string.IsNullOrEmpty(name) || (XppRuntime.FindType(name, typeof(FormRun)) is Type named && named != type && !named.IsAssignableFrom(type)))
                name = run is TableForm tf ? tf.TableName : type.Name;
            var form = new Form(name) { Run = run };
            run.FormValue = form;
            run.DesignValue = new FormDesign(run);

            var model = FormDesigns.Find(name);
            if (model != null) FormDesigns.Apply(model, form);
            else if (MetadataSupport.FormDesigns.TryGetValue(name, out var axDesign))
            {
                form.Design.StyleValue = (FormStyle)(int)axDesign.Style;
                form.Design.WindowTypeValue = FormDesigns.WindowType((int)axDesign.WindowType);
                form.Design.CaptionValue = axDesign.Caption ?? "";
            }
            run.DescribeForm(form);
            // data sources that the form's own (design-time) extensions add
            if (!(run is TableForm))
                foreach (var extension in MetadataSupport.FormExtensionsOf(name))
                    foreach (AxFormDataSource d in extension.DataSources)
                        if (form.dataSource(d.Name) == null) form.DataSources.Add(new FormBuildDataSource(form, d.Name, XppRuntime.TableId(d.Table)));

            // data sources: the class's _X record fields, X_ds data source fields and _X_q query fields
            var fields = AllFields(type);
            foreach (var f in fields)
            {
                string ds = null;
                if (f.Name.StartsWith("_") && typeof(Common).IsAssignableFrom(f.FieldType)
                    && fields.Any(x => x.Name == f.Name + "_q" || x.Name == f.Name.Substring(1) + "_ds")) ds = f.Name.Substring(1);
                else if (f.Name.EndsWith("_ds") && typeof(FormDataSource).IsAssignableFrom(f.FieldType)) ds = f.Name.Substring(0, f.Name.Length - 3);
                else if (f.Name.StartsWith("_") && f.Name.EndsWith("_q") && f.FieldType == typeof(Query)) ds = f.Name.Substring(1, f.Name.Length - 3);
                if (string.IsNullOrEmpty(ds) || form.dataSource(ds) != null) continue;
                var record = fields.FirstOrDefault(x => x.Name == "_" + ds && typeof(Common).IsAssignableFrom(x.FieldType));
                int table = record != null ? (record.FieldType == typeof(Common) ? 0 : XppRuntime.TableId(record.FieldType.Name))
                    : XppRuntime.IsTable(ds) ? XppRuntime.TableId(ds) : 0;
                form.DataSources.Add(new FormBuildDataSource(form, ds, table));
            }
            MatchDataSourceClasses(type, form);

            // controls: typed control fields and nested control classes
            var nestedControls = NestedOf(type, typeof(FormControl)).ToList();
            foreach (var f in fields.Where(x => typeof(FormControl).IsAssignableFrom(x.FieldType)))
            {
                if (f.Name.EndsWith("Control", StringComparison.OrdinalIgnoreCase) && f.Name.Length > 7
                    && (nestedControls.Any(n => string.Equals(n.Name, f.Name.Substring(0, f.Name.Length - 7), StringComparison.OrdinalIgnoreCase))
                        || form.Find(f.Name.Substring(0, f.Name.Length - 7)) != null)) continue;
                var nested = nestedControls.FirstOrDefault(n => string.Equals(n.Name, f.Name, StringComparison.OrdinalIgnoreCase));
                AddIfMissing(form, nested?.Name ?? f.Name, nested ?? f.FieldType);
            }
            foreach (var n in nestedControls) AddIfMissing(form, n.Name, n);
            foreach (var b in form.AllControls())
            {
                var nested = nestedControls.FirstOrDefault(n => string.Equals(n.Name, b.NameValue, StringComparison.OrdinalIgnoreCase));
                if (nested != null && (b.RuntimeType == null || b.RuntimeType.IsAssignableFrom(nested))) b.RuntimeType = nested;
            }
            MakeDataSources(run);
        }

        static void AddIfMissing(Form form, string name, Type runtime)
        {
            var existing = form.Find(name);
            if (existing != null)
            {
                if (existing.RuntimeType == null || existing.RuntimeType.IsAssignableFrom(runtime)) existing.RuntimeType = runtime;
                return;
            }
            string kind = FormControlKinds.KindOf(runtime);
            var build = FormControlKinds.NewBuild(FormControlKinds.BuildTypeOf(runtime), form.Design);
            build.Implicit = true;
            build.Kind = kind;
            build.RuntimeType = runtime;
            build.NameValue = name;
            form.Design.Insert(build, null, false);
        }

        internal static List<FieldInfo> AllFields(Type type)
        {
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(FormRun) && t != typeof(object); t = t.BaseType)
                list.AddRange(t.GetFields(Instance | BindingFlags.DeclaredOnly));
            return list;
        }

        static IEnumerable<Type> NestedOf(Type type, Type baseType)
        {
            for (Type t = type; t != null && t != typeof(FormRun) && t != typeof(object); t = t.BaseType)
                foreach (var n in t.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
                    if (baseType.IsAssignableFrom(n) && !n.IsAbstract) yield return n;
        }

        static string Key(string s) => (s ?? "").Replace("_", "").ToLowerInvariant();

        /// <summary>Pairs the form's nested data source classes with its data sources: by name ("DocuRef",
        /// "DocuRefDataSource", "DocuRef_Rel" to "DocuRefRelDataSource", "TagRef_E2" to "TagRefDataSource"), and
        /// the one class left with the one data source left.</summary>
        static void MatchDataSourceClasses(Type type, Form form)
        {
            var classes = NestedOf(type, typeof(FormDataSource)).ToList();
            var free = form.DataSources.Where(d => d.RuntimeType == null).ToList();
            foreach (var ds in free.ToList())
            {
                string k = Key(ds.NameValue), k2 = Key(ds.NameValue.EndsWith("_E2") ? ds.NameValue.Substring(0, ds.NameValue.Length - 3) : ds.NameValue);
                var c = classes.FirstOrDefault(x => Key(x.Name) == k || Key(x.Name) == k + "datasource")
                        ?? classes.FirstOrDefault(x => Key(x.Name) == k2 + "datasource");
                if (c == null) continue;
                ds.RuntimeType = c;
                classes.Remove(c);
                free.Remove(ds);
            }
            if (classes.Count == 1 && free.Count == 1) free[0].RuntimeType = classes[0];
        }

        static void MakeDataSources(FormRun run)
        {
            run.DataSourceList.Clear();
            foreach (var b in run.FormValue.DataSources)
            {
                FormDataSource ds = null;
                if (b.RuntimeType != null)
                {
                    var ctor = b.RuntimeType.GetConstructor(Instance, null, new[] { typeof(IntPtr), typeof(object) }, null);
                    ds = ctor != null ? (FormDataSource)ctor.Invoke(new object[] { IntPtr.Zero, run }) : (FormDataSource)Activator.CreateInstance(b.RuntimeType, true);
                    SetFormFields(ds, run);
                }
                ds = ds ?? new FormDataSource();
                ds.Attach(run, b);
                run.DataSourceList.Add(ds);
            }
            foreach (var ds in run.DataSourceList)
            {
                if (string.IsNullOrEmpty(ds.Build.JoinSourceName)) continue;
                ds.JoinSource = run.dataSource(ds.Build.JoinSourceName) as FormDataSource;
                if (ds.JoinSource == null) continue;
                if (ds.IsJoined) ds.JoinSource.Joined.Add(ds); else ds.JoinSource.Linked.Add(ds);
            }
        }

        /// <summary>A nested element made without the form (no constructor takes it) gets its form fields set.</summary>
        static void SetFormFields(object element, FormRun run)
        {
            for (Type t = element.GetType(); t != null && t.IsNested; t = t.BaseType)
                foreach (var f in t.GetFields(Instance | BindingFlags.DeclaredOnly))
                    if ((f.Name == "_form" || f.Name == "_element" || f.Name == "form" || f.Name == "element") && f.FieldType.IsInstanceOfType(run) && f.GetValue(element) == null)
                        f.SetValue(element, run);
        }

        internal static bool Made(FormRun run) { lock (made) return made.Contains(run); }

        /// <summary>Makes the running controls of the form's build controls (as init does).</summary>
        internal static void MakeRuntimeControls(FormRun run)
        {
            foreach (var b in run.FormValue.AllControls().ToList()) if (b.Runtime == null) MakeRuntimeControl(run, b);
            lock (made) made.Add(run);
            XppRuntime.Resetting -= Forget;
            XppRuntime.Resetting += Forget;
        }

        static void Forget() { lock (made) made.Clear(); }

        internal static FormControl MakeRuntimeControl(FormRun run, FormBuildControl build)
        {
            if (build.Runtime != null) return build.Runtime;
            Type t = build.RuntimeType ?? FormControlKinds.Resolve(build.Kind).runtime;
            FormControl control = null;
            if (t.IsNested)
            {
                var ctor = t.GetConstructor(Instance, null, new[] { typeof(IntPtr), typeof(object) }, null);
                control = ctor != null ? (FormControl)ctor.Invoke(new object[] { IntPtr.Zero, run }) : (FormControl)Activator.CreateInstance(t, true);
                SetFormFields(control, run);
            }
            else
            {
                var factory = t.GetMethod("__createFormControl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(FormBuildControl), typeof(FormRun) }, null);
                if (factory != null) control = factory.Invoke(null, new object[] { build, run }) as FormControl;
                if (control == null)
                {
                    var ctor = t.GetConstructors(Instance).FirstOrDefault(c => c.GetParameters().Length == 2 && c.GetParameters()[0].ParameterType.IsInstanceOfType(build)
                                                                              && c.GetParameters()[1].ParameterType.IsInstanceOfType(run));
                    if (ctor != null) control = (FormControl)ctor.Invoke(new object[] { build, run });
                }
                if (control == null)
                {
                    var ctor = t.GetConstructor(Instance, null, new[] { typeof(IntPtr) }, null);
                    control = ctor != null ? (FormControl)ctor.Invoke(new object[] { IntPtr.Zero }) : (FormControl)Activator.CreateInstance(t, true);
                }
            }
            if (control.Build == null || control.Run == null) control.Attach(build, run);
            build.Runtime = control;
            var apply = control.GetType().GetMethod("applyBuild", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (apply != null && apply.DeclaringType != typeof(FormControl)) Invoke(apply, control);
            return control;
        }

        static void Invoke(MethodInfo m, object target, params object[] args)
        {
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>The form's nested class for a data source field (named as the field), else a plain field object.</summary>
        internal static FormDataObject MakeDataObject(FormRun run, FormDataSource ds, string field)
        {
            var c = NestedOf(run.GetType(), typeof(FormDataObject)).Where(n => string.Equals(n.Name, field, StringComparison.OrdinalIgnoreCase)).ToList();
            if (c.Count == 0) return new FormDataObject();
            var pick = c.FirstOrDefault(n => (run.FormValue.DataFieldImplementations.TryGetValue(ds.NameValue + "." + field, out string impl) && impl.EndsWith(n.Name)))
                       ?? c[0];
            var ctor = pick.GetConstructor(Instance, null, new[] { typeof(IntPtr), typeof(object) }, null);
            var o = ctor != null ? (FormDataObject)ctor.Invoke(new object[] { IntPtr.Zero, run }) : (FormDataObject)Activator.CreateInstance(pick, true);
            SetFormFields(o, run);
            return o;
        }

        /// <summary>Opens the form's parts: each part form runs with this form as its caller and follows one of its data sources.</summary>
        internal static void OpenParts(FormRun run)
        {
            foreach (var b in run.FormValue.AllControls().OfType<FormBuildPartReferenceControl>().ToList())
            {
                if (!b.visible() || string.IsNullOrEmpty(b.targetName())) continue;
                var control = run.Runtime(b) as FormPartControl;
                if (control == null || control.PartRun != null) continue;
                var ds = run.dataSource(b.dataSource()) as FormDataSource ?? run.FirstDataSource();
                var args = new Args(run);
                args.name(b.targetName());
                args.menuItemName(b.targetName());
                if (ds != null) args.record(ds.cursor());
                try
                {
                    var part = HostForms.Create(b.targetName(), args);
                    if (part == null) continue;
                    part.IsPart = true;
                    part.OwnerForm = run;
                    part.OwnerDataSource = ds;
                    control.PartRun = part;
                    run.Parts.Add(part);
                    run.formpartIdToControl.insert(b.IdValue, control);
                    part.init();
                    part.run();
                }
                catch (Exception e)
                {
                    HostForms.Fail("part " + b.targetName() + " on " + run.name(), e);
                }
            }
        }
    }
}
