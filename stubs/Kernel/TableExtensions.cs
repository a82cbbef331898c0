// Stand-in for the host runtime's table metadata (not the host itself): fields that table extensions add to a
// table, read from the XML files in Metadata/AxTableExtension beside the binaries, so that a field read by name
// has its type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class XppRuntime
    {
        static Dictionary<string, string> extensionFields;

        /// <summary>The type of a field a table extension adds (its enum or primitive type name), or null.</summary>
        public static Type ExtensionFieldType(int tableId, string field)
        {
            if (extensionFields == null)
            {
                var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Metadata", "AxTableExtension");
                if (Directory.Exists(folder))
                    foreach (var file in Directory.GetFiles(folder, "*.xml"))
                    {
                        var root = XDocument.Load(file).Root;
                        string table = ((string)root.Element("Name") ?? "").Split('.')[0];
                        foreach (var f in root.Descendants("AxTableField"))
                            fields[table + "." + (string)f.Element("Name")] = (string)f.Element("EnumType") ?? (string)f.Element("Type") ?? "String";
                    }
                extensionFields = fields;
            }
            if (!extensionFields.TryGetValue(TableName(tableId) + "." + field, out string typeName)) return null;
            switch (typeName.ToLowerInvariant())
            {
                case "string": return typeof(string);
                case "int": case "integer": return typeof(int);
                case "int64": return typeof(long);
                case "real": return typeof(decimal);
                case "utcdatetime": return typeof(AxShared.utcdatetime);
                case "date": return typeof(AxShared.Date);
            }
            return FindType(typeName) is Type t && t.IsEnum ? t : typeof(int);
        }
    }
}
