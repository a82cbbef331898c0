// Stand-in for the host's forms runtime (not the host itself): the running form. A form is built from its class
// (see FormBuilder); init makes its controls and data sources and raises the events the add-on subscribes to; run
// runs the data sources' queries, opens the form's parts and shows the form (HostForms keeps the open forms).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class xFormRun : XppObjectBase
    {
        internal xArgs ArgsValue;
        internal Form FormValue;
        internal FormDesign DesignValue;
        internal readonly List<FormDataSource> DataSourceList = new List<FormDataSource>();
        internal FormControl SelectedControlValue;

        public xFormRun() { }

        /// <summary>A data source by name or by number (1 is the first).</summary>
        public virtual FormObjectSet dataSource(object nameOrNumber = null)
        {
            if (nameOrNumber == null) return DataSourceList.FirstOrDefault();
            if (nameOrNumber is string s) return DataSourceList.FirstOrDefault(d => string.Equals(d.NameValue, s, StringComparison.OrdinalIgnoreCase));
            int n = CastHelper.ObjectToInt(nameOrNumber);
            return n >= 1 && n <= DataSourceList.Count ? DataSourceList[n - 1] : null;
        }

        public virtual int dataSourceCount() => DataSourceList.Count;

        public virtual Args args()
        {
            if (ArgsValue is Args a) return a;
            var copy = new Args();
            if (ArgsValue != null)
            {
                copy.name(ArgsValue.name()); copy.caller(ArgsValue.caller()); copy.record(ArgsValue.record()); copy.parm(ArgsValue.parm());
                copy.parmObject(ArgsValue.parmObject()); copy.parmEnum(ArgsValue.parmEnum()); copy.parmEnumType(ArgsValue.parmEnumType());
                copy.lookupRecord(ArgsValue.lookupRecord()); copy.menuItemName(ArgsValue.menuItemName()); copy.@object(ArgsValue.@object());
            }
            ArgsValue = copy;
            return copy;
        }

        public virtual Form form() => FormValue;
        public virtual FormDesign design() => DesignValue;
        public virtual FormControl selectedControl() => SelectedControlValue;
        public override string name() => FormValue?.name() ?? GetType().Name;
    }

    /// <summary>A running form.</summary>
    public partial class FormRun : xFormRun
    {
        public static int __k_FormRunId => PredefinedFunctions.ClassName2Id("FormRun");

        /// <summary>The post event of init (handlers marked PostHandlerFor("FormRun", "init")).</summary>
        public static XppPrePostDelegate __nb7f0741db7730d1be1933d7f;

        public delegate void onFormInitType(FormRun _formInstance);
        /// <summary>Raised as each form initialises.</summary>
        public static onFormInitType onFormInit;

        internal bool InitStarted, InitDone, Running, Closed, ClosedOkValue, IsPart;
        internal FormRun OwnerForm;                       // the form a part sits on
        internal FormDataSource OwnerDataSource;          // the owner's data source a part follows
        internal readonly List<FormRun> Parts = new List<FormRun>();
        internal readonly List<int> Tasks = new List<int>();
        internal string SelectedValue = "";
        internal Common SelectedRecord;
        internal FormControl LookupTarget;                // the control a lookup form was opened for
        internal FormDataSource ActiveDataSource;
        internal Action<FormRun> LookupClosed;
        internal Type TemplateType;

        public Map formpartIdToControl { get; set; } = new Map(Types.Integer, Types.Class);

        public FormRun() { }

        /// <summary>X++ new: takes the arguments and builds the form (its design and data sources) from the class.</summary>
        public virtual void @new(xArgs _args)
        {
            ArgsValue = _args ?? new Args();
            if (ArgsValue.@object() == null) ArgsValue.@object(this);
            FormBuilder.Build(this);
        }

        public override int handle() => __k_FormRunId;
        public virtual int kernelhandle() => __k_FormRunId;

        /// <summary>Names the class that implements the form (the stand-in finds it by the form's name).</summary>
        public virtual void RegisterXppILImplementation(string implementation) { }

        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }

        // ---- the methods forms override and extensions wrap ----

        public virtual void init() => HostChain("init", () => { InitKernel(); return null; });

        void InitKernel()
        {
            if (InitStarted) return;
            InitStarted = true;
            HostEvents.Raise(onFormInit, this);
            RuntimeFormExtensionApplier.OnFormInit(this, FormValue);
            RaiseOnInitializing(new FormEventArgs());
            FormBuilder.MakeRuntimeControls(this);
            __InitMember();
            __InitDataMethods();
            foreach (var ds in DataSourceList.OrderBy(d => d.JoinSource == null ? 0 : 1)) if (!ds.Initialized) ds.init();
            InitDone = true;
            if (__nb7f0741db7730d1be1933d7f != null)
            {
                var post = new XppPrePostArgs(this);
                post.setCalledWhen(XppEventHandlerCalledWhen.Post);
                HostEvents.Raise(__nb7f0741db7730d1be1933d7f, post);
            }
        }

        /// <summary>Raised while the form initialises (extensions wrap it).</summary>
        public virtual void RaiseOnInitializing(FormEventArgs e) => HostChain("RaiseOnInitializing", () => null, e);

        public virtual void run() => HostChain("run", () => { RunKernel(); return null; });

        void RunKernel()
        {
            if (!InitStarted) init();
            if (Running || Closed) return;
            Running = true;
            HostForms.Opened(this);
            Common positionOn = ArgsValue?.lookupRecord() ?? ArgsValue?.record();
            foreach (var ds in DataSourceList.Where(d => d.JoinSource == null).ToList())
            {
                if (Closed) break;
                if (positionOn != null && positionOn.TableId == ds.TableIdValue && positionOn.RecId != 0) ds.PositionAfterQuery(positionOn);
                ds.executeQuery();
            }
            if (!Closed) FormBuilder.OpenParts(this);
        }

        public virtual void close() => HostChain("close", () => { CloseKernel(); return null; });

        void CloseKernel()
        {
            if (Closed) return;
            foreach (var ds in DataSourceList) ds.LeaveRecord();
            Closed = true;
            foreach (var part in Parts.ToList()) part.close();
            Running = false;
            HostForms.ClosedForm(this);
            LookupClosed?.Invoke(this);
        }

        public virtual void closeOk() { ClosedOkValue = true; close(); }
        public virtual void closeCancel() { ClosedOkValue = false; close(); }

        /// <summary>A lookup form hands its choice back and closes.</summary>
        public virtual void closeSelect(string _selectString) { SelectedValue = _selectString ?? ""; ClosedOkValue = true; close(); }
        public virtual void closeSelectRecord(Common _selectedRecord) { SelectedRecord = _selectedRecord; ClosedOkValue = true; close(); }

        public virtual bool closedOk() => ClosedOkValue;
        public virtual bool closed() => Closed;
        public virtual void detach() { }
        public virtual void wait() { }
        public virtual void activate(bool _active) { if (_active) HostForms.Activated(this); }

        /// <summary>The task number of "refresh" (F5): the form runs its data sources' queries again.</summary>
        public const int TaskRefresh = 2875;

        /// <summary>A task (a command number) sent to the form: the form records it and carries out the ones it knows
        /// (refresh).</summary>
        public virtual int task(int _p1)
        {
            Tasks.Add(_p1);
            if (_p1 == TaskRefresh && Running && !Closed)
                foreach (var ds in DataSourceList.Where(d => d.JoinSource == null && !d.FollowsCaller && d.Executed).ToList()) ds.research(true);
            return 1;
        }

        /// <summary>The user moves into a control; false keeps the focus where it was.</summary>
        public virtual bool selectControl(FormControl _control)
            => CastHelper.ToBoolean(HostChain("selectControl", () => { SelectedControlValue = _control; return true; }, _control));

        // ---- what the code asks the form ----

        public virtual int controlId(string name) => FormValue?.Find(name)?.IdValue ?? -1;
        public virtual object control(int id) => ControlById(id);
        public virtual object control(object nameOrId) => nameOrId is string s ? FindControl(s) : ControlById(CastHelper.ObjectToInt(nameOrId));

        /// <summary>Every control of the form, in design order.</summary>
        public virtual List controlList()
        {
            var list = new List(Types.Class);
            foreach (var b in FormValue.AllControls()) { var c = Runtime(b); if (c != null) list.addEnd(c); }
            return list;
        }

        public virtual FormDataHelper dataHelper() => new FormDataHelper(this);
        public virtual FormLifecycleHelper lifecycleHelper() => new FormLifecycleHelper(this);
        public virtual void forceLegacyGrid() { }
        public virtual void expandFactBoxPaneAtStart() => FactBoxExpanded = true;
        internal bool FactBoxExpanded;
        public virtual FormDisplayTarget getDisplayTarget() => IsPart ? FormDisplayTarget.SubForm : FormDisplayTarget.Client;
        public virtual bool isFormPart() => IsPart;

        /// <summary>The current record of the form's active data source (the first data source before any was active).</summary>
        public override Common docCursor() => (ActiveDataSource ?? FirstDataSource())?.cursor();
        public override FormObjectSet objectSet() => ActiveDataSource ?? FirstDataSource();

        /// <summary>Registers a display or edit method of a data source (the form's own or an extension class's).</summary>
        public virtual void addDisplayMethod(string method, int kind, int type, object typeId, int tableId, string dataSourceName = null, bool isExtension = false)
        {
            var ds = dataSource(dataSourceName ?? "") as FormDataSource ?? FirstDataSource();
            if (ds != null) ds.DisplayMethods[method] = isExtension ? "extension" : "table";
        }

        // ---- the stand-in's own bookkeeping ----

        internal FormDataSource FirstDataSource() => DataSourceList.FirstOrDefault();

        internal void SetActiveDataSource(FormDataSource ds) => ActiveDataSource = ds.RootSource;

        internal FormControl FindControl(string name)
        {
            if (string.IsNullOrEmpty(name) || FormValue == null) return null;
            return Runtime(FormValue.Find(name));
        }

        internal FormControl ControlById(int id) => id <= 0 || FormValue == null ? null : Runtime(FormValue.Find(id));

        /// <summary>The running control of a build control (made now when the form already has its controls).</summary>
        internal FormControl Runtime(FormBuildControl build)
        {
            if (build == null) return null;
            if (build.Runtime == null && InitStarted) FormBuilder.MakeRuntimeControl(this, build);
            return build.Runtime;
        }

        internal void BuildControlAdded(FormBuildControl build) { if (InitStarted && build.Runtime == null && FormBuilder.Made(this)) FormBuilder.MakeRuntimeControl(this, build); }
        internal void BuildControlRenamed(FormBuildControl build, string oldName) { }
        internal void ControlRemoved(FormControl control) { if (ReferenceEquals(SelectedControlValue, control)) SelectedControlValue = null; }

        /// <summary>Adds a control while the form runs (its build control and the control).</summary>
        internal FormControl AddRuntimeControl(FormContainer parent, string kind, string name, FormBuildControl anchor, bool before)
        {
            var build = FormControlKinds.AddBuildControl(parent, kind, name, anchor, before) as FormBuildControl;
            return build == null ? null : Runtime(build) ?? FormBuilder.MakeRuntimeControl(this, build);
        }

        /// <summary>The nested class that implements a data source field, when the form has one.</summary>
        internal FormDataObject MakeDataObject(FormDataSource ds, string field) => FormBuilder.MakeDataObject(this, ds, field);

        /// <summary>The record a data source of no table shows: the record the form was opened on (a part: its
        /// owner's current record).</summary>
        internal Common CallerRecordFor(FormDataSource ds)
        {
            if (IsPart && OwnerDataSource != null) return OwnerDataSource.cursor();
            return ArgsValue?.record();
        }

        /// <summary>A data source's current record changed: the parts that follow it follow it.</summary>
        internal void CallerRecordChanged(FormDataSource ds)
        {
            foreach (var part in Parts.Where(p => ReferenceEquals(p.OwnerDataSource, ds) && p.Running && !p.Closed).ToList())
            {
                if (part.ArgsValue != null) part.ArgsValue.record(ds.cursor());
                foreach (var pds in part.DataSourceList.Where(d => d.FollowsCaller && d.Executed).ToList()) pds.linkActive();
            }
        }

        /// <summary>Runs a FormRun method through the [ExtensionOf("FormRun")] wrappers of that method.</summary>
        internal object HostChain(string method, Func<object> original, params object[] args)
            => ChainOfCommand.RunFormRun(this, method, args, _ => original());

        public override string ToString() => "form " + name();

        /// <summary>The host's chain of command of FormRun: the "next" calls its wrappers make.</summary>
        public static partial class FormRunCoCHelper
        {
            public static void RaiseOnInitializing(FormRun _this, FormEventArgs e, bool _optional = false)
                => ChainOfCommand.Next(_this, "RaiseOnInitializing", new object[] { e });

            public static bool __n1504b2e37241540f8b45d920(FormRun _this, FormControl _control)
                => CastHelper.ToBoolean(ChainOfCommand.Next(_this, "selectControl", new object[] { _control }));

            public static void init(FormRun _this) => ChainOfCommand.Next(_this, "init", new object[0]);
            public static void run(FormRun _this) => ChainOfCommand.Next(_this, "run", new object[0]);
            public static void close(FormRun _this) => ChainOfCommand.Next(_this, "close", new object[0]);
        }
    }

    /// <summary>Finds a form's data sources by name.</summary>
    public partial class FormDataHelper : XppObjectBase
    {
        readonly FormRun run;
        public FormDataHelper() { }
        internal FormDataHelper(FormRun formRun) { run = formRun; }
        public virtual FormDataSource FindDataSource(string name) => run?.dataSource(name) as FormDataSource;
    }

    /// <summary>Lets a form stop its own initialisation.</summary>
    public partial class FormLifecycleHelper : XppObjectBase
    {
        readonly FormRun run;
        public FormLifecycleHelper() { }
        internal FormLifecycleHelper(FormRun formRun) { run = formRun; }

        /// <summary>Reports the error and closes the form.</summary>
        public virtual void cancelFormInitialization(object exceptionType, object message)
        {
            string text = CastHelper.ObjectToString(message);
            if (!string.IsNullOrEmpty(text)) Global.error(text);
            run?.close();
        }
    }

    public partial class FormEventArgs : XppObjectBase { public FormEventArgs() { } }

    public static partial class SysFormRun
    {
        public static bool hasMethod(FormRun formRun, string method) => Form.formRunHasMethod(formRun, method);
    }

    /// <summary>A menu item: opens the form (or runs the class) of its name with the arguments given.</summary>
    public partial class MenuFunction : XppObjectBase
    {
        readonly string nameValue;
        readonly MenuItemType typeValue;

        public MenuFunction() { }
        public MenuFunction(string name, object type) { nameValue = name ?? ""; typeValue = (MenuItemType)CastHelper.ObjectToInt(type); }

        public override string name() => nameValue;
        public virtual MenuItemType type() => typeValue;

        /// <summary>Runs the menu item: a form opens (init, run); a class runs its main.</summary>
        public virtual void run(Args args = null) => HostForms.RunMenuItem(nameValue, typeValue, args ?? new Args());

        /// <summary>The form the menu item opens, made but not run.</summary>
        public virtual FormRun create(Args args = null) => HostForms.Create(nameValue, args ?? new Args());
    }

    public partial class ClassFactory
    {
        /// <summary>The form the arguments name, made (its caller runs init and run).</summary>
        public virtual object formRunClass(Args args) => HostForms.Create(args?.name(), args ?? new Args());
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class ChainOfCommand
    {
        /// <summary>Runs a method of FormRun through the wrappers written for FormRun itself (a form's own class has
        /// its own chain for the methods it overrides).</summary>
        public static object RunFormRun(global::Dynamics.AX.Application.FormRun self, string method, object[] args, Func<object[], object> original)
            => Run(self, typeof(global::Dynamics.AX.Application.FormRun), method, args, original);
    }

    public static partial class ReflectionCallHelper
    {
        /// <summary>new FormRun of a form given by name (made, not run).</summary>
        public static object MakeNewFormObj(string formName, xArgs args) => global::Dynamics.AX.Application.HostForms.Create(formName, args ?? new global::Microsoft.Dynamics.Ax.Xpp.Args());

        /// <summary>new QueryRun(query) or new QueryRun(name): the query comes in the arguments' object.</summary>
        public static object MakeNewQueryRunObj(string name, Args args)
            => new global::Dynamics.AX.Application.QueryRun(args?.parmObject() as global::Dynamics.AX.Application.Query ?? (object)name);
    }

    public partial class XppObjectBase
    {
        /// <summary>The element's name (a form's name; a class's name).</summary>
        public virtual string name() => GetType().Name;
        /// <summary>The current record of a form (null for other objects).</summary>
        public virtual Common docCursor() => null;
        public virtual FormObjectSet objectSet() => null;
    }
}
