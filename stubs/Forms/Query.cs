// Stand-in for the host's queries (not the host itself): Query, QueryBuildDataSource, QueryBuildRange and
// QueryRun run on the kernel's select engine. Range values are X++ range strings: a value, "a,b" (either),
// "!a" (not), "a..b" (between), "<a", ">a", "*" and "?" wildcards, "" in quotes for the empty string.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Dynamics.AX.Application
{
    public partial class Query : XppObjectBase
    {
        internal readonly List<QueryBuildDataSource> Roots = new List<QueryBuildDataSource>();
        internal bool CrossCompanyValue;
        string nameValue = "";

        public Query() { }

        /// <summary>new Query(query) copies a query; new Query(name) makes an empty query of that name.</summary>
        public Query(object source)
        {
            // In this stub a string argument only becomes the name of an empty query. In X++, new
            // Query(name) loads the query of that name from the application's metadata, with its
            // data sources and ranges.
            if (source is Query q)
            {
                CrossCompanyValue = q.CrossCompanyValue;
                foreach (var r in q.Roots) Roots.Add(r.CopyInto(this, null));
            }
            else nameValue = CastHelper.ObjectToString(source);
        }

        public override string name() => nameValue;
        public virtual string name(string value) { nameValue = value ?? ""; return nameValue; }

        public virtual QueryBuildDataSource addDataSource(int tableId, string name = null)
        {
            var ds = new QueryBuildDataSource(this, null, tableId, name);
            Roots.Add(ds);
            return ds;
        }

        /// <summary>Every data source of the query, parents before their joined data sources.</summary>
        internal IEnumerable<QueryBuildDataSource> All() => Roots.SelectMany(r => r.SelfAndJoined());

        public virtual int dataSourceCount() => All().Count();
        public virtual QueryBuildDataSource dataSourceNo(int number) => All().Skip(number - 1).FirstOrDefault();
        public virtual QueryBuildDataSource dataSourceTable(int tableId, int occurrence = 1)
            => All().Where(d => d.TableId == tableId).Skip(Math.Max(occurrence, 1) - 1).FirstOrDefault();
        public virtual QueryBuildDataSource dataSourceName(string name)
            => All().FirstOrDefault(d => string.Equals(d.NameValue, name, StringComparison.OrdinalIgnoreCase));

        public virtual bool allowCrossCompany() => CrossCompanyValue;
        public virtual bool allowCrossCompany(bool value) { CrossCompanyValue = value; return value; }
        /// <summary>
        /// This stub ignores both dates. In X++, this call limits the rows of valid-time-state
        /// tables to the given date range.
        /// </summary>
        public virtual void validTimeStateDateRange(object from, object to) { }
        /// <summary>
        /// This stub ignores both values. In X++, this call limits valid-time-state rows to the
        /// given date-time range.
        /// </summary>
        public virtual void validTimeStateDateTimeRange(object from, object to) { }
        public virtual void clearAllFields() { }

        public override string ToString() => string.Join("; ", All().Select(d => d.ToString()));
    }

    public partial class QueryBuildDataSource : XppObjectBase
    {
        internal readonly Query OwnerQuery;
        internal QueryBuildDataSource Parent;
        internal readonly List<QueryBuildDataSource> Joined = new List<QueryBuildDataSource>();
        internal int TableId;
        internal string NameValue;
        internal readonly List<QueryBuildRange> Ranges = new List<QueryBuildRange>();
        internal readonly List<(int field, SortOrder order)> Sorts = new List<(int, SortOrder)>();
        internal readonly List<(int parentField, int field)> Links = new List<(int, int)>();
        internal readonly List<(int field, Common record, int recordField)> Dynalinks = new List<(int, Common, int)>();
        internal readonly List<int> SelectionFields = new List<int>();
        internal int JoinModeValue = (int)JoinMode.InnerJoin;
        internal int FetchModeValue;
        internal bool RelationsValue, EnabledValue = true, FirstOnlyValue;
        internal Common TmpSource;      // a buffer whose temporary data this data source reads

        public QueryBuildDataSource() { }

        internal QueryBuildDataSource(Query query, QueryBuildDataSource parent, int tableId, string name)
        {
            OwnerQuery = query;
            Parent = parent;
            TableId = tableId;
            NameValue = string.IsNullOrEmpty(name) ? XppRuntime.TableName(tableId) + "_" + (query.All().Count(d => d.TableId == tableId) + 1) : name;
        }

        internal QueryBuildDataSource CopyInto(Query query, QueryBuildDataSource parent)
        {
            var c = new QueryBuildDataSource(query, parent, TableId, NameValue)
            {
                JoinModeValue = JoinModeValue, FetchModeValue = FetchModeValue, RelationsValue = RelationsValue,
                EnabledValue = EnabledValue, FirstOnlyValue = FirstOnlyValue, TmpSource = TmpSource
            };
            foreach (var r in Ranges) c.Ranges.Add(new QueryBuildRange(c, r.FieldId) { Value = r.Value, Enabled = r.Enabled });
            c.Sorts.AddRange(Sorts);
            c.Links.AddRange(Links);
            c.Dynalinks.AddRange(Dynalinks);
            c.SelectionFields.AddRange(SelectionFields);
            foreach (var j in Joined) c.Joined.Add(j.CopyInto(query, c));
            return c;
        }

        internal IEnumerable<QueryBuildDataSource> SelfAndJoined() => new[] { this }.Concat(Joined.SelectMany(j => j.SelfAndJoined()));

        public virtual int table() => TableId;
        public virtual int table(int value) { TableId = value; return value; }
        public override string name() => NameValue;
        public virtual string name(string value) { NameValue = value ?? ""; return NameValue; }
        public virtual Query query() => OwnerQuery;

        public virtual QueryBuildRange addRange(int fieldId)
        {
            var r = new QueryBuildRange(this, fieldId);
            Ranges.Add(r);
            return r;
        }

        public virtual QueryBuildRange findRange(int fieldId, int occurrence = 1)
            => Ranges.Where(r => r.FieldId == fieldId).Skip(Math.Max(occurrence, 1) - 1).FirstOrDefault();
        public virtual int rangeCount() => Ranges.Count;
        public virtual QueryBuildRange range(int number) => number >= 1 && number <= Ranges.Count ? Ranges[number - 1] : null;
        public virtual void clearRange(int fieldId) => Ranges.RemoveAll(r => r.FieldId == fieldId);
        public virtual void clearRanges() => Ranges.Clear();

        public virtual void addSortField(int fieldId, SortOrder order = SortOrder.Ascending) => Sorts.Add((fieldId, order));
        public virtual void sortClear() => Sorts.Clear();
        public virtual int sortFieldCount() => Sorts.Count;

        /// <summary>Joins this data source to its parent on parent.parentField == this.field.</summary>
        public virtual void addLink(int parentField, int field) => Links.Add((parentField, field));
        public virtual void clearLinks() => Links.Clear();
        public virtual void addDynalink(int field, Common record, int recordField) => Dynalinks.Add((field, record, recordField));
        public virtual void clearDynalinks() => Dynalinks.Clear();

        public virtual int joinMode() => JoinModeValue;
        public virtual int joinMode(object value) { JoinModeValue = CastHelper.ObjectToInt(value); return JoinModeValue; }
        /// <summary>
        /// This stub only stores the fetch mode, and QueryEngine never reads it. In X++, the fetch
        /// mode chooses one-to-one or one-to-many fetching of joined data sources.
        /// </summary>
        public virtual int fetchMode(int value) { FetchModeValue = value; return value; }
        public virtual bool relations() => RelationsValue;
        /// <summary>
        /// This stub only stores the flag, because QueryEngine joins on addLink pairs alone. In
        /// X++, relations(true) links a data source to its parent through the relations defined
        /// between the tables.
        /// </summary>
        public virtual bool relations(bool value) { RelationsValue = value; return value; }
        public virtual bool enabled() => EnabledValue;
        public virtual bool enabled(bool value) { EnabledValue = value; return value; }
        public virtual bool firstOnly(bool value) { FirstOnlyValue = value; return value; }
        /// <summary>
        /// This stub ignores the aggregate argument, and the listed fields do not narrow what
        /// QueryEngine fetches. In X++, a selection field can carry an aggregate such as a sum or
        /// count.
        /// </summary>
        public virtual void addSelectionField(int fieldId, object aggregate = null) { if (!SelectionFields.Contains(fieldId)) SelectionFields.Add(fieldId); }

        public virtual QueryBuildDataSource addDataSource(int tableId, string name = null)
        {
            var ds = new QueryBuildDataSource(OwnerQuery, this, tableId, name);
            Joined.Add(ds);
            return ds;
        }

        public override string ToString()
            => NameValue + "(" + XppRuntime.TableName(TableId) + ")" + string.Concat(Ranges.Where(r => r.Enabled && !string.IsNullOrEmpty(r.Value))
                .Select(r => " " + XppRuntime.FieldName(TableId, r.FieldId) + "=" + r.Value));
    }

    public partial class QueryBuildRange : XppObjectBase
    {
        internal readonly QueryBuildDataSource Owner;
        internal readonly int FieldId;
        internal string Value = "";
        internal bool Enabled = true;

        public QueryBuildRange() { }
        internal QueryBuildRange(QueryBuildDataSource owner, int fieldId) { Owner = owner; FieldId = fieldId; }

        public virtual string value() => Value;
        public virtual string value(object newValue) { Value = CastHelper.ObjectToString(newValue); return Value; }
        public virtual int field() => FieldId;
        public virtual bool enabled(bool value) { Enabled = value; return value; }
        /// <summary>
        /// This stub always returns 0 and ignores its argument. In X++, status gets or sets whether
        /// a range is open, locked or hidden to the user.
        /// </summary>
        public virtual int status(int value = 0) => 0;
    }

    /// <summary>Runs a query: next() moves to the following row; get(table) gives the record of that table in it.</summary>
    public partial class QueryRun : XppObjectBase
    {
        readonly Query queryValue;
        List<Dictionary<QueryBuildDataSource, Common>> rows;
        int position = -1;

        public QueryRun() { queryValue = new Query(); }
        /// <summary>
        /// In this stub a string only names an empty query, and any other argument that is not a
        /// Query gives an empty unnamed query. In X++, QueryRun also takes a query name to load
        /// from metadata, or a table buffer to build a query over.
        /// </summary>
        public QueryRun(object query) { queryValue = query as Query ?? (query is string s ? new Query(s) : new Query()); }

        public virtual Query query() => queryValue;

        public virtual bool next()
        {
            if (rows == null) { rows = QueryEngine.Run(queryValue, 0); position = -1; }
            position++;
            return position < rows.Count;
        }

        public virtual void reset() { rows = null; position = -1; }

        internal List<Dictionary<QueryBuildDataSource, Common>> Rows()
        {
            if (rows == null) { rows = QueryEngine.Run(queryValue, 0); position = -1; }
            return rows;
        }

        /// <summary>The record of the table (its nth data source) in the current row.</summary>
        public virtual Common get(int tableId, int occurrence = 1)
        {
            var qbds = queryValue.dataSourceTable(tableId, occurrence);
            return Current(qbds) ?? XppRuntime.NewRecord(tableId);
        }

        public virtual Common getNo(int number)
        {
            var qbds = queryValue.dataSourceNo(number);
            return Current(qbds) ?? (qbds != null ? XppRuntime.NewRecord(qbds.TableId) : null);
        }

        Common Current(QueryBuildDataSource qbds)
        {
            if (qbds == null || rows == null || position < 0 || position >= rows.Count) return null;
            return rows[position].TryGetValue(qbds, out Common c) ? c : null;
        }

        /// <summary>
        /// This stub always returns true. In X++, changed(tableId) tells whether the record of that
        /// table's data source differs from the one the previous next() fetched.
        /// </summary>
        public virtual bool changed(int tableId) => true;
    }

    /// <summary>Turns a query into one select statement of the kernel and runs it.</summary>
    internal static class QueryEngine
    {
        /// <summary>The operator code the select engine reads as LIKE (the stand-in's own code).</summary>
        internal const int LikeOperator = 21;

        internal static List<Dictionary<QueryBuildDataSource, Common>> Run(Query query, int maxRows)
        {
            var result = new List<Dictionary<QueryBuildDataSource, Common>>();
            foreach (var root in query.Roots.Where(r => r.EnabledValue))
                result.AddRange(RunRoot(query, root, maxRows));
            return result;
        }

        static List<Dictionary<QueryBuildDataSource, Common>> RunRoot(Query query, QueryBuildDataSource root, int maxRows)
        {
            var buffers = new Dictionary<QueryBuildDataSource, Common>();
            var selected = new List<QueryBuildDataSource>();
            Common rootBuffer = NewBuffer(root);
            buffers[root] = rootBuffer;
            if (query.CrossCompanyValue) Common.CrossCompany(new object[0], rootBuffer.TableId);
            rootBuffer.Find(rootBuffer.TableId);
            selected.Add(root);
            AddConditions(root, rootBuffer, null);
            var orders = new List<(Common buffer, int field, SortOrder order)>();
            orders.AddRange(root.Sorts.Select(s => (rootBuffer, s.field, s.order)));
            foreach (var child in root.Joined) AddJoin(child, rootBuffer, buffers, selected, orders);
            foreach (var group in orders.GroupBy(o => o.buffer))
            {
                var list = new FieldList();
                foreach (var o in group) list.Add(Field(group.Key.TableId, o.field), o.order == SortOrder.Descending ? 1 : 0);
                group.Key.Order(list);
            }
            if (root.FirstOnlyValue || maxRows == 1) rootBuffer.FirstOnly();
            var rows = new List<Dictionary<QueryBuildDataSource, Common>>();
            while (rootBuffer.NextRec())
            {
                var row = new Dictionary<QueryBuildDataSource, Common>();
                foreach (var qbds in selected) row[qbds] = buffers[qbds].data();
                rows.Add(row);
                if (maxRows > 0 && rows.Count >= maxRows) break;
            }
            return rows;
        }

        static Common NewBuffer(QueryBuildDataSource qbds)
        {
            Common b = XppRuntime.NewRecord(qbds.TableId);
            if (qbds.TmpSource != null && (qbds.TmpSource.tmpData != null || qbds.TmpSource.isTmp())) b.setTmpData(qbds.TmpSource);
            return b;
        }

        static void AddJoin(QueryBuildDataSource qbds, Common parent, Dictionary<QueryBuildDataSource, Common> buffers,
            List<QueryBuildDataSource> selected, List<(Common, int, SortOrder)> orders)
        {
            if (!qbds.EnabledValue) return;
            Common buffer = NewBuffer(qbds);
            buffers[qbds] = buffer;
            int joinType;
            switch ((JoinMode)qbds.JoinModeValue)
            {
                case JoinMode.OuterJoin: joinType = 1; break;
                case JoinMode.ExistsJoin: joinType = 2; break;
                case JoinMode.NoExistsJoin: joinType = 3; break;
                default: joinType = 0; break;
            }
            buffer.Join(joinType, parent, buffer.TableId);
            if (joinType <= 1) selected.Add(qbds);
            AddConditions(qbds, buffer, parent);
            orders.AddRange(qbds.Sorts.Select(s => (buffer, s.field, s.order)));
            foreach (var child in qbds.Joined) AddJoin(child, buffer, buffers, selected, orders);
        }

        /// <summary>The host's numbers of the system fields the application's code writes (besides those Common maps).</summary>
        static readonly Dictionary<int, string> systemFieldNumbers = new Dictionary<int, string>
        {
            { 61441, "ModifiedDateTime" }, { 61442, "ModifiedBy" }, { 61444, "CreatedDateTime" }, { 61445, "CreatedBy" }, { 61448, "DataAreaId" }, { 61449, "RecVersion" }
        };

        /// <summary>A field number as the kernel numbers it (the host's numbers of the system fields mapped to the kernel's).</summary>
        internal static int Field(int tableId, int fieldId)
        {
            int mapped = Common.FieldIdOfNum(fieldId);
            if (mapped != fieldId) return mapped;
            return systemFieldNumbers.TryGetValue(fieldId, out string name) && string.IsNullOrEmpty(XppRuntime.FieldName(tableId, fieldId)) ? XppRuntime.FieldId(tableId, name) : fieldId;
        }

        static bool IsTableIdField(int tableId, int fieldId) => string.Equals(XppRuntime.FieldName(tableId, Field(tableId, fieldId)), "TableId", StringComparison.OrdinalIgnoreCase);

        /// <summary>A field of a buffer in a condition; a buffer's table id is a constant, not a column.</summary>
        static exprNode Operand(Common buffer, int fieldId)
            => IsTableIdField(buffer.TableId, fieldId) ? (exprNode)new valueNode(buffer.TableId) : new fieldExpr(buffer, Field(buffer.TableId, fieldId));

        static void AddConditions(QueryBuildDataSource qbds, Common buffer, Common parent)
        {
            if (parent != null)
                foreach (var link in qbds.Links)
                    buffer.AddWhere(new binNode(Operand(buffer, link.field), Operand(parent, link.parentField), 18));
            foreach (var d in qbds.Dynalinks)
                buffer.AddWhere(new binNode(Operand(buffer, d.field), new valueNode(d.record == null ? null : IsTableIdField(d.record.TableId, d.recordField)
                    ? (object)d.record.TableId : d.record.Field(Field(d.record.TableId, d.recordField))), 18));
            foreach (var group in qbds.Ranges.Where(r => r.Enabled && !string.IsNullOrWhiteSpace(r.Value)).GroupBy(r => Field(buffer.TableId, r.FieldId)))
            {
                exprNode any = null;
                foreach (var r in group)
                {
                    var e = RangeExpression(buffer, r.FieldId, r.Value);
                    if (e != null) any = any == null ? e : new binNode(any, e, 14);
                }
                if (any != null) buffer.AddWhere(any);
            }
        }

        /// <summary>The condition an X++ range string stands for on one field.</summary>
        internal static exprNode RangeExpression(Common buffer, int fieldId, string value)
        {
            fieldId = Field(buffer.TableId, fieldId);
            var field = Operand(buffer, fieldId);
            Type type = XppRuntime.FieldType(buffer.TableId, XppRuntime.FieldName(buffer.TableId, fieldId));
            exprNode any = null;
            foreach (var part in SplitOr(value))
            {
                var e = Element(field, type, part);
                if (e != null) any = any == null ? e : new binNode(any, e, 14);
            }
            return any;
        }

        /// <summary>
        /// This stub gives no special meaning to a parenthesis, so a value like "(a)" falls through
        /// to a plain equality. In X++, a range value in parentheses is read as an extended query
        /// range expression.
        /// </summary>
        static exprNode Element(exprNode field, Type type, string part)
        {
            string p = part.Trim();
            if (p.Length == 0) return null;
            bool not = false;
            if (p.StartsWith("!")) { not = true; p = p.Substring(1).Trim(); }
            exprNode e;
            if (IsQuoted(p)) e = new binNode(field, new valueNode(Typed(Unquote(p), type)), 18);
            else
            {
                int dots = IndexOutsideQuotes(p, "..");
                if (dots >= 0)
                {
                    string from = p.Substring(0, dots).Trim(), to = p.Substring(dots + 2).Trim();
                    exprNode lower = from.Length > 0 ? new binNode(field, new valueNode(Typed(Unquote(from), type)), 15) : null;
                    exprNode upper = to.Length > 0 ? new binNode(field, new valueNode(Typed(Unquote(to), type)), 17) : null;
                    e = lower != null && upper != null ? new binNode(lower, upper, 13) : lower ?? upper;
                    if (e == null) return null;
                }
                else if (p.StartsWith("<=")) e = new binNode(field, new valueNode(Typed(Unquote(p.Substring(2).Trim()), type)), 17);
                else if (p.StartsWith(">=")) e = new binNode(field, new valueNode(Typed(Unquote(p.Substring(2).Trim()), type)), 15);
                else if (p.StartsWith("<")) e = new binNode(field, new valueNode(Typed(Unquote(p.Substring(1).Trim()), type)), 16);
                else if (p.StartsWith(">")) e = new binNode(field, new valueNode(Typed(Unquote(p.Substring(1).Trim()), type)), 20);
                else if (p.IndexOfAny(new[] { '*', '?' }) >= 0 && (type == null || type == typeof(string))) e = new binNode(field, new valueNode(LikePattern(p)), LikeOperator);
                else e = new binNode(field, new valueNode(Typed(p, type)), 18);
            }
            return not ? (e is binNode b && b.Operator == 18 ? new binNode(b.Left, b.Right, 19) : (exprNode)new notNode(e)) : e;
        }

        static bool IsQuoted(string s) => s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"';
        static string Unquote(string s) => IsQuoted(s) ? s.Substring(1, s.Length - 2).Replace("\"\"", "\"") : s;

        static int IndexOutsideQuotes(string s, string what)
        {
            bool quoted = false;
            for (int i = 0; i + what.Length <= s.Length; i++)
            {
                if (s[i] == '"') quoted = !quoted;
                else if (!quoted && string.CompareOrdinal(s, i, what, 0, what.Length) == 0) return i;
            }
            return -1;
        }

        static IEnumerable<string> SplitOr(string value)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in value)
            {
                if (c == '"') quoted = !quoted;
                if (c == ',' && !quoted) { yield return sb.ToString(); sb.Clear(); }
                else sb.Append(c);
            }
            yield return sb.ToString();
        }

        static string LikePattern(string p)
        {
            var sb = new StringBuilder();
            foreach (char c in p)
            {
                if (c == '*') sb.Append('%');
                else if (c == '?') sb.Append('_');
                else if (c == '%' || c == '_' || c == '\\') sb.Append('\\').Append(c);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>A range element in the field's type (enums by number or by name, yes/no for booleans).</summary>
        static object Typed(string s, Type type)
        {
            if (type == null || type == typeof(string)) return s;
            try
            {
                if (type.IsEnum)
                    return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long n) ? Enum.ToObject(type, n) : Enum.Parse(type, s, true);
                if (type == typeof(bool))
                    return s == "1" || s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                return XppRuntime.Convert(s, type);
            }
            catch (Exception) { return s; }
        }
    }

    /// <summary>Helpers that build query range strings.</summary>
    public static partial class SysQuery
    {
        static readonly char[] special = { ',', '!', '*', '?', '<', '>', '(', ')', '"', '.' };

        /// <summary>A value as a range string that matches exactly that value.</summary>
        public static string value(object v)
        {
            switch (v)
            {
                case null: return "";
                case string s:
                    if (s.Length == 0) return valueEmptyString();
                    return s.IndexOfAny(special) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
                case bool b: return b ? "1" : "0";
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case double d: return d.ToString(CultureInfo.InvariantCulture);
                case Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime u: return u.ToDbString();
                case Microsoft.Dynamics.Ax.Xpp.AxShared.Date dt: return dt.ToDbString();
                case Common rec: return rec.RecId.ToString(CultureInfo.InvariantCulture);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        public static string valueLike(object v)
        {
            string s = CastHelper.ObjectToString(v);
            return "*" + s.Replace("\"", "") + "*";
        }

        public static string valueLikeAfter(object v) => CastHelper.ObjectToString(v).Replace("\"", "") + "*";
        public static string valueNot(object v) => "!" + value(v);
        public static string valueEmptyString() => "\"\"";
        public static string valueNotEmptyString() => "!\"\"";
        public static string valueUnlimited() => "";

        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource qbds, int fieldId)
            => qbds == null ? null : qbds.findRange(fieldId) ?? qbds.addRange(fieldId);

        public static QueryBuildDataSource findOrCreateDataSource(Query query, object tableId, int parentTableId = 0)
        {
            int table = CastHelper.ObjectToInt(tableId);
            var found = query.dataSourceTable(table);
            if (found != null) return found;
            var parent = parentTableId != 0 ? query.dataSourceTable(parentTableId) : query.dataSourceNo(1);
            return parent != null ? parent.addDataSource(table) : query.addDataSource(table);
        }
    }
}
