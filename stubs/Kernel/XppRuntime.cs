// Stand-in for the host runtime (not the host itself): the id registry, the session (company, user, language)
// and the reflection helpers that the kernel stand-in uses to reach the loaded X++ types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class XppRuntime
    {
        public const int FirstSystemFieldId = 65500;
        public static readonly string[] SystemFields =
            { "RecId", "TableId", "DataAreaId", "Partition", "RecVersion", "CreatedDateTime", "CreatedBy", "ModifiedDateTime", "ModifiedBy" };

        static readonly object gate = new object();
        static readonly Dictionary<string, int> tableIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<int, string> tableNames = new Dictionary<int, string>();
        static readonly Dictionary<string, int> fieldIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<long, string> fieldNames = new Dictionary<long, string>();
        static readonly Dictionary<int, int> nextFieldId = new Dictionary<int, int>();
        static readonly Dictionary<string, int> classIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<int, string> classNames = new Dictionary<int, string>();
        static readonly Dictionary<string, int> otherIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static int nextTableId = 10001, nextClassId = 30001, nextOtherId = 50001;

        public static string CurrentCompany = "dat";
        public static string CurrentUser = "Admin";
        public static string Language = "en-us";
        public static long Partition = 5637144576L;
        public static DateTime? Now;

        public static DateTime UtcNow => Now ?? DateTime.UtcNow;

        /// <summary>
        /// Table ids here are handed out on first lookup, counting up from 10001, so a table's id
        /// depends on the order of lookups; the host instead takes table ids from its deployed
        /// metadata.
        /// </summary>
        public static int TableId(string name)
        {
            lock (gate)
            {
                if (string.IsNullOrEmpty(name)) return 0;
                if (tableIds.TryGetValue(name, out int id)) return id;
                Type t = FindType(name, typeof(Common));
                if (t == null) return 0;    // no table of that name
                string canonical = t.Name;
                if (tableIds.TryGetValue(canonical, out id)) { tableIds[name] = id; return id; }
                id = nextTableId++;
                tableIds[canonical] = id;
                tableIds[name] = id;
                tableNames[id] = canonical;
                return id;
            }
        }

        public static string TableName(int id)
        {
            lock (gate) return tableNames.TryGetValue(id, out string n) ? n : "";
        }

        public static bool IsTable(string name)
        {
            lock (gate) return tableIds.ContainsKey(name ?? "") || FindType(name, typeof(Common)) != null;
        }

        public static int FieldId(int tableId, string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            int sys = Array.FindIndex(SystemFields, s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase));
            if (sys >= 0) return FirstSystemFieldId + sys;
            lock (gate)
            {
                // Field ids here are numbered per table from 1 on the first lookup of each name,
                // and a name the table does not declare still gets an id; the host instead takes
                // field ids from its deployed metadata.
                string key = tableId + "." + name;
                if (fieldIds.TryGetValue(key, out int id)) return id;
                nextFieldId.TryGetValue(tableId, out int next);
                id = next + 1;
                nextFieldId[tableId] = id;
                string canonical = CanonicalFieldName(tableId, name);
                fieldIds[key] = id;
                fieldNames[((long)tableId << 32) | (uint)id] = canonical;
                return id;
            }
        }

        static string CanonicalFieldName(int tableId, string name)
        {
            Type t = TableType(tableId);
            PropertyInfo p = t?.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return p != null ? p.Name : name;
        }

        public static string FieldName(int tableId, int fieldId)
        {
            if (fieldId >= FirstSystemFieldId && fieldId < FirstSystemFieldId + SystemFields.Length)
                return SystemFields[fieldId - FirstSystemFieldId];
            lock (gate) return fieldNames.TryGetValue(((long)tableId << 32) | (uint)fieldId, out string n) ? n : "";
        }

        public static bool FieldExists(int tableId, string name)
        {
            if (SystemFields.Any(s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase))) return true;
            lock (gate) if (fieldIds.ContainsKey(tableId + "." + name)) return true;
            return FieldType(tableId, name) != null;
        }

        /// <summary>The CLR type of a field: the table class's typed property of that name, or null when unknown.</summary>
        public static Type FieldType(int tableId, string fieldName)
        {
            switch ((fieldName ?? "").ToLowerInvariant())
            {
                case "recid": case "partition": return typeof(long);
                case "tableid": case "recversion": return typeof(int);
                case "dataareaid": case "createdby": case "modifiedby": return typeof(string);
                case "createddatetime": case "modifieddatetime": return typeof(AxShared.utcdatetime);
            }
            Type t = TableType(tableId);
            PropertyInfo p = t == null ? null : PropertyOf(t, fieldName);
            return p?.PropertyType ?? ExtensionFieldType(tableId, fieldName);
        }

        static readonly Dictionary<string, PropertyInfo> propCache = new Dictionary<string, PropertyInfo>();
        static PropertyInfo PropertyOf(Type t, string name)
        {
            string key = t.FullName + "." + name;
            lock (gate)
            {
                if (propCache.TryGetValue(key, out PropertyInfo p)) return p;
                for (Type c = t; c != null && c != typeof(Common); c = c.BaseType)
                {
                    p = c.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.GetIndexParameters().Length == 0);
                    if (p != null) break;
                }
                propCache[key] = p;
                return p;
            }
        }

        /// <summary>The field names a table class declares through typed properties (the table's fields).</summary>
        public static IEnumerable<string> DeclaredFields(int tableId)
        {
            Type t = TableType(tableId);
            var names = new List<string>();
            for (Type c = t; c != null && c != typeof(Common); c = c.BaseType)
                foreach (var p in c.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsFieldType(p.PropertyType) && !names.Contains(p.Name, StringComparer.OrdinalIgnoreCase))
                        names.Add(p.Name);
            return names;
        }

        static bool IsFieldType(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(Guid) || t == typeof(byte[])
            || t == typeof(object[]) || t == typeof(AxShared.utcdatetime) || t == typeof(AxShared.Date) || t == typeof(DateTime);

        /// <summary>Every loaded table class (of the add-on and of the stand-in).</summary>
        public static IEnumerable<Type> TableTypes()
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                string an = a.GetName().Name;
                if (a.IsDynamic || (an != "Host" && an != "Application")) continue;
                foreach (var t in a.GetTypes())
                    if (t.IsSubclassOf(typeof(Common)) && !t.IsAbstract && !t.IsNested) yield return t;
            }
        }

        public static Type TableType(int tableId) => FindType(TableName(tableId), typeof(Common));

        public static int ClassId(string name)
        {
            lock (gate)
            {
                if (string.IsNullOrEmpty(name)) return 0;
                if (classIds.TryGetValue(name, out int id)) return id;
                if (tableIds.TryGetValue(name, out id)) return id;
                id = nextClassId++;
                classIds[name] = id;
                classNames[id] = name;
                return id;
            }
        }

        public static string ClassName(int id)
        {
            lock (gate)
            {
                if (classNames.TryGetValue(id, out string n)) return n;
                return tableNames.TryGetValue(id, out n) ? n : "";
            }
        }

        public static int OtherId(string kind, string name)
        {
            lock (gate)
            {
                string key = kind + ":" + name;
                if (otherIds.TryGetValue(key, out int id)) return id;
                id = nextOtherId++;
                otherIds[key] = id;
                return id;
            }
        }

        public static string OtherName(string kind, int id)
        {
            lock (gate)
                return otherIds.Where(kv => kv.Value == id && kv.Key.StartsWith(kind + ":")).Select(kv => kv.Key.Substring(kind.Length + 1)).FirstOrDefault() ?? "";
        }

        static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        static int assemblyCount;

        /// <summary>Finds a loaded class by its X++ name; with a base type, only classes of that kind count, and the
        /// application namespace wins over the forms namespace.</summary>
        public static Type FindType(string name, Type baseType = null)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string key = (baseType?.Name ?? "") + ":" + name.ToLowerInvariant();
            lock (typeCache)
            {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                if (assemblies.Length != assemblyCount) { typeCache.Clear(); assemblyCount = assemblies.Length; }
                if (typeCache.TryGetValue(key, out Type found)) return found;
                var candidates = new List<Type>();
                foreach (var a in assemblies)
                {
                    if (a.IsDynamic) continue;
                    string an = a.GetName().Name;
                    if (an.StartsWith("System") || an.StartsWith("Microsoft.") || an.StartsWith("xunit") || an == "mscorlib" || an.StartsWith("Mono.")) continue;
                    Type[] types;
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    foreach (var t in types)
                        if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) && (baseType == null || baseType.IsAssignableFrom(t)))
                            candidates.Add(t);
                }
                found = candidates.OrderBy(t => t.IsNested ? 1 : 0).ThenBy(t => (t.Namespace ?? "").EndsWith(".Forms") ? 1 : 0).FirstOrDefault();
                typeCache[key] = found;
                return found;
            }
        }

        /// <summary>Creates a record buffer of a table, typed as its table class where one is loaded.</summary>
        public static Common NewRecord(int tableId)
        {
            Type t = TableType(tableId);
            if (t != null && t != typeof(Common))
            {
                var ctor = t.GetConstructor(Type.EmptyTypes);
                if (ctor != null) return (Common)ctor.Invoke(null);
            }
            return new Common(tableId);
        }

        /// <summary>Calls a method by its X++ name (case-insensitive) on an object or, with a type, a static method.</summary>
        public static object Call(object target, Type type, string method, object[] args)
        {
            args = args ?? new object[0];
            type = type ?? target?.GetType();
            if (type == null) throw new ArgumentNullException(nameof(target));
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase | BindingFlags.FlattenHierarchy
                | (target == null ? BindingFlags.Static : BindingFlags.Instance | BindingFlags.Static);
            var methods = type.GetMethods(flags).Where(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase)).ToList();
            foreach (var m in methods.OrderBy(m => Math.Abs(m.GetParameters().Length - args.Length)))
            {
                var ps = m.GetParameters();
                if (ps.Length < args.Length) continue;
                var call = new object[ps.Length];
                bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                {
                    if (i < args.Length) ok = TryConvert(args[i], ps[i].ParameterType, out call[i]);
                    else if (ps[i].ParameterType == typeof(bool) && ps[i].Name.ToLowerInvariant().Contains("default")) call[i] = true;
                    else if (ps[i].HasDefaultValue) call[i] = ps[i].DefaultValue;
                    else call[i] = ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
                }
                if (!ok) continue;
                try { return m.Invoke(m.IsStatic ? null : target, call); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
            if (target != null)
            {
                // an extension class's method on this object: static, with the object as its first argument
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    foreach (var ext in ChainOfCommand.ExtensionsOf(t.Name))
                        if (ext.GetMethods(BindingFlags.Public | BindingFlags.Static).Any(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase)
                            && m.GetParameters().Length > 0 && m.GetParameters()[0].ParameterType.IsInstanceOfType(target)))
                            return Call(null, ext, method, new[] { target }.Concat(args).ToArray());
            }
            throw new MissingMethodException(type.Name, method);
        }

        static bool TryConvert(object value, Type to, out object result)
        {
            result = value;
            if (value == null) { result = to.IsValueType ? Activator.CreateInstance(to) : null; return true; }
            if (to.IsInstanceOfType(value)) return true;
            try { result = Convert(value, to); return true; } catch { return false; }
        }

        /// <summary>Converts a stored or passed value to the type a field or parameter has.</summary>
        public static object Convert(object value, Type to)
        {
            if (to == null || to == typeof(object)) return value;
            if (value == null || value is DBNull) return Default(to);
            if (to.IsInstanceOfType(value)) return value;
            if (to.IsEnum)
            {
                if (value is string s) return Enum.Parse(to, s, true);
                return Enum.ToObject(to, System.Convert.ToInt64(value));
            }
            if (to == typeof(bool)) return value is string bs ? bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) : System.Convert.ToInt64(value) != 0;
            if (to == typeof(string)) return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (to == typeof(Guid)) return value is byte[] gb ? new Guid(gb) : Guid.Parse(value.ToString());
            if (to == typeof(AxShared.utcdatetime)) return AxShared.utcdatetime.From(value);
            if (to == typeof(AxShared.Date)) return AxShared.Date.From(value);
            if (to == typeof(DateTime)) return AxShared.utcdatetime.From(value).Value;
            if (to == typeof(object[])) return Kernel.Containers.Resolve(value);
            if (to == typeof(byte[])) return value as byte[];
            if (value is Enum) value = System.Convert.ToInt64(value);
            if (to.IsPrimitive || to == typeof(decimal)) return System.Convert.ChangeType(value, to, System.Globalization.CultureInfo.InvariantCulture);
            return value;
        }

        public static object Default(Type t)
        {
            if (t == null || t == typeof(object)) return null;
            if (t == typeof(string)) return "";
            if (t == typeof(object[])) return ContainerHelper.connull;
            if (t == typeof(AxShared.utcdatetime)) return AxShared.utcdatetime.Null;
            if (t == typeof(AxShared.Date)) return AxShared.Date.Null;
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        static readonly Dictionary<string, object> session = new Dictionary<string, object>();
        public static object SessionGet(string key) { lock (session) return session.TryGetValue(key, out object v) ? v : null; }
        public static void SessionSet(string key, object value) { lock (session) session[key] = value; }

        /// <summary>Starts a fresh session: empty database, caches and infolog, and the company's standard document types
        /// (used by the start and by tests).</summary>
        public static event Action Resetting;
        public static void Reset()
        {
            lock (session) session.Clear();
            Now = null;
            CurrentCompany = "dat";
            CurrentUser = "Admin";
            Resetting?.Invoke();
            global::Dynamics.AX.Application.DocuType.createDefaults();
        }
    }
}
