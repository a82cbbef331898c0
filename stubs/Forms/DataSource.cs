// Stand-in for the host's forms runtime (not the host itself): form data sources. A data source has its query,
// the rows of its last run, a current record (its cursor, one buffer that keeps its identity), marked records and
// the events the code subscribes to. Data sources joined to another one come in the same rows; data sources
// linked to another one run their own query again when the other's current record changes.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public delegate void FormDataSourceEventHandler(global::Dynamics.AX.Application.FormDataSource sender, global::Dynamics.AX.Application.FormDataSourceEventArgs e);

    /// <summary>A set of records a form shows.</summary>
    public partial class FormObjectSet : XppObjectBase
    {
        public FormObjectSet() { }
        public virtual Common cursor() => null;
    }

    /// <summary>A field of a data source: its validate, modified and lookup (a form's nested class overrides them).</summary>
    public partial class FormDataObject : XppObjectBase
    {
        internal global::Dynamics.AX.Application.FormDataSource DataSource;
        internal string FieldName = "";

        public FormDataObject() { }
        public FormDataObject(IntPtr handle) { }

        public virtual bool validate()
        {
            var c = DataSource?.cursor();
            return c == null || c.validateField(XppRuntime.FieldId(c.TableId, FieldName));
        }

        public virtual void modified()
        {
            var c = DataSource?.cursor();
            c?.MakeReflectionCallIfExists("modifiedField", XppRuntime.FieldId(c.TableId, FieldName));
        }

        public virtual void lookup(global::Dynamics.AX.Application.FormControl _formControl, string _filterStr) { }

        public override string name() => FieldName;
        public virtual global::Dynamics.AX.Application.FormDataSource dataSource() => DataSource;
    }
}

namespace Dynamics.AX.Application
{
    public partial class FormDataSourceEventArgs : XppObjectBase
    {
        public readonly FormDataSourceEventType Type;
        public FormDataSourceEventArgs() { }
        public FormDataSourceEventArgs(FormDataSourceEventType type) { Type = type; }
    }

    /// <summary>A data source of a running form.</summary>
    public partial class FormDataSource : FormObjectSet
    {
        internal FormRun Run;
        internal FormBuildDataSource Build;
        internal string NameValue = "";
        internal int TableIdValue;
        internal Common Cursor;
        internal FormDataSource JoinSource;
        internal FormLinkType LinkType = FormLinkType.Delayed;
        internal readonly List<FormDataSource> Joined = new List<FormDataSource>();    // come in this one's rows
        internal readonly List<FormDataSource> Linked = new List<FormDataSource>();    // run again when this one moves
        internal readonly List<Dictionary<FormDataSource, Common>> Rows = new List<Dictionary<FormDataSource, Common>>();
        internal int Position = -1;
        internal readonly List<long> Marked = new List<long>();
        internal bool Initialized, Executed;
        Query queryValue;
        QueryBuildDataSource qbdsValue;
        QueryRun queryRunValue;
        bool allowEditValue = true, allowCreateValue = true, allowDeleteValue = true;
        int maxRecords;
        List<Common> iteration;
        int iterationIndex;
        Common pendingPosition;
        readonly Dictionary<string, FormDataObject> dataObjects = new Dictionary<string, FormDataObject>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, string> DisplayMethods = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public event FormDataSourceEventHandler OnActivated, OnSelectionChanged, OnQueryExecuted, OnRefreshed, OnDeleted, OnMarkChanged,
            OnCreated, OnWritten, OnInitialized, OnReread, OnValidatedWrite, OnLeavingRecord;

        public FormDataSource() { }
        public FormDataSource(IntPtr handle) { }

        internal void Attach(FormRun run, FormBuildDataSource build)
        {
            Run = run;
            Build = build;
            NameValue = build.NameValue;
            TableIdValue = build.TableIdValue;
            allowEditValue = build.AllowEditValue;
            allowCreateValue = build.AllowCreateValue;
            allowDeleteValue = build.AllowDeleteValue;
            LinkType = build.LinkTypeValue;
            Cursor = NewCursor();
        }

        Common NewCursor()
        {
            Common c = TableIdValue != 0 ? XppRuntime.NewRecord(TableIdValue) : new Common();
            c.FormDataSourceValue = this;
            return c;
        }

        internal bool IsJoined => JoinSource != null && (LinkType == FormLinkType.InnerJoin || LinkType == FormLinkType.OuterJoin
            || LinkType == FormLinkType.ExistJoin || LinkType == FormLinkType.NotExistJoin);

