// Stand-in for the host's SysDictTable (not the host itself): the table dictionary with the application's helpers.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SysDictTable : DictTable
    {
        public SysDictTable(int _tableId) : base(_tableId) { }
        public static SysDictTable newTableId(int _tableId) => new SysDictTable(_tableId);
        public static bool hasMethod(object dictTable, string method) => dictTable is DictTable d && d.hasMethod(method);
        public new string Name(object backend = null) => XppRuntime.TableName(tableId);
        public new int Titlefield2() => CastHelper.ObjectToInt(base.Titlefield2());
        /// <summary>
        /// Unlisted tables give Miscellaneous here; the host reads each table's own TableGroup
        /// property.
        /// </summary>
        public TableGroup Tablegroup() => Metadata.TableGroups.TryGetValue(XppRuntime.TableName(tableId), out TableGroup g) ? g : TableGroup.Miscellaneous;
    }

    public static partial class Metadata
    {
        public static readonly System.Collections.Generic.Dictionary<string, TableGroup> TableGroups = new System.Collections.Generic.Dictionary<string, TableGroup>(System.StringComparer.OrdinalIgnoreCase);
    }
}
