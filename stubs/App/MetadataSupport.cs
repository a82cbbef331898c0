// Stand-in for the host's metadata service (not the host itself): tables, forms and form names are read from the
// loaded types; form extensions and model descriptors are read from metadata files (XML) that ship with the
// main code, in the folders listed in MetadataSupport.MetadataFolders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.Core.Collections
{
    /// <summary>An ordered collection of metadata objects, read by index.</summary>
    public partial class IKeyedObjectCollection : IEnumerable
    {
        /// <summary>
        /// Table metadata is built on each call from the runtime's table names and the Metadata
        /// dictionaries. Forms are found by reflection over the loaded non-system assemblies as
        /// top-level classes with a base named FormRun, and their data sources are taken from
        /// members ending in _ds. Form extensions and models are read once, on first use, from the
        /// XML files under each folder in MetadataFolders, all behind one lock; the first
        /// descriptor file of a folder becomes the model of that folder's extensions. Reload
        /// discards them and reads again, so extensions added by AddFormExtension are lost.
        /// </summary>
        readonly List<object> items = new List<object>();
        public IKeyedObjectCollection() { }
        public IKeyedObjectCollection(IEnumerable<object> objects) { items.AddRange(objects); }
        public int Count => items.Count;
        public object getObject(int index) => index >= 0 && index < items.Count ? items[index] : null;
        public void Add(object item) => items.Add(item);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}

namespace Microsoft.Dynamics.AX.Metadata.Core.MetaModel
{
    public enum ExtensionItemPositionType { Begin = 0, End = 1, AfterItem = 2, BeforeItem = 3 }
    public enum FormStyle { Auto = 0, SimpleList = 1, SimpleListDetails = 2, ListPage = 3, DetailsFormMaster = 4, DetailsFormTransaction = 5, Dialog = 6, DropDialog = 7, Lookup = 8, TableOfContents = 9, Workspace = 10, FormPart = 11, Wizard = 12 }
    public enum WindowType_ITxt { Standard = 0, ListPage = 1, ContentPage = 2, Popup = 3, Workspace = 4, Slider = 5 }
}

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    /// <summary>A model: a named, versioned package of metadata of a module.</summary>
    public partial class ModelInfo
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string Description { get; set; } = "";
        public string Publisher { get; set; } = "";
        public string Module { get; set; } = "";
        public int VersionMajor { get; set; }
        public int VersionMinor { get; set; }
        public int VersionBuild { get; set; }
        public int VersionRevision { get; set; }
    }

    public partial class AxFormDesign
    {
        public WindowType_ITxt WindowType { get; set; }
        public FormStyle Style { get; set; }
        public string Caption { get; set; } = "";
    }

    public partial class AxForm
    {
        public string Name { get; set; } = "";
        public AxFormDesign Design { get; set; } = new AxFormDesign();
        public IKeyedObjectCollection DataSources { get; set; } = new IKeyedObjectCollection();
    }

    public partial class AxFormControl
    {
        public string Name { get; set; } = "";
        /// <summary>The control's kind as the form builder names it (e.g. FormStringControl).</summary>
        public string Type { get; set; } = "";
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public partial class AxFormPartReference
    {
        public string Name { get; set; } = "";
        public string MenuItemName { get; set; } = "";
        public int RunMode { get; set; }
        public string DataSource { get; set; } = "";
        public string DataSourceRelation { get; set; } = "";
        public Microsoft.Dynamics.Ax.Xpp.NoYes Visible { get; set; } = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
    }

    public partial class AxFormExtensionControl
    {
        public string Name { get; set; } = "";
        public string Parent { get; set; } = "";
        public ExtensionItemPositionType PositionType { get; set; }
        public string PreviousSibling { get; set; }
        public AxFormControl FormControl { get; set; } = new AxFormControl();
    }

    public partial class AxFormExtensionPartReference
    {
        public ExtensionItemPositionType PositionType { get; set; }
        public string PreviousSibling { get; set; }
        public AxFormPartReference FormPartReference { get; set; } = new AxFormPartReference();
    }

    public partial class AxFormExtension
    {
        public string Name { get; set; } = "";
        public string ConfigurationKey { get; set; } = "";
        public IKeyedObjectCollection Controls { get; set; } = new IKeyedObjectCollection();
        public IKeyedObjectCollection Parts { get; set; } = new IKeyedObjectCollection();
        /// <summary>The data sources the extension adds to its form (AxFormDataSource).</summary>
        public IKeyedObjectCollection DataSources { get; set; } = new IKeyedObjectCollection();
    }
}