        /// <summary>The data source that stands for the record the form was opened on (a part's caller record, a
        /// data source of no table).</summary>
        internal bool FollowsCaller => TableIdValue == 0;

        internal FormDataSource RootSource => IsJoined ? JoinSource.RootSource : this;

        public override Common cursor() => Cursor;
        public override int handle() => FormControlKinds.HostClassId(GetType());
        public override string name() => NameValue;
        public virtual int table() => TableIdValue;
        public virtual int id() => Run == null ? 0 : Run.DataSourceList.IndexOf(this) + 1;
        public virtual FormRun formRun() => Run;
        public virtual object joinSourceDataSource() => JoinSource;
        public virtual FormLinkType linkType() => LinkType;
        public virtual int startPosition() => 0;
        public virtual void maxRecordsToLoad(int value) => maxRecords = value;
        public virtual bool allowEdit() => allowEditValue;
        public virtual bool allowEdit(bool value) { allowEditValue = value; return value; }
        public virtual bool allowCreate() => allowCreateValue;
        public virtual bool allowCreate(bool value) { allowCreateValue = value; return value; }
        public virtual bool allowDelete() => allowDeleteValue;
        public virtual bool allowDelete(bool value) { allowDeleteValue = value; return value; }

        public object MakeReflectionCall(string method, object[] args) => XppRuntime.Call(this, null, method, args);

        /// <summary>A field of the data source (its FormDataObject, the form's nested class for it when it has one).</summary>
        public virtual FormDataObject @object(object field)
        {
            string name = field is string s ? s : XppRuntime.FieldName(TableIdValue, CastHelper.ObjectToInt(field));
            if (string.IsNullOrEmpty(name)) return null;
            if (!dataObjects.TryGetValue(name, out FormDataObject o))
            {
                o = Run?.MakeDataObject(this, name) ?? new FormDataObject();
                o.DataSource = this;
                o.FieldName = name;
                dataObjects[name] = o;
            }
            return o;
        }

        // ---- query ----

        /// <summary>The data source's query (a joined data source shares the query of the one it joins).</summary>
        public virtual Query query()
        {
            if (IsJoined) return RootSource.query();
            if (queryValue == null) MakeQuery();
            return queryValue;
        }

        /// <summary>Uses another query from now on (the data source takes its data source of the same table).</summary>
        public virtual Query query(Query newQuery)
        {
            if (IsJoined) return RootSource.query(newQuery);
            queryValue = newQuery;
            qbdsValue = newQuery?.dataSourceTable(TableIdValue) ?? newQuery?.dataSourceNo(1);
            foreach (var j in AllJoined()) j.qbdsValue = newQuery?.dataSourceTable(j.TableIdValue);
            return queryValue;
        }

        public virtual QueryBuildDataSource queryBuildDataSource()
        {
            if (qbdsValue == null) query();
            return qbdsValue;
        }

        public virtual QueryRun queryRun()
        {
            if (IsJoined) return RootSource.queryRun();
            if (queryRunValue == null) queryRunValue = new QueryRun(query());
            return queryRunValue;
        }

        public virtual QueryRun queryRun(QueryRun value) { queryRunValue = value; return value; }

        IEnumerable<FormDataSource> AllJoined() => Joined.SelectMany(j => new[] { j }.Concat(j.AllJoined()));

        void MakeQuery()
        {
            queryValue = new Query();
            if (TableIdValue == 0) return;
            qbdsValue = queryValue.addDataSource(TableIdValue, NameValue);
            qbdsValue.TmpSource = Cursor;
            foreach (var j in Joined) j.AddToQuery(qbdsValue);
        }

        void AddToQuery(QueryBuildDataSource parent)
        {
            qbdsValue = parent.addDataSource(TableIdValue, NameValue);
            qbdsValue.TmpSource = Cursor;
            qbdsValue.joinMode(LinkType == FormLinkType.OuterJoin ? JoinMode.OuterJoin : LinkType == FormLinkType.ExistJoin ? JoinMode.ExistsJoin
                : LinkType == FormLinkType.NotExistJoin ? JoinMode.NoExistsJoin : JoinMode.InnerJoin);
            foreach (var l in Build.Links)
                qbdsValue.addLink(XppRuntime.FieldId(JoinSource.TableIdValue, l.relatedField), XppRuntime.FieldId(TableIdValue, l.field));
            foreach (var j in Joined) j.AddToQuery(qbdsValue);
        }

