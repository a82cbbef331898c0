// Stand-in for the host's forms runtime (not the host itself): the build side of a form. A Form holds its
// design (a tree of build controls) and its build data sources; FormRun turns them into the running form.
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Anything that holds build controls: the design and the container controls.</summary>
    public partial class FormContainer : XppObjectBase
    {
        internal readonly List<FormBuildControl> Children = new List<FormBuildControl>();
        internal FormContainer ParentContainer;
        internal Form OwnerForm;

        public FormContainer() { }

        public virtual int controlCount() => Children.Count;

        public virtual FormBuildControl controlNum(int number) => number >= 1 && number <= Children.Count ? Children[number - 1] : null;

        /// <summary>Adds a control of a kind (a control type name or a control class name) after the given control, or
        /// before it when asked (before the first control when none is given).</summary>
        public virtual FormBuildControl addControlEx(string kind, string name, object anchor = null, bool before = false)
            => FormControlKinds.AddBuildControl(this, kind, name, anchor as FormBuildControl, before);

        public virtual FormBuildControl addControl(object kind, string name, object anchor = null)
            => FormControlKinds.AddBuildControl(this, FormControlKinds.KindName(kind), name, anchor as FormBuildControl, false);

        /// <summary>The build controls below this one, depth first.</summary>
        internal IEnumerable<FormBuildControl> Descendants()
        {
            foreach (var c in Children.ToList())
            {
                yield return c;
                foreach (var d in c.Descendants()) yield return d;
            }
        }

        internal void Insert(FormBuildControl control, FormBuildControl anchor, bool before)
        {
            control.ParentContainer = this;
            control.OwnerForm = OwnerForm;
            int at = anchor != null ? Children.IndexOf(anchor) : -1;
            if (at < 0) { if (before && anchor == null) Children.Insert(0, control); else Children.Add(control); }
            else Children.Insert(before ? at : at + 1, control);
            OwnerForm?.Register(control);
        }
    }

    /// <summary>One control of a form's design, before the form runs.</summary>
    public partial class FormBuildControl : FormContainer
    {
        public static int __k_FormBuildControlId => PredefinedFunctions.ClassName2Id("FormBuildControl");

        internal string Kind = "";
        internal string NameValue = "";
        internal int IdValue;
        internal Type RuntimeType;              // the control class the running form makes for this control
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal FormControl Runtime;           // the running control, once made
        internal bool Implicit;                 // made from the form's class (a control field or nested class), not from its design

        public FormBuildControl() { }

        public override int handle() => global::Dynamics.AX.Application.FormControlKinds.HostClassId(GetType());

        public FormBuildControl(FormContainer _container)
        {
            ParentContainer = _container;
            OwnerForm = _container?.OwnerForm;
        }

        internal object Prop(string name, object fallback = null) => Properties.TryGetValue(name, out object v) ? v : fallback;
        internal T Set<T>(string name, T value) { Properties[name] = value; Runtime?.BuildPropertyChanged(name, value); return value; }

        public override string name() => NameValue;
        public virtual string name(string value)
        {
            if (value == null) return NameValue;
            if (!string.Equals(value, NameValue, StringComparison.Ordinal))
            {
                string old = NameValue;
                NameValue = value;
                OwnerForm?.Renamed(this, old);
            }
            return NameValue;
        }

        public virtual int id() => IdValue;
        public virtual bool isContainer() => FormControlKinds.IsContainerKind(Kind, RuntimeType);

        /// <summary>
        /// Several build-control properties exist here only as setters: autoDeclaration returns
        /// nothing, and heightMode, widthMode and helpText accept a value but cannot read it back.
        /// In X++ these kernel properties take their value as an optional parameter and return the
        /// current value, so calling them without an argument, as X++ code may, has no counterpart
        /// in this stub.
        /// </summary>
        public virtual void autoDeclaration(bool value) => Set("AutoDeclaration", value);
        public virtual void autoDeclaration(object value) => Set("AutoDeclaration", CastHelper.ToBoolean(value));
        public virtual bool visible() => CastHelper.ToBoolean(Prop("Visible", true));
        public virtual bool visible(bool value) => Set("Visible", value);
        public virtual bool enabled() => CastHelper.ToBoolean(Prop("Enabled", true));
        public virtual bool enabled(bool value) => Set("Enabled", value);
        public virtual void heightMode(int value) => Set("HeightMode", value);
        public virtual void widthMode(int value) => Set("WidthMode", value);
        public virtual void height(int value, int mode = 0) { Set("Height", value); Set("HeightMode", mode); }
        public virtual void width(int value, int mode = 0) { Set("Width", value); Set("WidthMode", mode); }
        public virtual void helpText(string value) => Set("HelpText", value);
        public virtual string label() => CastHelper.ObjectToString(Prop("Label", ""));
        public virtual string label(string value) => Set("Label", value ?? "");
        public virtual string text() => CastHelper.ObjectToString(Prop("Text", ""));
        public virtual string text(string value) => Set("Text", value ?? "");
        public virtual string dataSource() => CastHelper.ObjectToString(Prop("DataSource", ""));
        public virtual string dataSource(string value) => Set("DataSource", value ?? "");
        public virtual string dataField() => CastHelper.ObjectToString(Prop("DataField", ""));
        public virtual string dataField(string value) => Set("DataField", value ?? "");
        public virtual string dataMethod() => CastHelper.ObjectToString(Prop("DataMethod", ""));
        public virtual string dataMethod(string value) => Set("DataMethod", value ?? "");
        public virtual bool allowEdit(bool value) => Set("AllowEdit", value);

        public override string ToString() => Kind + " " + NameValue;
    }

    /// <summary>A form as it is built: its name, design and data sources.</summary>
    public partial class Form : XppObjectBase
    {
        internal string NameValue = "";
        internal readonly FormBuildDesign Design;
        internal readonly List<FormBuildDataSource> DataSources = new List<FormBuildDataSource>();
        internal FormRun Run;
        int nextId = 1;
        internal readonly Dictionary<string, string> DataFieldImplementations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Form()
        {
            Design = new FormBuildDesign { OwnerForm = this };
        }

        public Form(string name) : this() { NameValue = name ?? ""; }

        public override string name() => NameValue;
        public virtual string name(string value) { if (value != null) NameValue = value; return NameValue; }

        public virtual FormBuildDesign design() => Design;

        /// <summary>A build data source by name or by number (1 is the first).</summary>
        public virtual FormBuildDataSource dataSource(object nameOrNumber)
        {
            if (nameOrNumber is string s) return DataSources.FirstOrDefault(d => string.Equals(d.NameValue, s, StringComparison.OrdinalIgnoreCase));
            int n = CastHelper.ObjectToInt(nameOrNumber);
            return n >= 1 && n <= DataSources.Count ? DataSources[n - 1] : null;
        }

        public virtual int dataSourceCount() => DataSources.Count;

        public virtual FormBuildDataSource addDataSource(string name)
        {
            var ds = new FormBuildDataSource(this, name, XppRuntime.IsTable(name) ? XppRuntime.TableId(name) : 0);
            DataSources.Add(ds);
            return ds;
        }

        /// <summary>Whether the form's class (or an extension of it) has a method of that name.</summary>
        public static bool formRunHasMethod(xFormRun formRun, string method)
        {
            if (formRun == null || string.IsNullOrEmpty(method)) return false;
            const System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.FlattenHierarchy;
            if (formRun.GetType().GetMethods(all).Any(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase))) return true;
            for (Type t = formRun.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (var ext in ChainOfCommand.ExtensionsOf(t.Name))
                    if (ext.GetMethods().Any(m => m.IsStatic && string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase)
                        && m.GetParameters().Length > 0 && m.GetParameters()[0].ParameterType.IsInstanceOfType(formRun))) return true;
            return false;
        }

        internal void Register(FormBuildControl control)
        {
            if (control.OwnerForm != this) control.OwnerForm = this;
            if (control.IdValue == 0) control.IdValue = nextId++;
            foreach (var c in control.Children) { c.OwnerForm = this; Register(c); }
            Run?.BuildControlAdded(control);
        }

        internal void Renamed(FormBuildControl control, string oldName) => Run?.BuildControlRenamed(control, oldName);

        internal IEnumerable<FormBuildControl> AllControls() => Design.Descendants();

        internal FormBuildControl Find(object nameOrId)
        {
            if (nameOrId is string s) return AllControls().FirstOrDefault(c => string.Equals(c.NameValue, s, StringComparison.OrdinalIgnoreCase));
            if (nameOrId is FormBuildControl b) return b;
            int id = CastHelper.ObjectToInt(nameOrId);
            return AllControls().FirstOrDefault(c => c.IdValue == id);
        }
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>The design of a form being built: its top-level controls and form-wide properties.</summary>
    public partial class FormBuildDesign : FormContainer
    {
        internal FormStyle StyleValue = FormStyle.Auto;
        internal FormWindowType WindowTypeValue = FormWindowType.ContentWindow;
        internal FormWindowResize WindowResizeValue = FormWindowResize.Auto;
        internal string CaptionValue = "";
        internal string DataSourceValue = "";

        public FormBuildDesign() { }

        /// <summary>A build control anywhere in the design, by name or id.</summary>
        public virtual object control(object nameOrId) => OwnerForm?.Find(nameOrId);

        public virtual FormEnumValue<FormStyle> style() => new FormEnumValue<FormStyle>((int)StyleValue);
        public virtual FormEnumValue<FormStyle> style(FormStyle value) { StyleValue = value; return style(); }
        public virtual FormEnumValue<FormWindowType> windowType() => new FormEnumValue<FormWindowType>((int)WindowTypeValue);
        public virtual FormEnumValue<FormWindowType> windowType(FormWindowType value) { WindowTypeValue = value; return windowType(); }
        public virtual FormEnumValue<FormWindowResize> windowResize() => new FormEnumValue<FormWindowResize>((int)WindowResizeValue);
        public virtual FormEnumValue<FormWindowResize> windowResize(FormWindowResize value) { WindowResizeValue = value; return windowResize(); }
        public virtual string caption() => CaptionValue;
        public virtual string caption(string value) { CaptionValue = value ?? ""; return CaptionValue; }

        /// <summary>The number of the design's data source (the first data source when the design names none).</summary>
        public virtual int dataSource()
        {
            if (OwnerForm == null || OwnerForm.DataSources.Count == 0) return 0;
            int i = OwnerForm.DataSources.FindIndex(d => string.Equals(d.NameValue, DataSourceValue, StringComparison.OrdinalIgnoreCase));
            return i >= 0 ? i + 1 : 1;
        }
        public virtual int dataSource(object value)
        {
            DataSourceValue = value is string s ? s : OwnerForm?.dataSource(value)?.NameValue ?? "";
            return dataSource();
        }
    }

    /// <summary>A data source of a form being built: its table and how it joins another data source.</summary>
    public partial class FormBuildDataSource : XppObjectBase
    {
        internal readonly Form OwnerForm;
        internal string NameValue;
        internal int TableIdValue;
        internal string JoinSourceName = "";
        internal FormLinkType LinkTypeValue = FormLinkType.Delayed;
        internal readonly List<(string field, string relatedField)> Links = new List<(string, string)>();
        internal bool AllowEditValue = true, AllowCreateValue = true, AllowDeleteValue = true;
        internal Type RuntimeType;   // the form's nested data source class, when it has one

        public FormBuildDataSource() { }

        internal FormBuildDataSource(Form form, string name, int tableId)
        {
            OwnerForm = form;
            NameValue = name ?? "";
            TableIdValue = tableId;
        }

        public override string name() => NameValue;
        public virtual int table() => TableIdValue;
        public virtual int table(int value) { TableIdValue = value; return value; }
        public virtual int id() => OwnerForm == null ? 0 : OwnerForm.DataSources.IndexOf(this) + 1;

        /// <summary>The number of the data source this one joins (0 when it joins none).</summary>
        public virtual int joinSource()
        {
            var js = OwnerForm?.dataSource(JoinSourceName);
            return js == null ? 0 : OwnerForm.DataSources.IndexOf(js) + 1;
        }
        public virtual int joinSource(object value)
        {
            JoinSourceName = value is string s ? s : OwnerForm?.dataSource(value)?.NameValue ?? "";
            return joinSource();
        }

        public virtual FormLinkType linkType() => LinkTypeValue;
        public virtual FormLinkType linkType(FormLinkType value) { LinkTypeValue = value; return value; }
        public virtual bool allowEdit() => AllowEditValue;
        public virtual bool allowEdit(bool value) { AllowEditValue = value; return value; }
        /// <summary>
        /// These setters only store and return the given flag. In X++, a build data source's
        /// allowCreate and allowDelete take the value as an optional parameter, and called with no
        /// argument they return the current setting. This stub cannot read the flags back that way;
        /// only AllowCreateValue and AllowDeleteValue hold them.
        /// </summary>
        public virtual bool allowCreate(bool value) { AllowCreateValue = value; return value; }
        public virtual bool allowDelete(bool value) { AllowDeleteValue = value; return value; }

        /// <summary>Names the class that implements a data field of this data source (the form's nested FormDataObject class).</summary>
        public virtual void RegisterXppDataFieldILImplementation(string field, string implementation)
        {
            if (OwnerForm != null) OwnerForm.DataFieldImplementations[NameValue + "." + field] = implementation ?? "";
        }
    }

    public partial class FormBuildContainerControl : FormBuildControl
    {
        public FormBuildContainerControl() { }
        public FormBuildContainerControl(FormContainer _container) : base(_container) { }
        public override bool isContainer() => true;
        public virtual void expanded(object value) => Set("Expanded", value);
        public virtual object expanded() => Prop("Expanded", AutoNoYes.Auto);
        /// <summary>
        /// caption here only sets the Caption entry in Properties and returns nothing. In X++, a
        /// build container's caption takes the text as an optional parameter and returns the
        /// current caption, which this stub does not do.
        /// </summary>
        public virtual void caption(string value) => Set("Caption", value ?? "");
    }

    public partial class FormBuildGroupControl : FormBuildContainerControl
    {
        public FormBuildGroupControl() { }
        public FormBuildGroupControl(FormContainer _container) : base(_container) { }
    }

    public partial class FormBuildTabControl : FormBuildContainerControl { public FormBuildTabControl() { } public FormBuildTabControl(FormContainer c) : base(c) { } }
    public partial class FormBuildTabPageControl : FormBuildContainerControl { public FormBuildTabPageControl() { } public FormBuildTabPageControl(FormContainer c) : base(c) { } }
    public partial class FormBuildGridControl : FormBuildContainerControl { public FormBuildGridControl() { } public FormBuildGridControl(FormContainer c) : base(c) { } }
    public partial class FormBuildActionPaneControl : FormBuildContainerControl { public FormBuildActionPaneControl() { } public FormBuildActionPaneControl(FormContainer c) : base(c) { } }
    public partial class FormBuildActionPaneTabControl : FormBuildContainerControl { public FormBuildActionPaneTabControl() { } public FormBuildActionPaneTabControl(FormContainer c) : base(c) { } }
    public partial class FormBuildButtonGroupControl : FormBuildContainerControl { public FormBuildButtonGroupControl() { } public FormBuildButtonGroupControl(FormContainer c) : base(c) { } }
    public partial class FormBuildMenuButtonControl : FormBuildContainerControl { public FormBuildMenuButtonControl() { } public FormBuildMenuButtonControl(FormContainer c) : base(c) { } }
    public partial class FormBuildReferenceGroupControl : FormBuildContainerControl { public FormBuildReferenceGroupControl() { } public FormBuildReferenceGroupControl(FormContainer c) : base(c) { } }

    public partial class FormBuildStringControl : FormBuildControl { public FormBuildStringControl() { } public FormBuildStringControl(FormContainer c) : base(c) { } }
    public partial class FormBuildButtonControl : FormBuildControl { public FormBuildButtonControl() { } public FormBuildButtonControl(FormContainer c) : base(c) { } }

    public partial class FormBuildFunctionButtonControl : FormBuildControl
    {
        public FormBuildFunctionButtonControl() { }
        public FormBuildFunctionButtonControl(FormContainer c) : base(c) { }
        public virtual string menuItemName(string value) => Set("MenuItemName", value ?? "");
        public virtual string menuItemName() => CastHelper.ObjectToString(Prop("MenuItemName", ""));
    }

    /// <summary>A form part placed on a form: the part form (menu item) it runs and the data source it follows.</summary>
    public partial class FormBuildPartReferenceControl : FormBuildContainerControl
    {
        public FormBuildPartReferenceControl() { }
        public FormBuildPartReferenceControl(FormContainer c) : base(c) { }
        public virtual string targetName() => CastHelper.ObjectToString(Prop("TargetName", ""));
        public virtual string targetName(string value) => Set("TargetName", value ?? "");
        public virtual object parmRunMode(object value = null) => value == null ? Prop("RunMode") : Set("RunMode", value);
        public virtual string datasource(string value) => Set("DataSource", value ?? "");
        public virtual string datasource() => dataSource();
        public virtual object datasourceRelation(object value = null) => value == null ? Prop("DataSourceRelation") : Set("DataSourceRelation", value);
        public virtual bool visible(object value) => Set("Visible", CastHelper.ToBoolean(value));
    }

    /// <summary>The quick filter of a list: the grid it filters and the column it filters by default.</summary>
    public partial class QuickFilterControlBuild : FormBuildControl
    {
        public QuickFilterControlBuild() { }
        public QuickFilterControlBuild(FormContainer c) : base(c) { }
        public virtual void targetControlName(string value) => Set("TargetControlName", value ?? "");
        public virtual string targetControlName() => CastHelper.ObjectToString(Prop("TargetControlName", ""));
        public virtual void defaultColumnName(string value) => Set("DefaultColumnName", value ?? "");
        public virtual string defaultColumnName() => CastHelper.ObjectToString(Prop("DefaultColumnName", ""));
    }

    /// <summary>The build of the host's file upload control.</summary>
    public partial class FileUploadBuild : FormBuildControl
    {
        public FileUploadBuild() { }
        public FileUploadBuild(FormContainer _container) : base(_container) { }
        public virtual void imageMaxHeight(int value) => Set("ImageMaxHeight", value);
        public virtual void imageMaxWidth(int value) => Set("ImageMaxWidth", value);
        public virtual void baseFileUploadStrategyClassName(string value) => Set("BaseFileUploadStrategyClassName", value ?? "");
        public virtual string baseFileUploadStrategyClassName() => CastHelper.ObjectToString(Prop("BaseFileUploadStrategyClassName", ""));
        public virtual void style(FileUploadStyle value) => Set("Style", value);
        public virtual void fileTypesAccepted(string value) => Set("FileTypesAccepted", value ?? "");
        public virtual void finalize() { }
    }

    /// <summary>The build of the host's document viewer control.</summary>
    public partial class DocumentViewerBuild : FormBuildControl
    {
        public DocumentViewerBuild() { }
        public DocumentViewerBuild(FormContainer c) : base(c) { }
        public virtual void disableDelete(bool value) => Set("DisableDelete", value);
        public virtual void disableUpload(bool value) => Set("DisableUpload", value);
        public virtual void parmDocuManagementOptionsClassName(string value) => Set("DocuManagementOptionsClassName", value ?? "");
        public virtual void showScanProcessInfo(bool value) => Set("ShowScanProcessInfo", value);
    }

    /// <summary>The build of the host's image annotator control.</summary>
    public partial class ImageAnnotatorBuild : FormBuildControl
    {
        public ImageAnnotatorBuild() { }
        public ImageAnnotatorBuild(FormContainer c) : base(c) { }
        public virtual void imageAnnotatorControllerClassName(string value) => Set("ImageAnnotatorControllerClassName", value ?? "");
        public virtual void maxHeight(int value) => Set("MaxHeight", value);
        public virtual void maxWidth(int value) => Set("MaxWidth", value);
    }

    /// <summary>A data field binding of a template control's property: data source and field.</summary>
    public partial class FormBindingDataField : FormBinding
    {
        string dataSourceName = "", dataFieldName = "";
        public FormBindingDataField() { }
        public FormBindingDataField(string dataSource, string dataField) { dataSourceName = dataSource ?? ""; dataFieldName = dataField ?? ""; }
        public virtual string parmDataSource() => dataSourceName;
        public virtual string parmDataSource(string value) { dataSourceName = value ?? ""; return dataSourceName; }
        public virtual string parmDataField() => dataFieldName;
        public virtual string parmDataField(string value) { dataFieldName = value ?? ""; return dataFieldName; }
        public override string ToString() => dataSourceName + "." + dataFieldName;
    }

    /// <summary>A binding of a template control's property to the form's data.</summary>
    public partial class FormBinding : XppObjectBase
    {
        public FormBinding() { }
    }
}
