// Stand-in for the host's lookups (not the host itself): a lookup opens a lookup form over a query (or a temporary
// buffer) for a control; when the host's user picks a row, the row's return field goes into the control, which then
// validates and runs modified as when the user types the value.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SysTableLookupBase : XppObjectBase
    {
        protected Query queryValue;
        protected Common tmpBuffer;
        protected FormControl callingControl;
        protected int tableId;
        protected bool skipFilter;

        public SysTableLookupBase() { }

        public virtual Query parmQuery(Query query = null) { if (query != null) queryValue = query; return queryValue; }
        public virtual Common parmTmpBuffer(Common buffer = null) { if (buffer != null) tmpBuffer = buffer; return tmpBuffer; }
        public virtual FormControl parmCallingControl(FormControl control = null) { if (control != null) callingControl = control; return callingControl; }
        public virtual bool parmSkipApplicationOfFilter(bool skip) { skipFilter = skip; return skip; }
    }

    public partial class SysTableLookup : SysTableLookupBase
    {
        internal readonly List<(int field, bool returnItem)> LookupFields = new List<(int, bool)>();
        internal readonly List<int> SelectionFields = new List<int>();

        public SysTableLookup() { }

        public static SysTableLookup newParameters(int tableId, object callingControl, bool useLookupValue = true)
        {
            var l = new SysTableLookup { tableId = tableId, callingControl = callingControl as FormControl };
            return l;
        }

        public virtual void addLookupfield(object fieldId, bool returnItem = false) => LookupFields.Add((CastHelper.ObjectToInt(fieldId), returnItem));
        public virtual void addLookupField(object fieldId, bool returnItem = false) => addLookupfield(fieldId, returnItem);
        public virtual void addSelectionField(int fieldId) { if (!SelectionFields.Contains(fieldId)) SelectionFields.Add(fieldId); }

        /// <summary>Opens the lookup form for the calling control.</summary>
        public virtual void performFormLookup()
        {
            int table = tableId != 0 ? tableId : tmpBuffer?.TableId ?? 0;
            int returnField = LookupFields.Where(f => f.returnItem).Select(f => f.field).DefaultIfEmpty(LookupFields.Select(f => f.field).FirstOrDefault()).First();
            LookupForm.Open(callingControl, table, queryValue, tmpBuffer, LookupFields.Select(f => f.field).ToList(), returnField, !skipFilter);
        }
    }

    /// <summary>A lookup of the fields of a table (TmpSysTableField rows: the field names the user picks from).</summary>
    public partial class SysTableFieldLookup : SysTableLookupBase
    {
        public SysTableFieldLookup() { }
        public SysTableFieldLookup(Query query) { queryValue = query; }

        /// <summary>Fills the temporary buffer with the fields of the query's table (or of the buffer's DictTableId).</summary>
        public virtual void initDataSource(TmpSysTableField buffer)
        {
            int table = buffer.DictTableId != 0 ? buffer.DictTableId : queryValue?.dataSourceNo(1)?.table() ?? 0;
            foreach (string field in XppRuntime.DeclaredFields(table))
            {
                var row = new TmpSysTableField();
                row.setTmpData(buffer);
                row.DictTableId = table;
                row.TableName = XppRuntime.TableName(table);
                row.TableLabel = Metadata.TableLabel(table);
                row.DictFieldId = XppRuntime.FieldId(table, field);
                row.FieldName = field;
                row.FieldLabel = Metadata.FieldLabel(table, row.DictFieldId);
                row.doInsert();
            }
        }

        /// <summary>Opens the lookup of the fields for the control (the field name goes into the control).</summary>
        public virtual void performLookupField(FormStringControl control, TmpSysTableField buffer)
        {
            var fields = new List<int> { TmpSysTableField.__k_FieldName_ID, TmpSysTableField.__k_FieldLabel_ID };
            LookupForm.Open(control, buffer.TableId, null, buffer, fields, TmpSysTableField.__k_FieldName_ID, false);
        }
    }

    /// <summary>The form a lookup shows: one data source over the lookup's query, a grid of its fields.</summary>
    public partial class LookupForm : FormRun
    {
        internal int LookupTable;
        internal Query LookupQuery;
        internal Common LookupTmp;
        internal List<int> LookupFields = new List<int>();
        internal int ReturnField;

        public LookupForm() { }

        internal static LookupForm Open(FormControl control, int table, Query query, Common tmp, List<int> fields, int returnField, bool filterByValue)
        {
            var args = new Args(control?.formRun());
            args.name("SysTableLookup");
            var form = new LookupForm { LookupTable = table, LookupQuery = query, LookupTmp = tmp, LookupFields = fields, ReturnField = returnField, LookupTarget = control };
            form.@new(args);
            form.LookupClosed = f => ((LookupForm)f).Chosen();
            form.init();
            var ds = form.FirstDataSource();
            if (ds != null)
            {
                if (tmp != null) ds.cursor().setTmpData(tmp);
                if (query != null) ds.query(new Query(query));
                if (ds.queryBuildDataSource() != null) ds.queryBuildDataSource().TmpSource = ds.cursor();
            }
            form.run();
            return form;
        }

        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.Lookup;
            form.Design.WindowTypeValue = FormWindowType.Popup;
            if (LookupTable == 0) return;
            string ds = XppRuntime.TableName(LookupTable);
            form.DataSources.Add(new FormBuildDataSource(form, ds, LookupTable) { AllowEditValue = false });
            var grid = (FormBuildControl)form.Design.addControlEx("Grid", "Grid");
            grid.dataSource(ds);
            foreach (int f in LookupFields)
            {
                string field = XppRuntime.FieldName(LookupTable, Query.FieldOf(LookupTable, f));
                var col = (FormBuildControl)grid.addControlEx("String", ds + "_" + field);
                col.dataSource(ds);
                col.dataField(field);
            }
        }

        /// <summary>The user picks the current row: its return field goes back.</summary>
        public virtual void select()
        {
            var rec = FirstDataSource()?.cursor();
            if (rec == null || rec.RecId == 0) { closeCancel(); return; }
            closeSelect(CastHelper.ObjectToString(rec.Field(Query.FieldOf(LookupTable, ReturnField))));
        }

        void Chosen()
        {
            if (!ClosedOkValue || LookupTarget == null) return;
            HostForms.SetValue(LookupTarget, SelectedValue);
        }
    }

    public partial class Query
    {
        /// <summary>A field number as the kernel numbers it.</summary>
        internal static int FieldOf(int tableId, int fieldId) => QueryEngine.Field(tableId, fieldId);
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>A combo box of an enum whose values a form restricts (the values it offers).</summary>
    public partial class SysFormEnumComboBox : XppObjectBase
    {
        internal FormComboBoxControl Control;
        internal readonly Set AllowedValues = new Set(Types.Integer);

        public SysFormEnumComboBox() { }

        public static SysFormEnumComboBox newParameters(FormRun formRun, int controlId, int enumId, Set allowedValues)
        {
            var c = new SysFormEnumComboBox { Control = formRun?.control(controlId) as FormComboBoxControl };
            if (allowedValues != null) foreach (var v in allowedValues.items) c.AllowedValues.add(v);
            return c;
        }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    public partial class FormCommandAttribute
    {
        /// <summary>A command that takes a named parameter from the control's script.</summary>
        public FormCommandAttribute(string name, bool value, string parameterName) { Name = name; }
    }
}