        // ---- the methods forms override ----

        /// <summary>Makes the data source's query (the form calls it as it initialises).</summary>
        public virtual void init() => Nested("init", () => { InitKernel(); return null; });
        /// <summary>The body of init (a form's data source class overrides it with its own body).</summary>
        public virtual void __nedf5550e2b3a412e32b4d4bc() => InitKernel();
        void InitKernel()
        {
            Initialized = true;
            if (!IsJoined) query();
            OnInitialized?.Invoke(this, new FormDataSourceEventArgs(FormDataSourceEventType.Initialized));
        }

        /// <summary>Runs the query and moves to the first record (or the record asked for).</summary>
        public virtual void executeQuery() => Nested("executeQuery", () => { ExecuteQueryKernel(); return null; });
        /// <summary>The body of executeQuery (a form's data source class overrides it with its own body).</summary>
        public virtual void __n995b7d92b48676e535db934e() => ExecuteQueryKernel();

        /// <summary>What a host form's data source does before its query runs (its own ranges).</summary>
        internal virtual void BeforeQuery() { }

        void ExecuteQueryKernel()
        {
            if (IsJoined) { RootSource.executeQuery(); return; }
            long keep = pendingPosition?.RecId ?? 0;
            pendingPosition = null;
            Rows.Clear();
            Marked.Clear();
            if (FollowsCaller)
            {
                var rec = Run?.CallerRecordFor(this);
                if (rec != null) Rows.Add(new Dictionary<FormDataSource, Common> { { this, Copy(rec) } });
            }
            else
            {
                ApplyLinks();
                BeforeQuery();
                queryRunValue = new QueryRun(query());
                var all = queryRunValue.Rows();
                foreach (var qr in all.Take(maxRecords > 0 ? maxRecords : int.MaxValue))
                {
                    var row = new Dictionary<FormDataSource, Common>();
                    foreach (var ds in new[] { this }.Concat(AllJoined()))
                        if (ds.qbdsValue != null && qr.TryGetValue(ds.qbdsValue, out Common r)) { r.FormDataSourceValue = ds; row[ds] = r; }
                    Rows.Add(row);
                }
            }
            Executed = true;
            Raise(OnQueryExecuted, FormDataSourceEventType.QueryExecuted);
            int at = keep != 0 ? Rows.FindIndex(r => r.TryGetValue(this, out Common c) && c.RecId == keep) : -1;
            MoveTo(at >= 0 ? at : Rows.Count > 0 ? 0 : -1);
        }

        /// <summary>Ranges of a linked data source on its join source's current record.</summary>
        void ApplyLinks()
        {
            if (JoinSource == null || IsJoined || Build == null || Build.Links.Count == 0) return;
            var qbds = queryBuildDataSource();
            qbds.clearDynalinks();
            foreach (var l in Build.Links)
                qbds.addDynalink(XppRuntime.FieldId(TableIdValue, l.field), JoinSource.Cursor, XppRuntime.FieldId(JoinSource.TableIdValue, l.relatedField));
        }

        static Common Copy(Common rec)
        {
            var c = rec.data();
            c.MarkSaved();
            return c;
        }

        /// <summary>The record became the current one.</summary>
        public virtual int active() => CastHelper.ObjectToInt(Nested("active", () => ActiveKernel()));
        public virtual int __nc17c2e91d92137fa308bd418() => ActiveKernel();
        int ActiveKernel()
        {
            Run?.SetActiveDataSource(this);
            Raise(OnActivated, FormDataSourceEventType.Activated);
            Raise(OnSelectionChanged, FormDataSourceEventType.SelectionChanged);
            foreach (var l in Linked) l.linkActive();
            Run?.CallerRecordChanged(this);
            return 1;
        }

        /// <summary>The record of the data source this one follows changed.</summary>
        public virtual void linkActive() => Nested("linkActive", () => { LinkActiveKernel(); return null; });
        public virtual void __ne9ed593313e624c6591ffeba() => LinkActiveKernel();
        void LinkActiveKernel()
        {
            if (FollowsCaller) executeQuery();
            else if (JoinSource != null)
            {
                // following the record of its join source does not move the user's focus (the form's docCursor)
                var focus = Run?.ActiveDataSource;
                executeQuery();
                if (focus != null) Run.ActiveDataSource = focus;
            }
        }

        public virtual bool validateWrite() => CastHelper.ToBoolean(Nested("validateWrite", () => Cursor.validateWrite()));
        public virtual bool __na49bab703ea80748792ed031() => Cursor.validateWrite();

