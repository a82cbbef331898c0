// Stand-in for the host runtime's X++ operator and conversion helpers (not the host itself).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum NoYes { No = 0, Yes = 1 }

    public enum Types { Void = 0, String = 1, Integer = 2, Real = 3, Date = 4, Enum = 5, Container = 7, Record = 8, UtcDateTime = 10, Int64 = 11, Guid = 12, Class = 13 }

    public static partial class CastHelper
    {
        public static string ObjectToString(object v) => v == null ? "" : v is string s ? s : v is Enum e ? e.ToString() : PredefinedFunctions.any2str(v);
        public static bool ToBoolean(object v) => TrueFalseHelper.TrueFalse(v);
        public static Common ObjectToCommon(object v) => v as Common ?? (v is Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor c ? c.Record : null);
        public static int ObjectToInt(object v) => (int)ObjectToInt64(v);
        public static long ObjectToInt64(object v)
        {
            switch (v)
            {
                case null: return 0;
                case string s: return long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) ? l : 0;
                case bool b: return b ? 1 : 0;
                case Enum e: return Convert.ToInt64(e);
                case Common rec: return rec.RecId;
                case IntPtr p: return p.ToInt64();
                default: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }
        public static object[] ObjectToContainer(object v) => v == null ? ContainerHelper.connull : v as object[] ?? Kernel.Containers.Resolve(v);
        public static int RealToInt(object v) => (int)Math.Truncate(ObjectToReal(v));
        public static decimal ObjectToReal(object v) => v == null ? 0m : v is string s ? (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m) : Convert.ToDecimal(v is Enum ? Convert.ToInt64(v) : v, CultureInfo.InvariantCulture);
        public static AxShared.Date ObjectToDate(object v) => AxShared.Date.From(v);
        public static AxShared.utcdatetime ObjectToDateTime(object v) => AxShared.utcdatetime.From(v);
    }

    public static partial class ContainerHelper
    {
        static readonly object[] empty = new object[0];
        public static object[] connull { get => empty; set { } }
    }

    public static partial class TrueFalseHelper
    {
        /// <summary>X++ truth: a found record, a non-zero number, a non-empty string or container, a non-null object.</summary>
        public static bool TrueFalse(object v)
        {
            switch (v)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Common rec: return rec.RecId != 0;
                case object[] c: return c.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case Guid g: return g != Guid.Empty;
                case AxShared.utcdatetime u: return !u.IsNull;
                case AxShared.Date d: return !d.IsNull;
                case IntPtr p: return p != IntPtr.Zero;
                case decimal m: return m != 0;
                case double f: return f != 0;
                case IConvertible conv when v.GetType().IsPrimitive: return Convert.ToInt64(conv, CultureInfo.InvariantCulture) != 0;
                default: return true;
            }
        }
    }

    public static partial class EqualHelper
    {
        public static bool Equal(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is object[] ca && b is object[] cb) return ca.Length == cb.Length && ca.Zip(cb, Equal).All(x => x);
            if (a is object[] c1 && b == null) return c1.Length == 0;
            if (b is object[] c2 && a == null) return c2.Length == 0;
            if (a is string sa && b is string sb) return string.Equals(sa, sb, StringComparison.OrdinalIgnoreCase);
            if (a is string s1 && b == null) return s1.Length == 0;
            if (b is string s2 && a == null) return s2.Length == 0;
            if (a == null || b == null) return false;
            if (a is Common || b is Common) return a.Equals(b);
            if (Numeric(a) && Numeric(b)) return ToDecimal(a) == ToDecimal(b);
            return a.Equals(b);
        }

        internal static bool Numeric(object v) => v is Enum || v is bool || (v != null && (v.GetType().IsPrimitive || v is decimal)) && !(v is char) && !(v is IntPtr);
        internal static decimal ToDecimal(object v) => v is Enum ? Convert.ToInt64(v) : v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        internal static int Compare(object a, object b)
        {
            if (Numeric(a) && Numeric(b)) return ToDecimal(a).CompareTo(ToDecimal(b));
            if (a is string || b is string) return string.Compare(CastHelper.ObjectToString(a), CastHelper.ObjectToString(b), StringComparison.OrdinalIgnoreCase);
            if (a is AxShared.utcdatetime || b is AxShared.utcdatetime) return AxShared.utcdatetime.From(a).Value.CompareTo(AxShared.utcdatetime.From(b).Value);
            if (a is AxShared.Date || b is AxShared.Date) return AxShared.Date.From(a).Value.CompareTo(AxShared.Date.From(b).Value);
            if (a is IComparable ca && b != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return ToDecimal(a ?? 0).CompareTo(ToDecimal(b ?? 0));
        }
    }

    public static partial class GreaterThanHelper { public static bool GreaterThan(object a, object b) => EqualHelper.Compare(a, b) > 0; }
    public static partial class LessThanHelper { public static bool LessThan(object a, object b) => EqualHelper.Compare(a, b) < 0; }

    public static partial class PlusHelper
    {
        public static string Plus(string a, string b) => (a ?? "") + (b ?? "");
        public static string Plus(string a, object b) => (a ?? "") + CastHelper.ObjectToString(b);
        public static string Plus(object a, string b) => CastHelper.ObjectToString(a) + (b ?? "");
        public static object[] Plus(object[] a, object[] b) => (a ?? new object[0]).Concat(b ?? new object[0]).ToArray();
        public static object[] Plus(object[] a, object b) => b is object[] c ? Plus(a, c) : (a ?? new object[0]).Concat(new[] { b }).ToArray();
        public static long Plus(long a, long b) => a + b;
        public static object Plus(object a, object b)
        {
            if (a is string || b is string) return CastHelper.ObjectToString(a) + CastHelper.ObjectToString(b);
            if (a is object[] || b is object[]) return CastHelper.ObjectToContainer(a).Concat(CastHelper.ObjectToContainer(b)).ToArray();
            if (a is AxShared.utcdatetime u) return new AxShared.utcdatetime(u.Value.AddSeconds((double)EqualHelper.ToDecimal(b)));
            if (a is AxShared.Date d) return new AxShared.Date(d.Value.AddDays((double)EqualHelper.ToDecimal(b)));
            if (a is decimal || b is decimal || a is double || b is double) return EqualHelper.ToDecimal(a) + EqualHelper.ToDecimal(b);
            return CastHelper.ObjectToInt64(a) + CastHelper.ObjectToInt64(b);
        }
    }

    public static partial class MultiplyHelper
    {
        public static object Multiply(object a, decimal b) => EqualHelper.ToDecimal(a ?? 0) * b;
    }

    /// <summary>String sizes of the extended data types the code truncates to (memo types have none).</summary>
    public static partial class EdtHelper
    {
        public static readonly Dictionary<string, int> StringSizes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "DataAreaId", 4 }, { "Name", 60 }, { "Description", 60 }, { "DocuTypeId", 10 }, { "Filename", 255 },
            { "FilenameOpen", 255 }, { "DocuRestriction", 10 }, { "TableName", 81 }, { "FormName", 81 }, { "FieldName", 81 },
            { "UserId", 20 }, { "PurchId", 20 }, { "SalesId", 20 }, { "VendAccount", 20 }, { "CustAccount", 20 }, { "ProjId", 20 },
            { "ItemId", 20 }, { "Num", 20 }, { "LedgerJournalId", 10 }, { "PurchReqId", 20 }, { "Description255", 255 },
            { "DocuTypeGroup", 10 }, { "ClassName", 81 }, { "MethodName", 81 }
        };

        public static string GetEdtStringTruncated(object value, string edt)
        {
            string s = CastHelper.ObjectToString(value);
            return StringSizes.TryGetValue(edt ?? "", out int size) && s.Length > size ? s.Substring(0, size) : s;
        }
    }

    /// <summary>Label ids resolve to their text where the stand-in knows it, else to the id itself.</summary>
    public static partial class LabelHelper
    {
        public static readonly Dictionary<string, string> Labels = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static string GetLabel(string labelId) => labelId != null && Labels.TryGetValue(labelId, out string t) ? t : labelId ?? "";

        /// <summary>A label of a label file, as the compiled code asks for it: ("SYS", "@SYS99219") or
        /// ("ApplicationPlatform", "FileUploadFailed"), which is the label @ApplicationPlatform:FileUploadFailed.</summary>
        public static string GetLabel(string labelFile, string labelId)
            => GetLabel(labelId == null || labelId.StartsWith("@") ? labelId : "@" + labelFile + ":" + labelId);
    }

    public partial class ErrorException : Exception
    {
        public ErrorException() : base("Error") { }
        public ErrorException(string message) : base(message) { }
    }

    public partial class DuplicateKeyException : Exception { public DuplicateKeyException() : base("Duplicate key") { } }
    public partial class UpdateConflictException : Exception { public UpdateConflictException() : base("Update conflict") { } }

    public enum Exception_ { Info = 0, Warning = 1, Deadlock = 2, Error = 3, Internal = 4, Break = 5, DDEerror = 6, Sequence = 7, Numeric = 8, CLRError = 9, CodeAccessSecurity = 10, UpdateConflict = 11, UpdateConflictNotRecovered = 12, DuplicateKeyException = 13, DuplicateKeyExceptionNotRecovered = 14, Timeout = 15, PassClrObjectAcrossTiers = 16 }

    public static partial class XppExceptions
    {
        /// <summary>throw Exception::X: the exception the compiled X++ raises for that code.</summary>
        public static Exception Throw(int code)
        {
            switch (code)
            {
                case 13: case 14: return new DuplicateKeyException();
                case 11: case 12: return new UpdateConflictException();
                default: return new ErrorException(code == 3 ? global::Dynamics.AX.Application.Global.LastError() : "Exception " + code);
            }
        }
    }

    public static partial class CLRInterop
    {
        [ThreadStatic] static Exception last;
        public static void setCLRException(Exception e) { last = e; }
        public static Exception getLastException() => last;
        public static bool isNull(object o) => o == null;
        public static object MakeReflectionCall(object target, string method, object[] args) => XppRuntime.Call(target, null, method, args);
    }

    public partial class Binary
    {
        readonly byte[] bytes;
        public Binary(byte[] b) { bytes = b ?? new byte[0]; }
        public static Binary constructFromMemoryStream(System.IO.MemoryStream stream) => new Binary(stream?.ToArray());
        public object[] Getcontainer() => new object[] { bytes };
        public byte[] Bytes => bytes;
    }

    public static partial class XppSessionStaticVariableHelper
    {
        public static object GetKey(long typeHandle, int slot) => typeHandle + ":" + slot;
        public static object GetObjectInSession(object key) => XppRuntime.SessionGet("static:" + key);
        public static System.Collections.Generic.Stack<int> SetObjectInSession(object key, object value)
        {
            XppRuntime.SessionSet("static:" + key, value);
            return value as System.Collections.Generic.Stack<int>;
        }
    }

    /// <summary>The global object cache: values by scope and key, for the session.</summary>
    public partial class SysGlobalObjectCache
    {
        /// <summary>
        /// One static map for the whole process, emptied only by a runtime reset; entries are never
        /// evicted for size, unlike the platform cache, which can drop entries when a scope grows
        /// too large.
        /// </summary>
        static readonly Dictionary<string, Dictionary<string, object[]>> scopes = new Dictionary<string, Dictionary<string, object[]>>();
        static SysGlobalObjectCache() { XppRuntime.Resetting += () => { lock (scopes) scopes.Clear(); }; }

        static string Key(object[] key) => string.Join("\u0001", (key ?? new object[0]).Select(k => k is object[] c ? "[" + Key(c) + "]" : CastHelper.ObjectToString(k).ToLowerInvariant()));

        public object[] find(string scope, object[] key)
        {
            lock (scopes)
                return scopes.TryGetValue(scope ?? "", out var s) && s.TryGetValue(Key(key), out var v) ? v : ContainerHelper.connull;
        }

        public void insert(string scope, object[] key, object[] value)
        {
            lock (scopes)
            {
                if (!scopes.TryGetValue(scope ?? "", out var s)) scopes[scope ?? ""] = s = new Dictionary<string, object[]>();
                s[Key(key)] = value;
            }
        }

        public void remove(string scope, object[] key) { lock (scopes) if (scopes.TryGetValue(scope ?? "", out var s)) s.Remove(Key(key)); }

        public void clear(string scope) { lock (scopes) scopes.Remove(scope ?? ""); }
    }
}
