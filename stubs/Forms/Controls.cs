// Stand-in for the host's forms runtime (not the host itself): the running form's design and its controls.
// A control keeps its value, text, label, visibility and enabled state; a control bound to a data source field
// shows and writes the field of the data source's current record.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The design of a running form: the root of its controls.</summary>
    public partial class FormDesign : XppObjectBase
    {
        internal readonly FormRun Run;

        public FormDesign() { }
        internal FormDesign(FormRun run) { Run = run; }

        public virtual FormControl controlName(object name) => Run?.FindControl(CastHelper.ObjectToString(name));
        public virtual FormControl control(object nameOrId) => nameOrId is string s ? controlName(s) : Run?.ControlById(CastHelper.ObjectToInt(nameOrId));
        public virtual int controlCount() => Run?.form().design().controlCount() ?? 0;
        public virtual FormControl controlNum(int number) => Run?.Runtime(Run.form().design().controlNum(number));

        /// <summary>Removes a control (by id, name or the control itself) and the controls inside it.</summary>
        public virtual void removeControl(object control)
        {
            var c = control as FormControl ?? (control is string s ? controlName(s) : Run?.ControlById(CastHelper.ObjectToInt(control)));
            c?.Remove();
        }

        public virtual FormEnumValue<FormWindowType> windowType() => Run?.form().design().windowType() ?? default;
        public virtual FormEnumValue<FormStyle> style() => Run?.form().design().style() ?? default;
        public virtual string caption() => Run?.form().design().caption() ?? "";
        public virtual string caption(string value) => Run?.form().design().caption(value) ?? "";

        public virtual FormControl addControl(object kind, string name) => Run?.AddRuntimeControl(Run.form().design(), FormControlKinds.KindName(kind), name, null, false);
        public virtual FormControl addControlEx(string kind, string name, object anchor = null, bool before = false)
            => Run?.AddRuntimeControl(Run.form().design(), kind, name, (anchor as FormControl)?.Build ?? anchor as FormBuildControl, before);
    }

    /// <summary>A control of a running form.</summary>
    public partial class FormControl : XppObjectBase
    {
        public static int __k_FormControlId => PredefinedFunctions.ClassName2Id("FormControl");

        internal FormBuildControl Build;
        internal FormRun Run;
        internal object ValueObject;
        internal bool Removed;
        internal readonly Dictionary<string, (string method, object target)> Overrides = new Dictionary<string, (string, object)>(StringComparer.OrdinalIgnoreCase);

        public FormControl() { }
        public FormControl(IntPtr handle) { }

        internal virtual void Attach(FormBuildControl build, FormRun run)
        {
            Build = build;
            Run = run;
            if (build != null) build.Runtime = this;
        }

        /// <summary>A build property changed after the control was made (the build and the control share their properties).</summary>
        internal virtual void BuildPropertyChanged(string name, object value) { }

        internal object Prop(string name, object fallback = null) => Build != null && Build.Properties.TryGetValue(name, out object v) ? v : fallback;
        internal T SetProp<T>(string name, T value) { if (Build != null) Build.Properties[name] = value; return value; }

        /// <summary>The class id of the host's control class (a form's own control class counts as the host class it derives from).</summary>
        public override int handle() => FormControlKinds.HostClassId(GetType());

        public virtual FormRun formRun() => Run;
        public virtual FormBuildControl build() => Build;
        public virtual int id() => Build?.IdValue ?? 0;
        public override string name() => Build?.NameValue ?? "";
        public virtual FormControl parentControl() => (Build?.ParentContainer as FormBuildControl)?.Runtime ?? (Build?.ParentContainer is FormBuildControl pb ? Run?.Runtime(pb) : null);

        public virtual bool visible() => CastHelper.ToBoolean(Prop("Visible", true));
        public virtual bool visible(bool value) => SetProp("Visible", value);
        public virtual bool visible(object value) => SetProp("Visible", CastHelper.ToBoolean(value));
        public virtual bool enabled() => CastHelper.ToBoolean(Prop("Enabled", true));
        public virtual bool enabled(bool value) => SetProp("Enabled", value);
        public virtual bool allowEdit() => CastHelper.ToBoolean(Prop("AllowEdit", true));
        public virtual bool allowEdit(bool value) => SetProp("AllowEdit", value);
        public virtual void heightMode(int value) => SetProp("HeightMode", value);
        public virtual void widthMode(int value) => SetProp("WidthMode", value);
        public virtual int widthMode() => CastHelper.ObjectToInt(Prop("WidthMode", 0));
        public virtual int heightMode() => CastHelper.ObjectToInt(Prop("HeightMode", 0));
        public virtual void width(object value, object mode = null) { SetProp("Width", CastHelper.ObjectToInt(value)); if (mode != null) SetProp("WidthMode", CastHelper.ObjectToInt(mode)); }
        public virtual void height(object value, object mode = null) { SetProp("Height", CastHelper.ObjectToInt(value)); if (mode != null) SetProp("HeightMode", CastHelper.ObjectToInt(mode)); }
        public virtual int widthValue() => CastHelper.ObjectToInt(Prop("Width", 0));
        public virtual int heightValue() => CastHelper.ObjectToInt(Prop("Height", 0));
        public virtual void extendedStyle(object value) => SetProp("ExtendedStyle", value);
        public virtual string label() => CastHelper.ObjectToString(Prop("Label", ""));
        public virtual string label(string value) => SetProp("Label", value ?? "");
        public virtual string helpText() => CastHelper.ObjectToString(Prop("HelpText", ""));
        public virtual string helpText(string value) => SetProp("HelpText", value ?? "");

        /// <summary>The data source the control is bound to (its own, or the one of the container it sits in).</summary>
        public virtual FormDataSource dataSourceObject()
        {
            for (FormContainer b = Build; b is FormBuildControl bc; b = bc.ParentContainer)
            {
                string ds = bc.dataSource();
                if (!string.IsNullOrEmpty(ds)) return Run?.dataSource(ds) as FormDataSource;
            }
            return null;
        }

        public virtual XppObjectBase formDataSourceBindingObject() => dataSourceObject();

        /// <summary>The table and field the control shows, when it is bound to a field.</summary>
        public virtual FieldBinding fieldBinding()
        {
            var ds = dataSourceObject();
            string field = Build?.dataField();
            if (ds == null || string.IsNullOrEmpty(field)) return null;
            return new FieldBinding(ds.table(), field);
        }

        /// <summary>The control's value: the bound field of the current record, a data method's result, or its own.</summary>
        public virtual object ControlValue()
        {
            var ds = dataSourceObject();
            string field = Build?.dataField(), method = Build?.dataMethod();
            if (ds != null && !string.IsNullOrEmpty(field)) return ds.cursor()?.getFieldValue(field);
            if (!string.IsNullOrEmpty(method)) return FormDataMethods.Call(Run, ds, method);
            return ValueObject;
        }

        internal virtual void SetControlValue(object value)
        {
            var ds = dataSourceObject();
            string field = Build?.dataField();
            if (ds != null && !string.IsNullOrEmpty(field)) ds.SetFieldFromControl(field, value);
            else if (!string.IsNullOrEmpty(Build?.dataMethod())) FormDataMethods.Call(Run, ds, Build.dataMethod(), value);
            else ValueObject = value;
        }

        public virtual string valueStr() => CastHelper.ObjectToString(ControlValue());

        /// <summary>Runs another object's method in place of one of this control's methods (a control made in code).</summary>
        public virtual void registerOverrideMethod(string method, string handlerMethod, object handler = null)
            => Overrides[method ?? ""] = (handlerMethod, handler ?? Run);

        internal bool RunOverride(string method, out object result, params object[] args)
        {
            result = null;
            if (!Overrides.TryGetValue(method, out var o)) return false;
            result = XppRuntime.Call(o.target, null, o.method, new object[] { this }.Concat(args).ToArray());
            return true;
        }

        internal void Remove()
        {
            foreach (var child in Build?.Children.ToList() ?? new List<FormBuildControl>()) child.Runtime?.Remove();
            Removed = true;
            Build?.ParentContainer?.Children.Remove(Build);
            Run?.ControlRemoved(this);
        }

        public override string ToString() => GetType().Name + " " + name();
    }

    /// <summary>The table and field a control is bound to.</summary>
    public partial class FieldBinding : XppObjectBase
    {
        readonly int table;
        readonly string field;
        public FieldBinding() { }
        public FieldBinding(int tableId, string fieldName) { table = tableId; field = fieldName ?? ""; }
        public virtual int tableId() => table;
        public virtual int fieldId() => XppRuntime.FieldExists(table, field) ? XppRuntime.FieldId(table, field) : 0;
        public virtual string fieldName() => field;
        public virtual string tableName() => XppRuntime.TableName(table);
    }

    /// <summary>A control that holds other controls.</summary>
    public partial class FormContainerControl : FormControl
    {
        public FormContainerControl() { }
        public FormContainerControl(IntPtr handle) : base(handle) { }

        public virtual int controlCount() => Build?.Children.Count ?? 0;
        public virtual FormControl controlNum(int number) => Run?.Runtime(Build?.controlNum(number));

        /// <summary>Adds a control of a built-in kind inside this one, while the form runs.</summary>
        public virtual object addControl(object kind, string name, object anchor = null)
            => Run?.AddRuntimeControl(Build, FormControlKinds.KindName(kind), name, (anchor as FormControl)?.Build, false);

        /// <summary>Adds a control of a kind or a control class inside this one, while the form runs.</summary>
        public virtual FormControl addControlEx(string kind, string name, object anchor = null, bool before = false)
            => Run?.AddRuntimeControl(Build, kind, name, (anchor as FormControl)?.Build ?? anchor as FormBuildControl, before);

        public virtual void caption(string value) => SetProp("Caption", value ?? "");
    }

    public partial class FormGroupControl : FormContainerControl
    {
        public FormGroupControl() { }
        public FormGroupControl(IntPtr handle) : base(handle) { }
        public virtual string caption() => CastHelper.ObjectToString(Prop("Caption", ""));
    }

    public partial class FormTabControl : FormContainerControl
    {
        public FormTabControl() { }
        public FormTabControl(IntPtr handle) : base(handle) { }
        public virtual int tab() => CastHelper.ObjectToInt(Prop("Tab", 1));
        public virtual int tab(int value) => SetProp("Tab", value);
    }

    public partial class FormTabPageControl : FormContainerControl
    {
        public FormTabPageControl() { }
        public FormTabPageControl(IntPtr handle) : base(handle) { }

        /// <summary>The page is shown (the user opens it).</summary>
        public virtual void expand() => SetProp("Expanded", true);
        public virtual void collapse() => SetProp("Expanded", false);
        public virtual bool isExpanded() => CastHelper.ToBoolean(Prop("Expanded", false));
        public virtual void activatePage() { if (parentControl() is FormTabControl tab) tab.tab(tab.Build.Children.IndexOf(Build) + 1); expand(); }
    }

    /// <summary>A grid: its columns are the controls inside it; its rows are the data source's records.</summary>
    public partial class FormGridControl : FormContainerControl
    {
        public static int __k_FormGridControlId => PredefinedFunctions.ClassName2Id("FormGridControl");
        public FormGridControl() { }
        public FormGridControl(IntPtr handle) : base(handle) { }

        /// <summary>The user enters the grid (selects a row in it).</summary>
        public virtual void enter() { }

        /// <summary>Sorts the grid's data source on the column's field.</summary>
        public virtual int sort(SortOrder sortDirection) => 0;
        public virtual void multiSelect(bool value) => SetProp("MultiSelect", value);
    }

    public partial class FormReferenceGroupControl : FormContainerControl
    {
        public static int __k_FormReferenceGroupControlId => PredefinedFunctions.ClassName2Id("FormReferenceGroupControl");
        public FormReferenceGroupControl() { }
        public FormReferenceGroupControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormButtonGroupControl : FormContainerControl
    {
        public FormButtonGroupControl() { }
        public FormButtonGroupControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormActionPaneControl : FormContainerControl
    {
        public FormActionPaneControl() { }
        public FormActionPaneControl(IntPtr handle) : base(handle) { }
        public virtual void style(object value) => SetProp("Style", value);
    }

    public partial class FormActionPaneTabControl : FormContainerControl
    {
        public FormActionPaneTabControl() { }
        public FormActionPaneTabControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormMenuButtonControl : FormContainerControl
    {
        public FormMenuButtonControl() { }
        public FormMenuButtonControl(IntPtr handle) : base(handle) { }
        public virtual string text() => CastHelper.ObjectToString(Prop("Text", ""));
        public virtual string text(object value) => SetProp("Text", CastHelper.ObjectToString(value));
    }

    /// <summary>A string control: the user types text into it.</summary>
    public partial class FormStringControl : FormControl
    {
        public static int __k_FormStringControlId => PredefinedFunctions.ClassName2Id("FormStringControl");
        public FormStringControl() { }
        public FormStringControl(IntPtr handle) : base(handle) { }

        public virtual string text() => CastHelper.ObjectToString(ControlValue());
        public virtual string text(string value) { SetControlValue(value ?? ""); return text(); }
        public virtual void multiLine(bool value) => SetProp("MultiLine", value);
        public virtual void showLabel(bool value) => SetProp("ShowLabel", value);

        /// <summary>The text changes while the user types.</summary>
        public virtual void textChange() { }
        /// <summary>The user leaves the control with a new value; false keeps the user in it.</summary>
        public virtual bool validate() => FormControlKernel.ValidateBound(this);
        /// <summary>The value has changed (after validate).</summary>
        public virtual bool modified() => FormControlKernel.ModifiedBound(this);
        /// <summary>The user opens the lookup of the control.</summary>
        public virtual void lookup() => FormControlKernel.LookupBound(this);
        public virtual void enter() { }
        public virtual int sort(SortOrder sortDirection) => 0;
        /// <summary>The user follows the value's link (go to the main table).</summary>
        public virtual void jumpRef() { RunOverride("jumpRef", out _); }
    }

    /// <summary>An integer (int64) control.</summary>
    public partial class FormInt64Control : FormControl
    {
        public FormInt64Control() { }
        public FormInt64Control(IntPtr handle) : base(handle) { }
        public virtual long value() => CastHelper.ObjectToInt64(ControlValue());
        public virtual long value(long value) { SetControlValue(value); return this.value(); }
        public virtual string text() => CastHelper.ObjectToString(ControlValue());
        public virtual string text(string value) { SetControlValue(CastHelper.ObjectToInt64(value)); return text(); }
        public virtual bool validate() => FormControlKernel.ValidateBound(this);
        public virtual bool modified() => FormControlKernel.ModifiedBound(this);
        public virtual void lookup() => FormControlKernel.LookupBound(this);
    }

    /// <summary>A combo box: the user picks one of the values of an enum.</summary>
    public partial class FormComboBoxControl : FormControl
    {
        public FormComboBoxControl() { }
        public FormComboBoxControl(IntPtr handle) : base(handle) { }
        public virtual int selection() => CastHelper.ObjectToInt(ControlValue());
        public virtual int selection(object value) { SetControlValue(CastHelper.ObjectToInt(value)); return selection(); }
        public virtual string text() => CastHelper.ObjectToString(ControlValue());
        public virtual bool modified() => FormControlKernel.ModifiedBound(this);
        public virtual bool validate() => true;
    }

    public partial class FormCheckBoxControl : FormControl
    {
        public FormCheckBoxControl() { }
        public FormCheckBoxControl(IntPtr handle) : base(handle) { }
        public virtual int value() => CastHelper.ObjectToInt(ControlValue());
        public virtual int value(object value) { SetControlValue(CastHelper.ToBoolean(value) ? 1 : 0); return this.value(); }
        public virtual bool checked_() => value() != 0;
        public virtual bool modified() => FormControlKernel.ModifiedBound(this);
    }

    public partial class FormStaticTextControl : FormControl
    {
        public FormStaticTextControl() { }
        public FormStaticTextControl(IntPtr handle) : base(handle) { }
        public virtual string text() => CastHelper.ObjectToString(ControlValue());
        public virtual string text(object value) { SetControlValue(CastHelper.ObjectToString(value)); return text(); }
    }

    /// <summary>A window (image) control; the user can click it.</summary>
    public partial class FormWindowControl : FormControl
    {
        public FormWindowControl() { }
        public FormWindowControl(IntPtr handle) : base(handle) { }
        public virtual void clicked() { RunOverride("clicked", out _); }
        public virtual object image() => ControlValue();
        public virtual void imageName(string value) => SetProp("ImageName", value ?? "");
    }

    public partial class FormImageControl : FormWindowControl
    {
        public FormImageControl() { }
        public FormImageControl(IntPtr handle) : base(handle) { }
    }

    /// <summary>A button; clicking runs clicked (and the handlers subscribed to the click).</summary>
    public partial class FormButtonControl : FormControl
    {
        public FormButtonControl() { }
        public FormButtonControl(IntPtr handle) : base(handle) { }
        public virtual void clicked() { RunOverride("clicked", out _); }
        public virtual string text() => CastHelper.ObjectToString(Prop("Text", ""));
        public virtual string text(string value) => SetProp("Text", value ?? "");
        public virtual void buttonDisplay(object value) => SetProp("ButtonDisplay", value);
        public virtual void big(bool value) => SetProp("Big", value);
        public virtual void normalImage(string value) => SetProp("NormalImage", value ?? "");
    }

    /// <summary>A command button: clicking runs its command on the form (next or previous record, refresh...).</summary>
    public partial class FormCommandButtonControl : FormButtonControl
    {
        public FormCommandButtonControl() { }
        public FormCommandButtonControl(IntPtr handle) : base(handle) { }
        public virtual string command() => CastHelper.ObjectToString(Prop("Command", ""));
        public virtual string command(string value) => SetProp("Command", value ?? "");
        public override void clicked()
        {
            if (RunOverride("clicked", out _)) return;
            FormControlKernel.RunCommand(this, command());
        }
    }

    /// <summary>A menu item button: clicking opens the menu item with this form as caller.</summary>
    public partial class FormFunctionButtonControl : FormButtonControl
    {
        public FormFunctionButtonControl() { }
        public FormFunctionButtonControl(IntPtr handle) : base(handle) { }
        public virtual string menuItemName() => CastHelper.ObjectToString(Prop("MenuItemName", ""));
        public virtual string menuItemName(string value) => SetProp("MenuItemName", value ?? "");
        public virtual void multiSelect(object value) => SetProp("MultiSelect", value);
        public virtual string text(object value) => SetProp("Text", CastHelper.ObjectToString(value));
        public override void clicked()
        {
            if (RunOverride("clicked", out _)) return;
            if (string.IsNullOrEmpty(menuItemName())) return;
            var args = new Args(Run);
            var ds = dataSourceObject() ?? Run?.FirstDataSource();
            if (ds != null) args.record(ds.cursor());
            // Every menu item runs as a display menu item here, whatever the button's menu item
            // type, unlike the host, which opens action and output menu items as their own type.
            new MenuFunction(menuItemName(), MenuItemType.Display).run(args);
        }
    }

    /// <summary>The search box over a list: typing filters the target grid's data source on the default column.</summary>
    public partial class FormQuickFilterControl : FormStringControl
    {
        public FormQuickFilterControl() { }
        public FormQuickFilterControl(IntPtr handle) : base(handle) { }
        public override bool modified() { FormControlKernel.QuickFilter(this); return true; }
    }

    /// <summary>A form part on a form: the part form runs with this form as its caller.</summary>
    public partial class FormPartControl : FormContainerControl
    {
        public static int __k_FormPartControlId => PredefinedFunctions.ClassName2Id("FormPartControl");
        internal FormRun PartRun;
        public FormPartControl() { }
        public FormPartControl(IntPtr handle) : base(handle) { }
        public virtual FormRun getPartFormRun() => PartRun;
        public virtual string targetName() => CastHelper.ObjectToString(Prop("TargetName", ""));
        public virtual string targetName(string value) => SetProp("TargetName", value ?? "");
    }

    public partial class FormPartReferenceControl : FormPartControl
    {
        public static int __k_FormPartReferenceControlId => PredefinedFunctions.ClassName2Id("FormPartReferenceControl");
        public FormPartReferenceControl() { }
        public FormPartReferenceControl(IntPtr handle) : base(handle) { }
        public virtual void Expand(bool value) => SetProp("Expanded", value);
        public virtual bool isExpanded() => CastHelper.ToBoolean(Prop("Expanded", false));
    }

    /// <summary>What the controls do when their own methods do not say otherwise.</summary>
    internal static class FormControlKernel
    {
        /// <summary>A bound control's value is valid when the data source field validates.</summary>
        internal static bool ValidateBound(FormControl control)
        {
            var ds = control.dataSourceObject();
            string field = control.Build?.dataField();
            if (ds == null || string.IsNullOrEmpty(field)) return true;
            var obj = ds.@object(field);
            return obj == null || obj.validate();
        }

        internal static bool ModifiedBound(FormControl control)
        {
            var ds = control.dataSourceObject();
            string field = control.Build?.dataField();
            if (ds == null || string.IsNullOrEmpty(field)) return true;
            var obj = ds.@object(field);
            obj?.modified();
            return true;
        }

        internal static void LookupBound(FormControl control)
        {
            var ds = control.dataSourceObject();
            string field = control.Build?.dataField();
            if (ds == null || string.IsNullOrEmpty(field)) return;
            ds.@object(field)?.lookup(control, control.valueStr());
        }

        internal static void RunCommand(FormControl control, string command)
        {
            var ds = control.dataSourceObject() ?? control.Run?.FirstDataSource();
            switch ((command ?? "").ToLowerInvariant())
            {
                // Command names other than the ones matched below do nothing in this stub, so
                // commands such as new, delete or save are silently ignored, unlike the host,
                // where a command button also creates, deletes or saves records.
                case "next": case "nextrecord": ds?.next(); break;
                case "prev": case "previous": case "prevrecord": case "previousrecord": ds?.prev(); break;
                case "first": case "firstrecord": ds?.first(); break;
                case "last": case "lastrecord": ds?.last(); break;
                case "refresh": ds?.research(true); break;
                case "close": control.Run?.close(); break;
            }
        }

        internal static void QuickFilter(FormQuickFilterControl control)
        {
            var build = control.Build as QuickFilterControlBuild;
            var grid = control.Run?.FindControl(build?.targetControlName() ?? "");
            var ds = grid?.dataSourceObject();
            if (ds == null) return;
            string column = build?.defaultColumnName();
            var col = string.IsNullOrEmpty(column) ? null : control.Run.FindControl(column);
            string field = col?.Build?.dataField();
            if (string.IsNullOrEmpty(field)) field = grid.Build.Descendants().Select(c => c.dataField()).FirstOrDefault(f => !string.IsNullOrEmpty(f));
            if (string.IsNullOrEmpty(field)) return;
            var range = SysQuery.findOrCreateRange(ds.queryBuildDataSource(), XppRuntime.FieldId(ds.table(), field));
            string text = control.text();
            range.value(string.IsNullOrEmpty(text) ? "" : SysQuery.valueLike(text));
            ds.executeQuery();
        }
    }
}
