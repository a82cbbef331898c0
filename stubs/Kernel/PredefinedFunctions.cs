// Stand-in for the host runtime's built-in X++ functions (not the host itself).
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        // ---- ids ----
        public static int Tablename2id(object name) => XppRuntime.TableId(CastHelper.ObjectToString(name));
        public static int Fieldname2id(object tableId, string name) => XppRuntime.FieldId(CastHelper.ObjectToInt(tableId), name);
        public static int ClassName2Id(string name) => XppRuntime.ClassId(name);
        public static int Typename2id(string name) => XppRuntime.OtherId("type", name);
        public static int Indexname2id(int tableId, string name) => XppRuntime.OtherId("index", tableId + "." + name);
        public static string Tableid2name(object tableId) => XppRuntime.TableName(CastHelper.ObjectToInt(tableId));
        public static string Tableid2pname(int tableId) => global::Dynamics.AX.Application.Metadata.TableLabel(tableId);
        public static string Classid2name(int classId) => XppRuntime.ClassName(classId);
        public static string Fieldid2name(object tableId, object fieldId) => XppRuntime.FieldName(CastHelper.ObjectToInt(tableId), CastHelper.ObjectToInt(fieldId));
        public static object Fieldid2pname(object tableId, object fieldId, int flags) => global::Dynamics.AX.Application.Metadata.FieldLabel(CastHelper.ObjectToInt(tableId), CastHelper.ObjectToInt(fieldId));
        public static int classidget(object obj, object unused = null) => obj is XppObjectBase o ? o.handle() : 0;

        // ---- select statements ----
        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static binNode newBinNode(exprNode left, exprNode right, Operators op) => new binNode(left, right, (int)op);
        public static binNode newBinNode(exprNode left, exprNode right, global::Dynamics.AX.Application.ExpressionNodeType op) => new binNode(left, right, (int)op);
        public static fieldExpr newFieldExpr(Common buffer, int fieldId) => new fieldExpr(buffer, fieldId);
        public static notNode newNotNode(exprNode e) => new notNode(e);
        public static object Where(exprNode condition, Common buffer) { buffer.AddWhere(condition); return null; }

        public static void ttsbegin() => Store.TtsBegin();
        public static void ttscommit() => Store.TtsCommit();
        public static void ttsabort() => Store.TtsAbort();
        public static int ttslevel() => Store.TtsLevel;

        public static IDisposable changecompany(string company) => new CompanyScope(company);

        sealed class CompanyScope : IDisposable
        {
            readonly string previous = XppRuntime.CurrentCompany;
            public CompanyScope(string company) { XppRuntime.CurrentCompany = (company ?? "").ToLowerInvariant(); }
            public void Dispose() => XppRuntime.CurrentCompany = previous;
        }

        public static object curext() => XppRuntime.CurrentCompany;
        public static object curusrid() => XppRuntime.CurrentUser;
        public static object systemdateget() => new AxShared.Date(XppRuntime.UtcNow.Date);
        public static AxShared.Date today() => new AxShared.Date(XppRuntime.UtcNow.Date);
        public static object Timenow() => (int)XppRuntime.UtcNow.TimeOfDay.TotalSeconds;

        // ---- try/catch bookkeeping of the compiled X++ (retry counts and nesting) ----
        [ThreadStatic] static int tryLevel, retryCount;
        [ThreadStatic] static bool inFinally;
        public static int TryStart(out IntPtr handle) { handle = IntPtr.Zero; return tryLevel; }
        public static IntPtr delprefix(IntPtr handle) => handle;
        public static void EnterTryBlock() => tryLevel++;
        public static int TryBlockLevelCount() => tryLevel;
        public static void SetTryBlockLevelCount(int level) => tryLevel = level;
        public static int SwapOutRetryCount() { int r = retryCount; retryCount = 0; return r; }
        public static void ReplaceRetryCount(int count) => retryCount = count;
        public static void catchUCDK(int level) { }
        public static void SetIsInFinallyBlock(bool value) => inFinally = value;
        public static bool IsInFinallyBlock() => inFinally;

        // ---- containers ----
        public static object ContainerPack(object value) => value;
        public static void AddToContainer(object value, int index, object[] container) { if (container != null && index >= 0 && index < container.Length) container[index] = value; }
        public static object qpeek(object container, int position)
        {
            var c = CastHelper.ObjectToContainer(container);
            return position >= 1 && position <= c.Length ? c[position - 1] : null;
        }
        public static int qlen(object container) => CastHelper.ObjectToContainer(container).Length;
        public static int qfind(object[] container, object[] values)
        {
            for (int i = 0; i < (container?.Length ?? 0); i++)
            {
                if (i + values.Length > container.Length) break;
                bool all = true;
                for (int j = 0; j < values.Length && all; j++) all = EqualHelper.Equal(container[i + j], values[j]);
                if (all) return i + 1;
            }
            return 0;
        }

        // ---- strings ----
        public static string GetNullString() => "";

        /// <summary>strfmt: %1..%9 are the arguments, %% a percent sign.</summary>
        public static string strfmt(string format, params object[] args)
        {
            if (format == null) return "";
            args = args ?? new object[0];
            var sb = new StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                char c = format[i];
                if (c == '%' && i + 1 < format.Length && char.IsDigit(format[i + 1]) && format[i + 1] != '0')
                {
                    int n = format[i + 1] - '0';
                    sb.Append(n <= args.Length ? any2str(args[n - 1]) : "");
                    i++;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public static string any2str(object value)
        {
            switch (value)
            {
                case null: return "";
                case bool b: return b ? "Yes" : "No";
                case decimal d: return d.ToString("0.##", CultureInfo.InvariantCulture);
                case double d: return d.ToString("0.##", CultureInfo.InvariantCulture);
                case Guid g: return "{" + g.ToString("D").ToUpperInvariant() + "}";
                case object[] c: return string.Join(",", c.Select(any2str));
                case Common rec: return rec.RecId.ToString(CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public static string Substr(string s, int start, int length)
        {
            s = s ?? "";
            if (length < 0) { start += length; length = -length; }
            int from = Math.Max(start, 1) - 1;
            if (from >= s.Length || length <= 0) return "";
            return s.Substring(from, Math.Min(length - (Math.Max(start, 1) - start), s.Length - from));
        }

        public static int Strlen(object s) => CastHelper.ObjectToString(s).Length;
        public static string Strlwr(string s) => (s ?? "").ToLowerInvariant();
        public static string Strupr(string s) => (s ?? "").ToUpperInvariant();
        public static string StrLTrim(string s) => (s ?? "").TrimStart();
        public static string StrRTrim(string s) => (s ?? "").TrimEnd();

        /// <summary>strScan: 1-based position of a text from a start (negative length searches backwards); 0 when absent.</summary>
        public static int StrScan(string s, string find, int start, object length)
        {
            s = s ?? ""; find = find ?? "";
            int len = CastHelper.ObjectToInt(length);
            if (find.Length == 0 || len == 0) return 0;
            int first = len > 0 ? start : start + len + 1, last = len > 0 ? start + len - 1 : start;
            int found = 0;
            for (int pos = Math.Max(first, 1); pos <= Math.Min(last, s.Length - find.Length + 1); pos++)
                if (string.Compare(s, pos - 1, find, 0, find.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    found = pos;
                    if (len > 0) break;
                }
            return found;
        }

        public static object StrKeep(object s, string keep) => new string(CastHelper.ObjectToString(s).Where(ch => (keep ?? "").IndexOf(ch) >= 0).ToArray());
        public static object StrRem(object s, string remove) => new string(CastHelper.ObjectToString(s).Where(ch => (remove ?? "").IndexOf(ch) < 0).ToArray());
        public static string remove(object s, string removeChars) => (string)StrRem(s, removeChars);
        public static string delstr(string s, int position, int length)
        {
            s = s ?? "";
            int from = Math.Max(position, 1) - 1;
            if (from >= s.Length) return s;
            return s.Remove(from, Math.Min(length, s.Length - from));
        }
        public static string insstr(string s, string insert, object position)
        {
            s = s ?? "";
            int pos = Math.Min(Math.Max(CastHelper.ObjectToInt(position), 1) - 1, s.Length);
            return s.Insert(pos, insert ?? "");
        }

        /// <summary>strLine: the line of a text with the given 0-based number.</summary>
        public static string StrLine(string s, int line)
        {
            var lines = (s ?? "").Split('\n');
            return line >= 0 && line < lines.Length ? lines[line].TrimEnd('\r') : "";
        }

        public static string int2str(int v) => v.ToString(CultureInfo.InvariantCulture);
        public static string int642str(object v) => CastHelper.ObjectToInt64(v).ToString(CultureInfo.InvariantCulture);
        public static int str2int(object s) => int.TryParse(CastHelper.ObjectToString(s).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
        public static long str2int64(string s) => long.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long v) ? v : 0;
        public static Guid str2guid(object s) => Guid.TryParse(CastHelper.ObjectToString(s), out Guid g) ? g : Guid.Empty;
        public static string Guid2Str(object g) => g is Guid guid ? "{" + guid.ToString("D").ToUpperInvariant() + "}" : CastHelper.ObjectToString(g);

        // ---- numbers and dates ----
        public static object Abs(decimal v) => Math.Abs(v);
        public static object Max(params object[] values) => values.Aggregate((a, b) => GreaterThanHelper.GreaterThan(b, a) ? b : a);
        public static object Min(params object[] values) => values.Aggregate((a, b) => LessThanHelper.LessThan(b, a) ? b : a);

        public static AxShared.Date GetNullDate() => AxShared.Date.Null;
        public static AxShared.utcdatetime GetNullDateTime() => AxShared.utcdatetime.Null;

        /// <summary>str2Date: day-month-year order given as 123 (dmy), 213 (mdy) or 321 (ymd); a null date when it does not parse.</summary>
        public static AxShared.Date Str2Date(object s, int sequence)
        {
            var parts = CastHelper.ObjectToString(s).Split(new[] { '-', '/', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3) return AxShared.Date.Null;
            string seq = sequence.ToString(CultureInfo.InvariantCulture);
            if (seq.Length != 3) return AxShared.Date.Null;
            int d = 0, m = 0, y = 0;
            for (int i = 0; i < 3; i++)
            {
                if (!int.TryParse(parts[i], out int v)) return AxShared.Date.Null;
                switch (seq.IndexOf((char)('1' + i)))
                {
                    case 0: d = v; break;
                    case 1: m = v; break;
                    case 2: y = v; break;
                }
            }
            if (y < 100) y += 2000;
            try { return new AxShared.Date(new DateTime(y, m, d)); } catch { return AxShared.Date.Null; }
        }

        public static object Date2Str(object date, int sequence, int day, int sep1, int month, int sep2, int year)
        {
            var d = AxShared.Date.From(date);
            if (d.IsNull) return "";
            // sequence: digits 1 day, 2 month, 3 year in the order shown; separators 0 none, 1 space, 2 dot, 3 hyphen, 4 slash
            string part(char c) => c == '1' ? (day == 0 ? "" : d.Value.Day.ToString(day == 2 ? "00" : "0"))
                : c == '2' ? (month == 0 ? "" : month == 3 ? d.Value.ToString("MMM", CultureInfo.InvariantCulture) : month == 4 ? d.Value.ToString("MMMM", CultureInfo.InvariantCulture) : d.Value.Month.ToString(month == 2 ? "00" : "0"))
                : (year == 0 ? "" : year == 2 ? (d.Value.Year % 100).ToString("00") : d.Value.Year.ToString("0000"));
            string sep(int s) => s == 1 ? " " : s == 2 ? "." : s == 3 ? "-" : s == 4 ? "/" : "";
            string seq = sequence.ToString("000", CultureInfo.InvariantCulture);
            return part(seq[0]) + sep(sep1) + part(seq[1]) + sep(sep2) + part(seq[2]);
        }

        public static int Dayofmth(object date) => AxShared.Date.From(date).Value.Day;
        public static int Mthofyr(object date) => AxShared.Date.From(date).Value.Month;
        public static int Year(object date) => AxShared.Date.From(date).Value.Year;
    }
}
