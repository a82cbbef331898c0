// Stand-in for the host runtime's table dictionary (not the host itself): names, labels and title fields come
// from the loaded table classes and the stand-in's metadata.
using System;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum DbBackend { Native = 0, Sql = 1 }

    public enum TableGroup { Miscellaneous = 0, Parameter = 1, Group = 2, Main = 3, Transaction = 4, WorksheetHeader = 5, WorksheetLine = 6, Framework = 7, Reference = 8, Worksheet = 9, TransactionHeader = 10, TransactionLine = 11, Staging = 12 }

    public partial class DictTable : XppObjectBase
    {
        protected readonly int tableId;
        public DictTable(int _tableId) { tableId = _tableId; }
        public object Id() => tableId;
        public int id() => tableId;
        /// <summary>
        /// The backend argument is ignored, so this always gives the table's name as the runtime
        /// knows it, whereas the platform DictTable gives the database name of the table when asked
        /// for DbBackend::Sql.
        /// </summary>
        public object Name(object backend = null) => XppRuntime.TableName(tableId);
        public string name() => XppRuntime.TableName(tableId);
        public object Label() => global::Dynamics.AX.Application.Metadata.TableLabel(tableId);
        /// <summary>
        /// The backend argument is ignored here, while the platform DictTable gives the database
        /// column name when asked for DbBackend::Sql.
        /// </summary>
        public object Fieldname(int fieldId, object backend = null) => XppRuntime.FieldName(tableId, Common.FieldIdOfNum(fieldId));
        public int Fieldname2id(string name) => XppRuntime.FieldExists(tableId, name) ? XppRuntime.FieldId(tableId, name) : 0;
        public int Titlefield1() => TitleField(0);
        public object Titlefield2() => TitleField(1);
        int TitleField(int i)
        {
            var fields = global::Dynamics.AX.Application.Metadata.TitleFields(tableId);
            return i < fields.Length ? XppRuntime.FieldId(tableId, fields[i]) : 0;
        }
        public Common Makerecord() => XppRuntime.NewRecord(tableId);
        public Common makeRecord() => Makerecord();
        public bool Istempdb() => Kernel.Store.IsTempTable(tableId);
        public bool isTmp() => Istempdb();
        /// <summary>
        /// Always false in this stub, so no table counts as date-effective, unlike the platform
        /// DictTable, which answers true for valid-time-state tables.
        /// </summary>
        public bool Isvalidtimestatetable() => false;
        /// <summary>
        /// Always 0 in this stub, whereas the platform DictTable gives the ValidFrom field id of a
        /// valid-time-state table.
        /// </summary>
        public object Getvalidtimestatevalidfromfieldid() => 0;
        /// <summary>Calls a table method by name on a record of this table.</summary>
        public object Callobject(string method, Common cursor, params object[] args) => XppRuntime.Call(cursor, null, method, args);
        public bool hasMethod(string method) =>
            XppRuntime.TableType(tableId)?.GetMethods().Any(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase)) ?? false;
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Debugger views of a record's system and extension fields.</summary>
    public partial class TableSystemFields
    {
        public readonly Common Record;
        public TableSystemFields(Common record) { Record = record; }
    }

    public partial class TableExtensionFields
    {
        public readonly Common Record;
        public TableExtensionFields(Common record) { Record = record; }
    }
}
