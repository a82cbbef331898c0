// Stand-in for the host runtime's record buffer (not the host itself): field values by field id, the system
// fields, the select statement API the compiled X++ calls, and insert/update/delete through the table's methods.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    /// <summary>A cursor handed to a table class's constructor: the record it points at.</summary>
    public partial class ICursor
    {
        public Microsoft.Dynamics.Ax.Xpp.Common Record;
        public ICursor(Microsoft.Dynamics.Ax.Xpp.Common record) { Record = record; }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    [Serializable]
    public partial class Common : XppObjectBase
    {
        int tableIdValue;
        internal Dictionary<int, object> values = new Dictionary<int, object>();
        internal Dictionary<int, object> origValues = new Dictionary<int, object>();
        internal SelectStatement statement;       // the statement this buffer roots or takes part in
        internal SelectNode node;                 // this buffer's place in that statement
        internal List<object[]> resultRows;       // rows of the last statement rooted here
        internal int resultIndex;
        internal TempData tmpData;                // set for a temporary buffer
        internal bool skipData, skipDelete, selectedForUpdate;
        internal string selectedCompany;

        public Common() { }

        public Common(int tableId) { tableIdValue = tableId; }

        public Common(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor)
        {
            if (cursor?.Record != null) { tableIdValue = cursor.Record.TableId; CopyFrom(cursor.Record); }
        }

        public virtual int __tablehandle() => tableIdValue;

        public override int handle() => __tablehandle();

        public int TableId
        {
            get { int t = __tablehandle(); return t != 0 ? t : tableIdValue; }
            set { tableIdValue = value; }
        }

        public long RecId { get => (long)Field(SysField("RecId")); set => FieldSet(value, SysField("RecId")); }
        public string dataAreaId { get => (string)Field(SysField("DataAreaId")); set => FieldSet(value, SysField("DataAreaId")); }
        public long Partition { get => (long)Field(SysField("Partition")); set => FieldSet(value, SysField("Partition")); }
        public int RecVersion { get => (int)Field(SysField("RecVersion")); set => FieldSet(value, SysField("RecVersion")); }
        public AxShared.utcdatetime createdDateTime { get => (AxShared.utcdatetime)Field(SysField("CreatedDateTime")); set => FieldSet(value, SysField("CreatedDateTime")); }
        public AxShared.utcdatetime modifiedDateTime { get => (AxShared.utcdatetime)Field(SysField("ModifiedDateTime")); set => FieldSet(value, SysField("ModifiedDateTime")); }
        public string createdBy { get => (string)Field(SysField("CreatedBy")); set => FieldSet(value, SysField("CreatedBy")); }
        public string modifiedBy { get => (string)Field(SysField("ModifiedBy")); set => FieldSet(value, SysField("ModifiedBy")); }

        internal static int SysField(string name) => XppRuntime.FieldId(0, name);

        // ---- fields ----

        public object Field(int fieldId)
        {
            values.TryGetValue(fieldId, out object v);
            Type t = XppRuntime.FieldType(TableId, XppRuntime.FieldName(TableId, fieldId));
            if (t == null) return v ?? "";
            return XppRuntime.Convert(v, t);
        }

        public void FieldSet(object value, int fieldId) => values[fieldId] = value;

        public object LoadField(object fieldId) => Field(CastHelper.ObjectToInt(fieldId));

        public object getFieldValue(string fieldName) => Field(XppRuntime.FieldId(TableId, fieldName));

        public void setFieldValue(string fieldName, object value) => FieldSet(value, XppRuntime.FieldId(TableId, fieldName));

        public object GetDebuggerDisplay(string fieldName) => getFieldValue(fieldName);

        public void SetNullableFieldValue(string fieldName, object value) => setFieldValue(fieldName, value);

        public void SetInt64FieldValue(string fieldName, object value) => setFieldValue(fieldName, CastHelper.ObjectToInt64(value));

        public IEnumerable<int> FieldIds => values.Keys;

        internal void CopyFrom(Common other)
        {
            values = new Dictionary<int, object>(other.values);
            origValues = new Dictionary<int, object>(other.origValues);
        }

        public void Clear() { values.Clear(); }

        public void SetNullCursor() { values.Clear(); origValues.Clear(); }

        public virtual void initValue() { }

        public void Initvalue() => RunOverride("initValue", initValue, () => { });

        public virtual Common makeRecord() => XppRuntime.NewRecord(TableId);

        /// <summary>The record a buffer stands for (itself; tables that link to another record override it).</summary>
        public virtual Common getCursor() => this;

        /// <summary>The record as its table class (a plain buffer becomes a buffer of its table's class).</summary>
        public Common GetMapTable()
        {
            Type t = XppRuntime.TableType(TableId);
            if (t == null || t.IsInstanceOfType(this)) return this;
            Common typed = XppRuntime.NewRecord(TableId);
            typed.CopyFrom(this);
            typed.tmpData = tmpData;
            return typed;
        }

        public object GetConcreteTable() => GetMapTable();

        public Common data() { Common c = makeRecord(); c.CopyFrom(this); c.tmpData = tmpData; return c; }

        public Common data(Common _rec)
        {
            if (_rec != null)
            {
                CopyFrom(_rec);
                if (_rec.tmpData != null) tmpData = _rec.tmpData;
            }
            return this;
        }

        public Common orig() { Common c = makeRecord(); c.values = new Dictionary<int, object>(origValues); c.origValues = new Dictionary<int, object>(origValues); return c; }

        internal void MarkSaved() { origValues = new Dictionary<int, object>(values); }

        /// <summary>Whether a field changed since the buffer was read or last saved (MarkSaved).</summary>
        internal bool Changed => values.Count != origValues.Count || values.Any(v => !origValues.TryGetValue(v.Key, out object o) || !Equals(o, v.Value));

        public bool isTmp() => tmpData != null || Store.IsTempTable(TableId);

        public void setTmp() { if (tmpData == null) tmpData = new TempData(); }

        /// <summary>Makes this buffer share the temporary data of another buffer of the same table.</summary>
        public void setTmpData(Common other)
        {
            if (other == null) return;
            if (other.tmpData == null) other.tmpData = new TempData();
            tmpData = other.tmpData;
        }

        public void skipDataMethods(bool skip) { skipData = skip; }
        public void skipDeleteMethod(bool skip) { skipDelete = skip; }
        /// <summary>
        /// The connection is ignored in this stub, unlike the kernel, where the buffer's database
        /// operations then run on that user connection.
        /// </summary>
        public void setConnection(global::Dynamics.AX.Application.UserConnection connection) { }
        public void selectForUpdate(bool forUpdate) { selectedForUpdate = forUpdate; }

        public virtual bool HasOverridenInsertMethod() => false;
        public virtual bool HasOverridenUpdateMethod() => false;
        public virtual bool HasOverridenDeleteMethod() => false;

        public object MakeReflectionCall(string method, object[] args) => XppRuntime.Call(this, null, method, args);

        // ---- select statements ----

        public object Find(int tableHandle) { Begin(); return null; }

        public object Search(int tableHandle) { Begin(); return null; }

        void Begin()
        {
            statement = new SelectStatement(this);
            node = statement.Root;
            resultRows = null;
        }

        public object Join(object joinType, object parent, int tableHandle)
        {
            var parentBuffer = (Common)parent;
            if (parentBuffer.statement == null) parentBuffer.Begin();
            statement = parentBuffer.statement;
            node = statement.AddJoin(parentBuffer.node, this, CastHelper.ObjectToInt(joinType));
            return null;
        }

        internal SelectStatement Pending(string what)
        {
            if (statement == null) Begin();
            return statement;
        }

        public void FirstOnly() { Pending("firstonly").FirstOnly = true; }
        public void FirstOnly100() { var s = Pending("firstonly"); s.FirstOnly = true; s.FirstOnlyCount = 100; }
        public void ForUpdate() { selectedForUpdate = true; }
        /// <summary>
        /// The index is ignored in this stub, unlike X++, where an index clause orders the selected
        /// rows by that index's fields; here only Order sets the row order.
        /// </summary>
        public void Index(int indexId) { }
        public void Order(FieldList fields) { var s = Pending("order"); foreach (var f in fields.Items) s.OrderBy.Add((node, f.field, f.code == 1)); }
        public void Group(FieldList fields) { var s = Pending("group"); foreach (var f in fields.Items) s.GroupBy.Add((node, f.field)); }
        public void AggregationList(FieldList fields) { var s = Pending("fields"); foreach (var f in fields.Items) s.Fields.Add((node, f.field, f.code)); }
        public void AggregationFieldVar(global::Dynamics.AX.Application.SelectFieldList fields) { var s = Pending("fields"); foreach (var f in fields.Items) s.Fields.Add((node, f.field, f.code)); s.Constants.AddRange(fields.Values); }

        public static void CrossCompany(object[] companies, int tableHandle) { SelectStatement.NextCrossCompany = companies ?? new object[0]; }

        internal void AddWhere(exprNode condition) { Pending("where"); node.Where.Add(condition); }

        /// <summary>Runs the statement rooted here and puts the first row into the buffers (firstonly/select).</summary>
        public void EndFind()
        {
            var s = statement ?? new SelectStatement(this);
            resultRows = s.Execute();
            resultIndex = 0;
            s.Fill(resultRows.Count > 0 ? resultRows[0] : null);
        }

        /// <summary>Next row of a while-select: the first call runs the statement.</summary>
        public bool NextRec()
        {
            var s = statement ?? new SelectStatement(this);
            if (resultRows == null) { resultRows = s.Execute(); resultIndex = -1; }
            resultIndex++;
            if (resultIndex < resultRows.Count) { s.Fill(resultRows[resultIndex]); return true; }
            s.Fill(null);
            resultRows = null;
            return false;
        }

        /// <summary>next buffer: the following row of the last select on this buffer.</summary>
        public void Next()
        {
            if (resultRows == null || statement == null) { SetNullCursor(); return; }
            resultIndex++;
            statement.Fill(resultIndex < resultRows.Count ? resultRows[resultIndex] : null);
        }

        // ---- writes ----

        // A table's override of insert/update/delete/initValue/validateField calls the kernel method of the same name
        // (its super()); while the override runs, that call does the kernel's own work instead of calling it again.
        [NonSerialized] readonly HashSet<string> running = new HashSet<string>();

        bool RunOverride(string method, Action overridden, Action kernel)
        {
            if (!running.Add(method)) { kernel(); return false; }
            try { overridden(); } finally { running.Remove(method); }
            return true;
        }

        public void Insert() { RunOverride("insert", insert, doInsert); }
        public virtual void insert() { doInsert(); }
        public void doInsert() { Store.Insert(this, true); }

        public void Update() { RunOverride("update", update, doUpdate); }
        public virtual void update() { doUpdate(); }
        public void doUpdate() { Store.Update(this, true); }

        public void Delete() { if (skipDelete) doDelete(); else RunOverride("delete", delete, doDelete); }
        public virtual void delete() { doDelete(); }
        public void doDelete() { Store.Delete(this, true); }

        public void Write() { if (RecId != 0) update(); else insert(); }
        public void write() => Write();

        public virtual bool validateWrite() => true;
        public virtual bool validateField(int fieldId) => true;
        public virtual bool validateDelete() => true;
        public bool Validatefield(int fieldId)
        {
            bool ok = true;
            RunOverride("validateField", () => ok = validateField(fieldId), () => ok = true);
            return ok;
        }

        /// <summary>delete_from: every row the pending where-clause selects, through delete() unless skipped.</summary>
        public object DeleteAll()
        {
            var s = statement ?? new SelectStatement(this);
            var rows = s.Execute();
            foreach (var row in rows)
            {
                s.Fill(row);
                Common rec = data();
                rec.MarkSaved();
                if (skipData || skipDelete) Store.Delete(rec, true); else rec.delete();
            }
            statement = null;
            SetNullCursor();
            return null;
        }

        public void InsertPrepare() { }

        /// <summary>insert_recordset: copies the listed fields of the rows selected through the source buffer.</summary>
        public void InsertInto(FieldList fieldList, object source)
        {
            var src = (Common)source;
            if (isTmp()) setTmp(); // the rows go to this buffer's own temporary instance, even before its first use
            var s = src.statement ?? new SelectStatement(src);
            var rows = s.Execute();
            var targetFields = fieldList.Items.Select(i => i.field).ToList();
            var sourceFields = s.Fields.Count > 0 ? s.Fields.Select(f => f.field).ToList() : targetFields;
            // The selected columns in order: the fields, with the select's constant values at their positions.
            var columns = new List<Func<object>>();
            var nextField = sourceFields.GetEnumerator();
            for (int i = 0; i < sourceFields.Count + s.Constants.Count; i++)
            {
                var constant = s.Constants.FirstOrDefault(c => c.position == i);
                if (s.Constants.Any(c => c.position == i)) columns.Add(() => constant.value);
                else if (nextField.MoveNext()) { int field = nextField.Current; columns.Add(() => src.Field(field)); }
            }
            foreach (var row in rows)
            {
                s.Fill(row);
                Common rec = makeRecord();
                rec.tmpData = tmpData;
                for (int i = 0; i < targetFields.Count && i < columns.Count; i++)
                    rec.FieldSet(columns[i](), targetFields[i]);
                Store.Insert(rec, true);
            }
            src.statement = null;
        }

        public override string ToString() => XppRuntime.TableName(TableId) + "(" + RecId + ")";
    }
}