namespace Dynamics.AX.Application
{
    public partial class AxFormDataSourceRoot
    {
        public string Name { get; set; } = "";
    }

    public partial class AxFormDataSourceConcrete : AxFormDataSourceRoot
    {
        public string JoinSource { get; set; } = "";
    }

    public partial class AxFormDataSource : AxFormDataSourceConcrete
    {
        public string Table { get; set; } = "";
    }

    /// <summary>A table's metadata.</summary>
    public partial class AxTable
    {
        public string Name { get; set; } = "";
        public string Label { get; set; } = "";
        /// <summary>The application modules of the table, as ModuleAxapta symbols.</summary>
        public string Modules { get; set; } = "";
    }

    /// <summary>Application modules (the symbols a table's Modules property uses).</summary>
    public enum ModuleAxapta { None = 0, Ledger = 1, Cust = 2, Vend = 3, Invent = 4, Project = 5, Purch = 6, Sales = 7, Bank = 8, Doc = 9 }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class MetadataSupport
    {
        /// <summary>Folders with metadata files: Descriptor/*.xml (models) and AxFormExtension/*.xml (form extensions).</summary>
        public static readonly List<string> MetadataFolders = new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Metadata") };
        /// <summary>Form designs (window type, style, caption) by form name; a form without one has the defaults.</summary>
        public static readonly Dictionary<string, AxFormDesign> FormDesigns = new Dictionary<string, AxFormDesign>(StringComparer.OrdinalIgnoreCase);

        static readonly object gate = new object();
        static Dictionary<string, AxFormExtension> extensions;
        static Dictionary<string, ModelInfo> artifactModels;
        static List<ModelInfo> models;

        // ---- tables ----

        public static AxTable GetTable(int tableId)
        {
            string name = XppRuntime.TableName(tableId);
            return new AxTable
            {
                Name = name,
                Label = global::Dynamics.AX.Application.Metadata.TableLabel(tableId),
                Modules = global::Dynamics.AX.Application.Metadata.TableModules.TryGetValue(name, out string m) ? m : ""
            };
        }

        public static AxTable GetTable(string tableName) => GetTable(XppRuntime.TableId(tableName));

        /// <summary>Every table class loaded.</summary>
        public static IList<AxTable> GetAllTables()
            => LoadedTypes().Where(t => typeof(Common).IsAssignableFrom(t) && t != typeof(Common) && !t.IsNested && !t.IsAbstract
                    && t.GetCustomAttributes(typeof(CompilerTypeAttribute), false).Cast<CompilerTypeAttribute>().Any(a => a.Type == CompilerElementType.Table))
                .Select(t => t.Name).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .Select(n => GetTable(XppRuntime.TableId(n))).ToList();

        // ---- forms ----

        static bool IsForm(Type t)
        {
            for (Type b = t.BaseType; b != null; b = b.BaseType)
                if (b.Name == "FormRun") return true;
            return false;
        }

        static Type FormType(string name)
            => LoadedTypes().Where(t => !t.IsNested && IsForm(t) && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase))
                .OrderBy(t => (t.Namespace ?? "").EndsWith(".Forms") ? 0 : 1).FirstOrDefault();

        /// <summary>The stand-in's own form classes, which are no forms of the host.</summary>
        static readonly string[] internalForms = { "SysFormRun", "TableForm", "LookupForm" };

        /// <summary>A standard application table (not temporary): the host offers a plain form of it.</summary>
        static bool HasTableForm(Type table)
            => table != null && table.Assembly == typeof(MetadataSupport).Assembly && !Kernel.Store.TempTables.Contains(table.Name);

