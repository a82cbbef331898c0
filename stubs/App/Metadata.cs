// Stand-in for the host's metadata labels (not the host itself): labels of tables and fields, read from the
// labels the stand-in's tables declare, else the element's name.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class Metadata
    {
        public static readonly Dictionary<string, string> TableLabels = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, string> FieldLabels = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        public static string TableLabel(int tableId)
        {
            string name = XppRuntime.TableName(tableId);
            return TableLabels.TryGetValue(name, out string label) ? label : name;
        }

        public static string FieldLabel(int tableId, int fieldId)
        {
            string table = XppRuntime.TableName(tableId), field = XppRuntime.FieldName(tableId, fieldId);
            return FieldLabels.TryGetValue(table + "." + field, out string label) ? label : field;
        }
    }
}

namespace Dynamics.AX.Application
{
    public static partial class Metadata
    {
        /// <summary>Title fields of the tables (TitleField1, TitleField2), as the tables' metadata names them.</summary>
        public static readonly Dictionary<string, string[]> TitleFieldNames = new Dictionary<string, string[]>(System.StringComparer.OrdinalIgnoreCase);

        public static string[] TitleFields(int tableId)
        {
            string name = XppRuntime.TableName(tableId);
            return TitleFieldNames.TryGetValue(name, out string[] f) ? f : new string[0];
        }
    }
}
