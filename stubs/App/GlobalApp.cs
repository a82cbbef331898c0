// Stand-in for the host's Global class and small application classes (not the host itself): string, container,
// enum and class helpers, dates and time zones, labels, errors, session information, configuration keys, the
// encrypted-field helpers and company records.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static partial class Global
    {
        // ---- strings and containers ----

        /// <summary>The elements of a container joined by a separator (a comma by default).</summary>
        public static string con2Str(object[] _container, string _separator = ",")
            => string.Join(_separator ?? ",", CastHelper.ObjectToContainer(_container).Select(v => v is object[] c ? con2Str(c, _separator) : PredefinedFunctions.any2str(v)));

        /// <summary>A text split at each occurrence of the delimiter, as a List of strings.</summary>
        public static List strSplit(string _stringToSplit, string _delimiter)
        {
            var list = new List(Types.String);
            if (string.IsNullOrEmpty(_stringToSplit)) return list;
            if (string.IsNullOrEmpty(_delimiter)) { list.addEnd(_stringToSplit); return list; }
            foreach (string part in _stringToSplit.Split(new[] { _delimiter }, StringSplitOptions.None)) list.addEnd(part);
            return list;
        }

        public static string strReplace(string _str, string _fromStr, string _toStr)
            => string.IsNullOrEmpty(_fromStr) ? _str ?? "" : (_str ?? "").Replace(_fromStr, _toStr ?? "");

        public static string strLRTrim(string _str) => (_str ?? "").Trim();

        public static bool strStartsWith(string _str, string _prefix) => (_str ?? "").StartsWith(_prefix ?? "", StringComparison.OrdinalIgnoreCase);

        public static string guid2StrWithoutBraces(Guid _guid) => _guid.ToString("D").ToUpperInvariant();

        public static Guid emptyGuid() => Guid.Empty;

        /// <summary>A file name split into [folder, name, extension with its dot].</summary>
        public static object[] fileNameSplit(string _fileName)
        {
            string f = _fileName ?? "";
            int slash = Math.Max(f.LastIndexOf('\\'), f.LastIndexOf('/'));
            string folder = slash >= 0 ? f.Substring(0, slash + 1) : "";
            string rest = slash >= 0 ? f.Substring(slash + 1) : f;
            int dot = rest.LastIndexOf('.');
            string name = dot >= 0 ? rest.Substring(0, dot) : rest;
            string extension = dot >= 0 ? rest.Substring(dot) : "";
            return new object[] { folder, name, extension };
        }

        /// <summary>A record packed into a container: [table id, field id, value, field id, value ...].</summary>
        public static object[] buf2Con(Common _record)
        {
            if (_record == null) return ContainerHelper.connull;
            var items = new List<object> { _record.TableId };
            foreach (int field in _record.FieldIds.OrderBy(f => f).ToList())
            {
                items.Add(field);
                items.Add(_record.Field(field));
            }
            return items.ToArray();
        }

        /// <summary>The record a container made by buf2Con holds.</summary>
        public static Common con2Buf(object[] _container)
        {
            object[] c = CastHelper.ObjectToContainer(_container);
            if (c.Length == 0) { Common empty = new Common(); empty.SetNullCursor(); return empty; }
            Common record = XppRuntime.NewRecord(CastHelper.ObjectToInt(c[0]));
            for (int i = 1; i + 1 < c.Length; i += 2) record.FieldSet(c[i + 1], CastHelper.ObjectToInt(c[i]));
            record.MarkSaved();
            return record;
        }

        /// <summary>A value as a query range takes it (strings with range characters are quoted; an empty string matches empty).</summary>
        public static string queryValue(object _value)
        {
            switch (_value)
            {
                case null: return "\"\"";
                case string s:
                    if (s.Length == 0) return "\"\"";
                    return s.IndexOfAny(new[] { ',', '.', '*', '?', '!', '<', '>', '(', ')', '"', '=' }) >= 0 || s.Trim() != s ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case AxShared.Date d: return d.IsNull ? "\"\"" : d.Value.ToString("dd\\\\MM\\\\yyyy", CultureInfo.InvariantCulture);
                case AxShared.utcdatetime u: return u.IsNull ? "\"\"" : u.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                case Guid g: return "{" + g.ToString("D").ToUpperInvariant() + "}";
                default: return PredefinedFunctions.any2str(_value);
            }
        }

        public static int real2int(decimal _value) => (int)Math.Truncate(_value);

        /// <summary>A time (seconds after midnight) as HH:MM:SS.</summary>
        public static string time2StrHMS(object _time)
        {
            int seconds = CastHelper.ObjectToInt(_time);
            var t = TimeSpan.FromSeconds(((seconds % 86400) + 86400) % 86400);
            return t.ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture);
        }

        public static AxShared.Date dateNull() => AxShared.Date.Null;
        public static AxShared.Date dateMax() => new AxShared.Date(new DateTime(2154, 12, 31));

        // ---- enums, classes, configuration keys ----

        /// <summary>The id of an enum (or of the boolean type).</summary>
        public static int enumName2Id(string _enumName) => XppRuntime.OtherId("enum", _enumName ?? "");

        internal static Type EnumType(int _enumId)
        {
            string name = XppRuntime.OtherName("enum", _enumId);
            if (string.Equals(name, "boolean", StringComparison.OrdinalIgnoreCase)) return typeof(bool);
            Type t = XppRuntime.FindType(name, typeof(Enum));
            return t != null && t.IsEnum ? t : null;
        }

        /// <summary>The value of an enum's symbol (the enum's own type, or a bool for the boolean type).</summary>
        public static object symbol2Enum(int _enumId, string _symbol)
        {
            Type t = EnumType(_enumId);
            if (t == typeof(bool)) return string.Equals((_symbol ?? "").Trim(), "True", StringComparison.OrdinalIgnoreCase) || (_symbol ?? "").Trim() == "1";
            if (t == null) return 0;
            try { return Enum.Parse(t, (_symbol ?? "").Trim(), true); }
            catch (ArgumentException) { return Enum.ToObject(t, 0); }
        }

        public static int className2Id(string _className) => PredefinedFunctions.ClassName2Id(_className);

        public static int configurationKeyName2Id(string _configKeyName)
            => string.IsNullOrEmpty(_configKeyName) ? 0 : XppRuntime.OtherId("configurationkey", _configKeyName);

        /// <summary>The caption of a form (its label), else its name.</summary>
        public static string formName2Pname(string _formName) => Metadata.FormLabel(_formName);

        public static bool objectHasMethod(XppObjectBase _object, string _methodName)
            => _object != null && HasMethod(_object.GetType(), _methodName, BindingFlags.Instance | BindingFlags.Static);

        /// <summary>Whether a table has a method of that name (instance or static).</summary>
        public static bool tableHasMethod(SysDictTable _dictTable, string _methodName)
            => _dictTable != null && HasMethod(XppRuntime.TableType(_dictTable.id()), _methodName, BindingFlags.Instance | BindingFlags.Static);

        public static bool tableHasInstanceMethod(SysDictTable _dictTable, string _methodName)
            => _dictTable != null && HasMethod(XppRuntime.TableType(_dictTable.id()), _methodName, BindingFlags.Instance);

        internal static bool HasMethod(Type t, string name, BindingFlags kind)
            => t != null && !string.IsNullOrEmpty(name)
               && t.GetMethods(kind | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)
                   .Any(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));

        // ---- the user ----

        /// <summary>Whether the current user holds the system administrator role.</summary>
        public static bool isSystemAdministrator()
        {
            SecurityRole role = SecurityRole.findByAotName(SecurityRole.SystemAdministrator);
            if (role.RecId == 0) return false;
            SecurityUserRole userRole = TableLookup.First(new SecurityUserRole(), false,
                SecurityUserRole.__k_User_ID, XppRuntime.CurrentUser, SecurityUserRole.__k_SecurityRole_ID, role.RecId);
            return userRole.RecId != 0;
        }

        // ---- encrypted fields: the value is kept encrypted in the record (a container of the cipher bytes) ----

        static byte[] key = NewKey();
        static byte[] NewKey() { var k = new byte[32]; using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(k); return k; }

        /// <summary>Edit method of an encrypted field: with _set the value is stored encrypted; the clear value is returned.</summary>
        public static string editEncryptedField(Common _common, string _value, int _fieldId, bool _set)
        {
            if (_set)
            {
                _common.FieldSet(string.IsNullOrEmpty(_value) ? ContainerHelper.connull : new object[] { Protect(_value) }, _fieldId);
                return _value ?? "";
            }
            object[] stored = CastHelper.ObjectToContainer(_common.Field(_fieldId));
            return stored.Length > 0 && stored[0] is byte[] cipher ? Unprotect(cipher) : "";
        }

        /// <summary>Encrypted values are encrypted when they are set (editEncryptedField), so nothing is left to do around a write.</summary>
        public static void handleEncryptedTablePreInsert(Common _common) { }
        public static void handleEncryptedTablePostInsert(Common _common) { }
        public static void handleEncryptedTablePreUpdate(Common _common) { }
        public static void handleEncryptedTablePostUpdate(Common _common) { }

        static byte[] Protect(string value)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                using (var enc = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(value);
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    return aes.IV.Concat(cipher).ToArray();
                }
            }
        }

        static string Unprotect(byte[] data)
        {
            if (data.Length < 17) return "";
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = data.Take(16).ToArray();
                using (var dec = aes.CreateDecryptor())
                {
                    try { return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 16, data.Length - 16)); }
                    catch (CryptographicException) { return ""; }
                }
            }
        }
    }

    /// <summary>A setting that is on (Enable) or off (Disable).</summary>
    public enum EnableDisable { Enable = 0, Disable = 1 }

    /// <summary>Date and time functions, in the session's clock (XppRuntime.UtcNow) and the user's time zone.</summary>
    public static partial class DateTimeUtil
    {
        /// <summary>The user's preferred time zone (a system time zone id).</summary>
        public static string UserTimeZone = "UTC";
        static DateTimeUtil() { XppRuntime.Resetting += () => UserTimeZone = "UTC"; }

        static TimeZoneInfo Zone(object tz)
        {
            string id = CastHelper.ObjectToString(tz);
            if (string.IsNullOrEmpty(id) || id == "UTC") return TimeZoneInfo.Utc;
            try { return TimeZoneInfo.FindSystemTimeZoneById(id); } catch (TimeZoneNotFoundException) { return TimeZoneInfo.Utc; }
        }

        public static string getUserPreferredTimeZone() => UserTimeZone;
        public static AxShared.utcdatetime utcNow() => new AxShared.utcdatetime(XppRuntime.UtcNow);
        public static AxShared.utcdatetime getSystemDateTime() => new AxShared.utcdatetime(XppRuntime.UtcNow);
        public static AxShared.Date getSystemDate(object _timeZone) => new AxShared.Date(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(XppRuntime.UtcNow, DateTimeKind.Utc), Zone(_timeZone)).Date);
        public static AxShared.Date date(AxShared.utcdatetime _dateTime) => new AxShared.Date(_dateTime.Value.Date);
        public static AxShared.utcdatetime addDays(AxShared.utcdatetime _dateTime, object _days) => new AxShared.utcdatetime(_dateTime.Value.AddDays((double)CastHelper.ObjectToReal(_days)));
        public static AxShared.utcdatetime addMinutes(AxShared.utcdatetime _dateTime, int _minutes) => new AxShared.utcdatetime(_dateTime.Value.AddMinutes(_minutes));
        public static AxShared.utcdatetime addMonths(AxShared.utcdatetime _dateTime, int _months) => new AxShared.utcdatetime(_dateTime.Value.AddMonths(_months));
        public static AxShared.utcdatetime maxValue() => new AxShared.utcdatetime(new DateTime(2154, 12, 31, 23, 59, 59));
        public static AxShared.utcdatetime minValue() => new AxShared.utcdatetime(new DateTime(1900, 1, 1));

        public static AxShared.utcdatetime applyTimeZoneOffset(AxShared.utcdatetime _dateTime, object _timeZone)
        {
            if (_dateTime.IsNull) return _dateTime;
            return new AxShared.utcdatetime(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(_dateTime.Value, DateTimeKind.Utc), Zone(_timeZone)));
        }
    }

    public static partial class UnaryMinusHelper
    {
        public static object UnaryMinus(object _value)
        {
            switch (_value)
            {
                case int i: return -i;
                case long l: return -l;
                case decimal d: return -d;
                case double f: return -f;
                default: return -CastHelper.ObjectToReal(_value);
            }
        }
    }

    /// <summary>Labels: "@File:Label" ids as the host's label files give them (LabelHelper's texts), else the id.</summary>
    public static partial class SysLabel
    {
        public static string labelId2String(string _labelId, string _language = null)
        {
            string id = _labelId ?? "";
            if (!id.StartsWith("@")) return id;
            string text = LabelHelper.GetLabel(id);
            if (text != id) return text;
            int colon = id.IndexOf(':');
            return colon > 0 ? LabelHelper.GetLabel(id.Substring(colon + 1)) : id;
        }
    }

    /// <summary>The host's standard error texts.</summary>
    public static partial class Error
    {
        public static string missingParameter(object _object)
            => _object == null ? "A required parameter is missing." : PredefinedFunctions.strfmt("A required parameter is missing in %1.", _object.GetType().Name);

        public static string wrongUseOfFunction(string _function)
            => PredefinedFunctions.strfmt("Function %1 has been used incorrectly.", _function);
    }

    /// <summary>Information about the session and the installation.</summary>
    public partial class xInfo : XppObjectBase
    {
        /// <summary>The name the installation is licensed to (host setup).</summary>
        public static string InstallationName = "Stand-in host";

        public static string licenseName() => InstallationName;
        public string language() => XppRuntime.Language;
    }

    public static partial class SrsReportRunUtil
    {
        /// <summary>The specific culture of a language (en-us gives en-US).</summary>
        public static string getSpecificCultureName(string _language)
        {
            try { return CultureInfo.CreateSpecificCulture(_language ?? "").Name; }
            catch (CultureNotFoundException) { return CultureInfo.InvariantCulture.Name; }
        }
    }

    /// <summary>The client the user works in: the stand-in's user is a desktop client.</summary>
    public static partial class SysAppMobile
    {
        public static bool MobileMode;
        static SysAppMobile() { XppRuntime.Resetting += () => MobileMode = false; }
        public static bool isMobileMode() => MobileMode;
    }

    /// <summary>The task recorder: the stand-in's user records nothing unless the start turns it on.</summary>
    public static partial class SysTaskRecorder
    {
        public static bool Recording;
        static SysTaskRecorder() { XppRuntime.Resetting += () => Recording = false; }
        public static bool isRecording() => Recording;
    }

    /// <summary>The security model: the stand-in reads roles straight from the tables, so there is no cache to reload.</summary>
    public static partial class SysSecurity
    {
        public static void reload(bool _rebuildCache = true, bool _flushData = true, bool _notifyClients = true) { }
    }

    /// <summary>Code access permissions: the stand-in runs all code with full rights, so an assert needs no undoing.</summary>
    public partial class CodeAccessPermission : XppObjectBase
    {
        public static void revertAssert() { }
    }

    /// <summary>A handler's answer to the host (for events with a result).</summary>
    public partial class EventHandlerResult : XppObjectBase
    {
        bool booleanValue;
        public bool booleanResult(bool _result, bool _set = true) { if (_set) booleanValue = _result; return booleanValue; }
        public bool booleanResult() => booleanValue;
    }

    /// <summary>Companies: parameter records and company information.</summary>
    public static partial class Company
    {
        /// <summary>Creates a parameter table's record in the current company when it has none.</summary>
        public static void createParameter(Common _parameters)
        {
            Common existing = XppRuntime.NewRecord(_parameters.TableId);
            existing.Find(existing.TableId);
            existing.FirstOnly();
            existing.EndFind();
            if (existing.RecId != 0) { _parameters.data(existing); return; }
            PredefinedFunctions.ttsbegin();
            _parameters.initValue();
            _parameters.insert();
            PredefinedFunctions.ttscommit();
        }
    }

    /// <summary>Configuration keys: all are enabled unless switched off (SysDictConfigurationKey.save, ConfigurationKeySet).</summary>
    public partial class DictConfigurationKey : XppObjectBase
    {
        internal static readonly HashSet<int> Disabled = new HashSet<int>();
        static DictConfigurationKey() { XppRuntime.Resetting += () => { lock (Disabled) Disabled.Clear(); }; }
        readonly int id;
        public DictConfigurationKey(int _configKeyId) { id = _configKeyId; }
        public bool enabled() => !Disabled.Contains(id);
        public static bool enabledById(int _configKeyId) => !Disabled.Contains(_configKeyId);
    }

    public partial class SysDictConfigurationKey : DictConfigurationKey
    {
        public SysDictConfigurationKey(int _configKeyId) : base(_configKeyId) { }

        /// <summary>Stores a configuration (a packed ConfigurationKeySet): the keys it switches off are off from now on.</summary>
        public static void save(object[] _packedSet)
        {
            var set = new ConfigurationKeySet();
            set.unpack(_packedSet);
            lock (Disabled)
            {
                Disabled.Clear();
                foreach (int k in set.disabledKeys()) Disabled.Add(k);
            }
        }
    }

    /// <summary>A set of configuration key states, loaded from the system's setup, changed and saved back.</summary>
    public partial class ConfigurationKeySet : XppObjectBase
    {
        readonly Dictionary<int, bool> states = new Dictionary<int, bool>();

        public void loadSystemSetup()
        {
            states.Clear();
            lock (DictConfigurationKey.Disabled) foreach (int k in DictConfigurationKey.Disabled) states[k] = false;
        }

        /// <summary>A key's state; with a second argument the key is switched on or off in this set.</summary>
        public bool enabled(int _configKeyId) => !states.TryGetValue(_configKeyId, out bool on) || on;

        public bool enabled(int _configKeyId, bool _enabled) { states[_configKeyId] = _enabled; return _enabled; }

        internal IEnumerable<int> disabledKeys() => states.Where(s => !s.Value).Select(s => s.Key);

        public object[] pack() => states.SelectMany(s => new object[] { s.Key, s.Value }).ToArray();

        public bool unpack(object[] _packed)
        {
            states.Clear();
            object[] c = CastHelper.ObjectToContainer(_packed);
            for (int i = 0; i + 1 < c.Length; i += 2) states[CastHelper.ObjectToInt(c[i])] = CastHelper.ToBoolean(c[i + 1]);
            return true;
        }
    }

    /// <summary>Parsing enum symbols (as data entities do).</summary>
    public static partial class DMFEntityBase
    {
        /// <summary>The enum value named by a symbol (the first of a comma-separated list); the enum's zero value when none matches.</summary>
        public static object string2Enum(string _value, int _enumId)
        {
            string symbol = (_value ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).FirstOrDefault() ?? "";
            return Global.symbol2Enum(_enumId, symbol);
        }
    }
}