        /// <summary>The names of the forms the host can open: the loaded forms (classes deriving FormRun) and the plain
        /// forms of the standard application's tables.</summary>
        public static StringEnumerator FormNames()
        {
            var names = new StringCollection();
            foreach (string n in LoadedTypes().Where(t => !t.IsNested && IsForm(t) && !internalForms.Contains(t.Name)).Select(t => t.Name)
                         .Concat(XppRuntime.TableTypes().Where(HasTableForm).Select(t => t.Name))
                         .Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
                names.Add(n);
            return names.GetEnumerator();
        }

        /// <summary>A form's metadata: its design and its data sources (the form class's X_ds members, typed by the table
        /// member of the same name); a standard table's plain form: a details form on the table.</summary>
        public static AxForm GetForm(string name)
        {
            Type t = FormType(name);
            if (t == null)
            {
                Type table = XppRuntime.TableType(XppRuntime.TableId(name));
                if (!HasTableForm(table)) return null;
                var plain = new AxForm { Name = table.Name, Design = new AxFormDesign { Style = Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle.DetailsFormMaster } };
                plain.DataSources.Add(new AxFormDataSource { Name = table.Name, Table = table.Name });
                return plain;
            }
            var form = new AxForm { Name = t.Name, Design = FormDesigns.TryGetValue(t.Name, out AxFormDesign d) ? d : new AxFormDesign() };
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            var members = t.GetFields(all).Cast<MemberInfo>().Concat(t.GetProperties(all)).ToList();
            foreach (var ds in members.Where(m => m.Name.EndsWith("_ds", StringComparison.Ordinal)).Select(m => m.Name.Substring(0, m.Name.Length - 3)).Distinct())
            {
                Type table = members.Where(m => m.Name == ds)
                    .Select(m => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType)
                    .FirstOrDefault(x => typeof(Common).IsAssignableFrom(x));
                form.DataSources.Add(new AxFormDataSource { Name = ds, Table = table?.Name ?? ds });
            }
            return form;
        }

        // ---- form extensions and models (from the metadata files) ----

        public static AxFormExtension GetFormExtension(string extensionName)
        {
            Load();
            lock (gate) return extensions.TryGetValue(extensionName ?? "", out AxFormExtension e) ? e : null;
        }

        /// <summary>The models an artifact belongs to: the model of the metadata folder it was read from, or of its assembly.</summary>
        public static IEnumerable<ModelInfo> GetModelsOfMetadataArtifact(string _artifactName, Type _artifactType)
        {
            Load();
            lock (gate)
                if (artifactModels.TryGetValue(_artifactName ?? "", out ModelInfo m)) return new[] { m };
            Type t = XppRuntime.FindType(_artifactName);
            ModelInfo byAssembly = t == null ? null : ModelOfAssembly(t.Assembly);
            return byAssembly == null ? new ModelInfo[0] : new[] { byAssembly };
        }

        public static IEnumerable<ModelInfo> GetModelsInModuleSortedByDisplayName(string moduleName)
        {
            Load();
            lock (gate)
                return models.Where(m => string.Equals(m.Module, moduleName, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(m => m.DisplayName, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Registers a form extension (the start or a test may add one without a file).</summary>
        public static void AddFormExtension(AxFormExtension extension, ModelInfo model = null)
        {
            Load();
            lock (gate)
            {
                extensions[extension.Name] = extension;
                if (model != null) artifactModels[extension.Name] = model;
            }
        }

        /// <summary>Reads the metadata folders again (after a folder was added).</summary>
        public static void Reload() { lock (gate) extensions = null; Load(); }

        static ModelInfo ModelOfAssembly(Assembly a)
        {
            lock (gate)
            {
                var named = models.FirstOrDefault(m => string.Equals(m.Name, a.GetName().Name, StringComparison.OrdinalIgnoreCase));
                if (named != null) return named;
            }
            Version v = a.GetName().Version ?? new Version();
            return new ModelInfo { Name = a.GetName().Name, DisplayName = a.GetName().Name, VersionMajor = v.Major, VersionMinor = v.Minor, VersionBuild = Math.Max(v.Build, 0), VersionRevision = Math.Max(v.Revision, 0) };
        }

        static void Load()
        {
            lock (gate)
            {
                if (extensions != null) return;
                extensions = new Dictionary<string, AxFormExtension>(StringComparer.OrdinalIgnoreCase);
                artifactModels = new Dictionary<string, ModelInfo>(StringComparer.OrdinalIgnoreCase);
                models = new List<ModelInfo>();
                foreach (string folder in MetadataFolders.Where(Directory.Exists))
                {
                    ModelInfo folderModel = null;
                    string descriptors = Path.Combine(folder, "Descriptor");
                    if (Directory.Exists(descriptors))
                        foreach (string file in Directory.GetFiles(descriptors, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                        {
                            ModelInfo m = ReadModel(XDocument.Load(file).Root);
                            models.Add(m);
                            folderModel = folderModel ?? m;
                        }
                    string extensionFolder = Path.Combine(folder, "AxFormExtension");
                    if (Directory.Exists(extensionFolder))
                        foreach (string file in Directory.GetFiles(extensionFolder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                        {
                            AxFormExtension e = ReadFormExtension(XDocument.Load(file).Root);
                            if (string.IsNullOrEmpty(e.Name)) e.Name = Path.GetFileNameWithoutExtension(file);
                            extensions[e.Name] = e;
                            if (folderModel != null) artifactModels[e.Name] = folderModel;
                        }
                }
            }
        }

        static string Value(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value.Trim() ?? "";
        static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        static int Int(XElement e, string name) => int.TryParse(Value(e, name), out int v) ? v : 0;
        static T Enum<T>(XElement e, string name, T def) where T : struct
            => System.Enum.TryParse(Value(e, name), true, out T v) ? v : def;

        static ModelInfo ReadModel(XElement e) => new ModelInfo
        {
            Name = Value(e, "Name"),
            DisplayName = Value(e, "DisplayName") is string d && d.Length > 0 ? d : Value(e, "Name"),
            Description = Value(e, "Description"),
            Publisher = Value(e, "Publisher"),
            Module = Value(e, "ModelModule") is string mm && mm.Length > 0 ? mm : Value(e, "Module"),
            VersionMajor = Int(e, "VersionMajor"),
            VersionMinor = Int(e, "VersionMinor"),
            VersionBuild = Int(e, "VersionBuild"),
            VersionRevision = Int(e, "VersionRevision")
        };

        static AxFormExtension ReadFormExtension(XElement e)
        {
            var extension = new AxFormExtension { Name = Value(e, "Name"), ConfigurationKey = Value(e, "ConfigurationKey") };
            foreach (XElement c in Child(e, "Controls")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                XElement fc = Child(c, "FormControl");
                var control = new AxFormControl { Name = Value(fc, "Name"), Type = Value(fc, "Type") };
                if (control.Type.Length == 0)
                    control.Type = fc?.Attributes().FirstOrDefault(a => a.Name.LocalName == "type")?.Value ?? "";
                foreach (XElement p in fc?.Elements() ?? Enumerable.Empty<XElement>())
                    if (!p.HasElements) control.Properties[p.Name.LocalName] = p.Value.Trim();
                extension.Controls.Add(new AxFormExtensionControl
                {
                    Name = Value(c, "Name"),
                    Parent = Value(c, "Parent"),
                    PositionType = Enum(c, "PositionType", ExtensionItemPositionType.Begin),
                    PreviousSibling = Value(c, "PreviousSibling") is string s && s.Length > 0 ? s : null,
                    FormControl = control
                });
            }
            foreach (XElement d in Child(e, "DataSources")?.Elements() ?? Enumerable.Empty<XElement>())
                extension.DataSources.Add(new AxFormDataSource { Name = Value(d, "Name"), Table = Value(d, "Table").Length > 0 ? Value(d, "Table") : Value(d, "Name") });
            foreach (XElement p in Child(e, "Parts")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                XElement r = Child(p, "FormPartReference");
                extension.Parts.Add(new AxFormExtensionPartReference
                {
                    PositionType = Enum(p, "PositionType", ExtensionItemPositionType.Begin),
                    PreviousSibling = Value(p, "PreviousSibling") is string s && s.Length > 0 ? s : null,
                    FormPartReference = new AxFormPartReference
                    {
                        Name = Value(r, "Name"),
                        MenuItemName = Value(r, "MenuItemName"),
                        RunMode = Int(r, "RunMode"),
                        DataSource = Value(r, "DataSource"),
                        DataSourceRelation = Value(r, "DataSourceRelation"),
                        Visible = Enum(r, "Visible", Microsoft.Dynamics.Ax.Xpp.NoYes.Yes)
                    }
                });
            }
            return extension;
        }

        static IEnumerable<Type> LoadedTypes()
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                string an = a.GetName().Name;
                if (an.StartsWith("System") || an.StartsWith("Microsoft.") || an.StartsWith("xunit") || an == "mscorlib" || an.StartsWith("Mono.")) continue;
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                foreach (var t in types) yield return t;
            }
        }
    }
}