        public virtual string parentTitleFields(Common _record) => string.Join(", ", Metadata.TitleFields(_record?.TableId ?? 0).Select(f => CastHelper.ObjectToString(_record.getFieldValue(f))));
        /// <summary>A display method of the data source that its form did not override: the record's method.</summary>
        public virtual object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef) => CastHelper.ObjectToContainer(XppRuntime.Call(_docuRef, null, "getThumbnail_E2", new object[0]));
        public virtual string __n9f549be91a80f96f5861632b(DocuRef _docuRef) => CastHelper.ObjectToString(XppRuntime.Call(_docuRef, null, "createdByDateTime", new object[0]));

        // ---- navigation ----

        internal void MoveTo(int index)
        {
            Position = index;
            if (index >= 0 && index < Rows.Count)
                foreach (var ds in new[] { this }.Concat(AllJoined()))
                {
                    if (Rows[index].TryGetValue(ds, out Common r))
                    {
                        if (ds.FollowsCaller) ds.Cursor.TableId = r.TableId;
                        ds.Cursor.data(r);
                    }
                    else ds.Cursor.SetNullCursor();
                    ds.Cursor.FormDataSourceValue = ds;
                    ds.Cursor.MarkSaved();
                    ds.Position = index;
                }
            else foreach (var ds in new[] { this }.Concat(AllJoined())) { ds.Cursor.SetNullCursor(); ds.Position = -1; }
            active();
            foreach (var j in AllJoined()) j.active();
        }

        public virtual int first() { var root = RootSource; if (root.Rows.Count == 0 || !root.LeaveRecord()) return 0; root.MoveTo(0); return 1; }
        public virtual int last() { var root = RootSource; if (root.Rows.Count == 0 || !root.LeaveRecord()) return 0; root.MoveTo(root.Rows.Count - 1); return 1; }
        public virtual int next() { var root = RootSource; if (root.Position + 1 >= root.Rows.Count || !root.LeaveRecord()) return 0; root.MoveTo(root.Position + 1); return 1; }
        public virtual int prev() { var root = RootSource; if (root.Position <= 0 || !root.LeaveRecord()) return 0; root.MoveTo(root.Position - 1); return 1; }

        /// <summary>The user leaves the current record (moves, starts a new one, closes the form): it is written when it
        /// changed; false when it stays (validateWrite refused it).</summary>
        internal bool LeaveRecord()
        {
            if (FollowsCaller || RootSource.Position < 0 || !Cursor.Changed) return true;
            write();
            return !Cursor.Changed;
        }

        /// <summary>Makes the record with the same RecId the current one (when the data source shows it).</summary>
        public virtual void positionToRecord(Common record)
        {
            var root = RootSource;
            int at = root.Rows.FindIndex(r => r.TryGetValue(this, out Common c) && record != null && c.RecId == record.RecId && c.TableId == record.TableId);
            if (at >= 0 && root.LeaveRecord()) root.MoveTo(at);
        }

        /// <summary>Asks the next run of the query to start on this record.</summary>
        public virtual void findRecord(Common record) { positionToRecord(record); }
        internal void PositionAfterQuery(Common record) => RootSource.pendingPosition = record;

        /// <summary>Runs the query again, keeping the current record when asked; otherwise the record the form's args name
        /// to look up (args().lookupRecord) is found again when the query shows it.</summary>
        public virtual void research(bool retainPosition = false)
        {
            var root = RootSource;
            if (retainPosition && root.Cursor.RecId != 0) root.pendingPosition = root.Cursor.data();
            else if (!retainPosition && Run?.args()?.lookupRecord() is Common look && look.RecId != 0 && look.TableId == root.TableIdValue) root.pendingPosition = look;
            root.executeQuery();
        }

        /// <summary>Shows the current record again.</summary>
        public virtual void refresh() => Raise(OnRefreshed, FormDataSourceEventType.Refreshed);

        /// <summary>Reads the current record again from the database.</summary>
        public virtual void reread()
        {
            if (Cursor.RecId == 0 || TableIdValue == 0) return;
            var fresh = XppRuntime.NewRecord(TableIdValue);
            fresh.setTmpData(Cursor);
            fresh.Find(fresh.TableId);
            fresh.AddWhere(new binNode(new fieldExpr(fresh, XppRuntime.FieldId(TableIdValue, "RecId")), new valueNode(Cursor.RecId), 18));
            fresh.EndFind();
            if (fresh.RecId != 0) { Cursor.data(fresh); Cursor.MarkSaved(); StoreInRow(); }
            Raise(OnReread, FormDataSourceEventType.Reread);
        }

