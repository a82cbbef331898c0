// Stand-in for the host runtime's SQL dictionary table (not the host itself): one row per table (fieldId 0) and
// one per field of the tables the loaded classes declare, written when the table is first used in a session.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Dynamics.AX.Application
{
    public enum ExpressionNodeType { And = 13, Or = 14, Less = 16, Equal = 18, NotEqual = 19, Greater = 20 }

    public partial class SqlDictionary : Common
    {
        public static readonly int __k_SqlDictionaryId;
        public static int __k_tabId_ID { get; set; }
        public static int __k_fieldId_ID { get; set; }
        public static int __k_name_ID { get; set; }

        static SqlDictionary()
        {
            __k_SqlDictionaryId = PredefinedFunctions.Tablename2id("SqlDictionary");
            __k_tabId_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "tabId");
            __k_fieldId_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "fieldId");
            __k_name_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "name");
            Store.SharedTables.Add("SqlDictionary");
            Store.TableCreated += (physical, tableId) => { if (tableId == __k_SqlDictionaryId) Fill(); };
        }

        public SqlDictionary() : base(__k_SqlDictionaryId) { }

        public override int __tablehandle() => __k_SqlDictionaryId;

        public override Common makeRecord() => new SqlDictionary();

        public int tabId { get => (int)Field(__k_tabId_ID); set => FieldSet(value, __k_tabId_ID); }
        public int fieldId { get => (int)Field(__k_fieldId_ID); set => FieldSet(value, __k_fieldId_ID); }
        public string name { get => (string)Field(__k_name_ID); set => FieldSet(value, __k_name_ID); }

        /// <summary>
        /// Rows here carry only tabId, fieldId and name; the host's rows also hold columns such as
        /// each field's SQL name and type.
        /// </summary>
        static void Fill()
        {
            foreach (var type in XppRuntime.TableTypes().Where(t => t != typeof(SqlDictionary)))
            {
                int id = XppRuntime.TableId(type.Name);
                Insert(id, 0, type.Name);
                foreach (var field in XppRuntime.DeclaredFields(id))
                    Insert(id, XppRuntime.FieldId(id, field), field);
            }
        }

        static void Insert(int tabId, int fieldId, string name)
        {
            var row = new SqlDictionary { tabId = tabId, fieldId = fieldId, name = name };
            Store.Insert(row, false);
        }
    }
}
