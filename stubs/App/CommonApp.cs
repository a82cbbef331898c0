// Stand-in for the host runtime's record buffer (not the host itself): the record members the standard
// application's code paths use: update_recordset (UpdateStart/UpdateField/UpdateAll), reread, field numbers of
// the host's system fields, index hints and validation switches.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class Common
    {
        /// <summary>The host's field numbers of the system fields (Partition 61454, RecId 65534, TableId 65535).</summary>
        public const int HostPartitionFieldNum = 61454, HostRecIdFieldNum = 65534, HostTableIdFieldNum = 65535;

        internal List<(int field, exprNode value)> pendingUpdate;
        internal bool skipAos;

        /// <summary>A field id, with the host's system field numbers mapped to the stand-in's system fields.</summary>
        public static int FieldIdOfNum(int fieldNum)
            => fieldNum == HostRecIdFieldNum ? SysField("RecId") : fieldNum == HostTableIdFieldNum ? SysField("TableId")
                : fieldNum == HostPartitionFieldNum ? SysField("Partition") : fieldNum;

        /// <summary>Sets a field by its number (the host's system field numbers included).</summary>
        public void FieldSetNum(int fieldNum, object value) => FieldSet(value, FieldIdOfNum(fieldNum));

        /// <summary>An index hint: the stand-in's database chooses its own plan.</summary>
        public void Hint(object indexId) { }

        public void skipAosValidation(bool skip) { skipAos = skip; }

        /// <summary>Reads the record again from the database (in its own company).</summary>
        public void Reread()
        {
            if (RecId == 0) return;
            Common fresh = XppRuntime.NewRecord(TableId);
            fresh.tmpData = tmpData;
            using (PredefinedFunctions.changecompany(string.IsNullOrEmpty(dataAreaId) ? XppRuntime.CurrentCompany : dataAreaId))
            {
                fresh.Find(fresh.TableId);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(fresh, SysField("RecId")), new valueNode(RecId), 18), fresh);
                fresh.EndFind();
            }
            if (fresh.RecId != 0) CopyFrom(fresh);
        }

        public void reread() => Reread();

        // ---- update_recordset: UpdateStart, then per field Where(value) + UpdateField(field), then Where(condition), UpdateAll ----

        public void UpdateStart()
        {
            statement = new SelectStatement(this);
            node = statement.Root;
            resultRows = null;
            pendingUpdate = new List<(int, exprNode)>();
        }

        /// <summary>The value expression given last (through Where) is the new value of the field.</summary>
        public void UpdateField(int fieldId)
        {
            if (pendingUpdate == null) UpdateStart();
            exprNode value = node.Where.Count > 0 ? node.Where[node.Where.Count - 1] : new valueNode(null);
            if (node.Where.Count > 0) node.Where.RemoveAt(node.Where.Count - 1);
            pendingUpdate.Add((fieldId, value));
        }

        /// <summary>Updates every selected row: through update() unless data methods are skipped.</summary>
        public void UpdateAll()
        {
            var s = statement ?? new SelectStatement(this);
            var sets = pendingUpdate ?? new List<(int, exprNode)>();
            var rows = s.Execute();
            foreach (var row in rows)
            {
                s.Fill(row);
                Common rec = data();
                rec.MarkSaved();
                foreach (var set in sets) rec.FieldSet(Evaluate(set.value), set.field);
                if (skipData) Store.Update(rec, true); else rec.update();
            }
            statement = null;
            pendingUpdate = null;
            SetNullCursor();
        }

        static object Evaluate(exprNode e)
        {
            switch (e)
            {
                case valueNode v: return v.Value;
                case fieldExpr f: return f.Buffer.Field(f.FieldId);
                default: throw new NotSupportedException("update_recordset value " + e?.GetType().Name);
            }
        }
    }
}