        void StoreInRow()
        {
            var root = RootSource;
            if (root.Position >= 0 && root.Position < root.Rows.Count) root.Rows[root.Position][this] = Copy(Cursor);
        }

        // ---- marked records ----

        /// <summary>The first record (marked ones only when asked); null when there is none.</summary>
        public virtual Common getFirst(int marked = 0, bool fetchAhead = true)
        {
            var root = RootSource;
            iteration = root.Rows.Where(r => r.ContainsKey(this)).Select(r => r[this])
                .Where(c => marked == 0 || Marked.Contains(c.RecId)).ToList();
            iterationIndex = 0;
            return iteration.Count > 0 ? Found(iteration[0]) : null;
        }

        public virtual Common getNext()
        {
            if (iteration == null) return null;
            iterationIndex++;
            return iterationIndex < iteration.Count ? Found(iteration[iterationIndex]) : null;
        }

        Common Found(Common r) { var c = r.data(); c.MarkSaved(); c.FormDataSourceValue = this; return c; }

        /// <summary>The user marks (or unmarks) the record with that RecId.</summary>
        public virtual void mark(long recId, bool on = true)
        {
            if (on) { if (!Marked.Contains(recId)) Marked.Add(recId); } else Marked.Remove(recId);
            Raise(OnMarkChanged, FormDataSourceEventType.MarkChanged);
        }

        public virtual int recordsMarked() => Marked.Count;

        // ---- writing ----

        /// <summary>Writes the current record (insert when new, else update) after validateWrite.</summary>
        public virtual void write()
        {
            if (!validateWrite()) return;
            if (Cursor.RecId == 0) Cursor.insert(); else Cursor.update();
            Cursor.MarkSaved();
            StoreInRow();
            Raise(OnWritten, FormDataSourceEventType.Written);
        }

        /// <summary>Starts a new record after leaving the current one (the table's initValue runs); it is written when
        /// the user leaves it, or by write().</summary>
        public virtual void create(bool append = false)
        {
            var root = RootSource;
            if (!root.LeaveRecord()) return;
            var rec = NewCursor();
            rec.initValue();
            var row = new Dictionary<FormDataSource, Common> { { this, rec } };
            int at = append || root.Position < 0 ? root.Rows.Count : root.Position + 1;
            root.Rows.Insert(at, row);
            root.Position = at;
            Cursor.SetNullCursor();
            Cursor.data(rec);
            Cursor.MarkSaved();
            Raise(OnCreated, FormDataSourceEventType.Created);
            active();
        }

        public virtual void delete()
        {
            if (Cursor.RecId == 0) return;
            if (!Cursor.validateDelete()) return;
            Cursor.delete();
            var root = RootSource;
            int at = root.Position;
            if (at >= 0 && at < root.Rows.Count) root.Rows.RemoveAt(at);
            Raise(OnDeleted, FormDataSourceEventType.Deleted);
            root.MoveTo(root.Rows.Count == 0 ? -1 : Math.Min(at, root.Rows.Count - 1));
        }

        /// <summary>A control bound to a field of this data source changed the field.</summary>
        internal void SetFieldFromControl(string field, object value)
        {
            Cursor.setFieldValue(field, XppRuntime.Convert(value, XppRuntime.FieldType(TableIdValue, field) ?? value?.GetType() ?? typeof(object)));
        }

        void Raise(FormDataSourceEventHandler handler, FormDataSourceEventType type)
        {
            var args = new FormDataSourceEventArgs(type);
            handler?.Invoke(this, args);
            if (Run != null) FormDataSourceEventManager.Raise(Run.name(), NameValue, type, this, args);
        }

        /// <summary>Runs a kernel method of the data source through the chain of the form's data source extensions,
        /// unless the form's own class overrides it (the override runs the chain itself).</summary>
        object Nested(string method, Func<object> kernel)
        {
            if (Run == null || FormNestedElementsCoCSubscriptionsManager.IsOverridden(this, method)
                || !FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(method, NameValue, Run.name()))
                return kernel();
            return FormNestedElementsCoCSubscriptionsManager.RunChain(this, method, NameValue, Run.name(), new object[] { this }, _ => kernel());
        }

        public override string ToString() => NameValue + " (" + XppRuntime.TableName(TableIdValue) + ", " + RootSource.Rows.Count + " rows)";
    }
}
