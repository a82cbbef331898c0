// Stand-in for the host's forms runtime (not the host itself): form designs that ship with the main code as
// metadata files, Metadata/AxForm/<form>.xml beside the binaries. A design holds what a form's class does not:
// design-only containers, the joins of its data sources, the fields its controls show, style and window type.
//
//   <AxForm><Name>F</Name>
//     <Design><Style>DetailsFormMaster</Style><WindowType>ContentWindow</WindowType>
//       <Controls><Control><Name>Group1</Name><Type>Group</Type><Controls>...</Controls></Control></Controls></Design>
//     <DataSources><DataSource><Name>Lines</Name><Table>PurchLine</Table><JoinSource>Header</JoinSource>
//       <LinkType>Delayed</LinkType><Link><Field>PurchId</Field><RelatedField>PurchId</RelatedField></Link></DataSource></DataSources>
//   </AxForm>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class FormDesigns
    {
        static readonly object gate = new object();
        static Dictionary<string, XElement> designs;

        /// <summary>Designs the start or a test adds without a file (by form name).</summary>
        public static void Add(XElement design)
        {
            Load();
            lock (gate) designs[Value(design, "Name")] = design;
        }

        /// <summary>Reads the metadata folders again.</summary>
        public static void Reload() { lock (gate) designs = null; }

        internal static XElement Find(string formName)
        {
            Load();
            lock (gate) return designs.TryGetValue(formName ?? "", out XElement d) ? d : null;
        }

        static void Load()
        {
            lock (gate)
            {
                if (designs != null) return;
                designs = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
                foreach (string folder in MetadataSupport.MetadataFolders.Select(f => Path.Combine(f, "AxForm")).Where(Directory.Exists))
                    foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        var root = XDocument.Load(file).Root;
                        string name = Value(root, "Name");
                        designs[name.Length > 0 ? name : Path.GetFileNameWithoutExtension(file)] = root;
                    }
            }
        }

        static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        static string Value(XElement e, string name) => Child(e, name)?.Value.Trim() ?? "";

        internal static FormWindowType WindowType(int metadataWindowType)
        {
            switch (metadataWindowType)
            {
                case 3: return FormWindowType.Popup;
                case 4: return FormWindowType.Workspace;
                case 5: return FormWindowType.SlideIn;
                default: return FormWindowType.ContentWindow;
            }
        }

        /// <summary>Puts a design's data sources, properties and controls into a form being built.</summary>
        internal static void Apply(XElement model, Form form)
        {
            var design = Child(model, "Design");
            if (Enum.TryParse(Value(design, "Style"), true, out FormStyle style)) form.Design.StyleValue = style;
            if (Enum.TryParse(Value(design, "WindowType"), true, out FormWindowType windowType)) form.Design.WindowTypeValue = windowType;
            form.Design.CaptionValue = Value(design, "Caption");
            form.Design.DataSourceValue = Value(design, "DataSource");
            foreach (var d in Child(model, "DataSources")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                string name = Value(d, "Name"), table = Value(d, "Table");
                if (table.Length == 0) table = name;
                var ds = new FormBuildDataSource(form, name, string.Equals(table, "Common", StringComparison.OrdinalIgnoreCase) ? 0 : XppRuntime.TableId(table))
                {
                    JoinSourceName = Value(d, "JoinSource")
                };
                if (Enum.TryParse(Value(d, "LinkType"), true, out FormLinkType link)) ds.LinkTypeValue = link;
                if (Value(d, "AllowEdit").Length > 0) ds.AllowEditValue = Bool(Value(d, "AllowEdit"));
                if (Value(d, "AllowCreate").Length > 0) ds.AllowCreateValue = Bool(Value(d, "AllowCreate"));
                if (Value(d, "AllowDelete").Length > 0) ds.AllowDeleteValue = Bool(Value(d, "AllowDelete"));
                foreach (var l in d.Elements().Where(x => x.Name.LocalName == "Link"))
                    ds.Links.Add((Value(l, "Field"), Value(l, "RelatedField")));
                form.DataSources.Add(ds);
            }
            AddControls(form.Design, Child(design, "Controls"));
        }

        static void AddControls(FormContainer parent, XElement controls)
        {
            foreach (var c in controls?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var b = (FormBuildControl)FormControlKinds.AddBuildControl(parent, Value(c, "Type"), Value(c, "Name"), null, false);
                foreach (var p in c.Elements().Where(x => !x.HasElements && x.Name.LocalName != "Name" && x.Name.LocalName != "Type"))
                    SetProperty(b, p.Name.LocalName, p.Value.Trim());
                AddControls(b, Child(c, "Controls"));
            }
        }

        static bool Bool(string s) => s == "1" || s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase);

        /// <summary>A design property of a build control, from its text in a metadata file.</summary>
        internal static void SetProperty(FormBuildControl b, string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "visible": case "enabled": case "allowedit": case "autodeclaration": case "multiselect": case "showlabel":
                    b.Properties[name] = Bool(value); break;
                case "width": case "height": case "widthmode": case "heightmode":
                    b.Properties[name] = int.TryParse(value, out int n) ? n : 0; break;
                case "menuitemname": case "targetname":
                    b.Properties["MenuItemName"] = value;
                    b.Properties["TargetName"] = value; break;
                default: b.Properties[name] = value; break;
            }
        }
    }
}
