// Stand-in for the host runtime's database layer (not the host itself): one in-process SQLite database holds
// every table; a table is created on first use and a column is added when a field is first seen. The select
// engine turns the compiled X++ select statements (Find/Join/Where/Order/Group/aggregates) into SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace Microsoft.Dynamics.Ax.Xpp.Kernel
{
    /// <summary>The rows of one temporary buffer (and the buffers that share it through setTmpData).</summary>
    public partial class TempData
    {
        static int next;
        public readonly int Id = System.Threading.Interlocked.Increment(ref next);
    }

    /// <summary>Containers stored in a field: kept in memory, the column holds a key.</summary>
    public static partial class Containers
    {
        static readonly Dictionary<string, object[]> stored = new Dictionary<string, object[]>();
        static int next;
        public static string Store(object[] value)
        {
            lock (stored) { string key = "con:" + (++next); stored[key] = (object[])value.Clone(); return key; }
        }
        public static object[] Resolve(object value)
        {
            if (value is object[] c) return c;
            lock (stored) return value is string s && stored.TryGetValue(s, out object[] v) ? (object[])v.Clone() : ContainerHelper.connull;
        }
    }

    public static partial class Store
    {
        public static readonly object Gate = new object();
        static SqliteConnection connection;
        static readonly Dictionary<string, HashSet<string>> columns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// One counter serves every table, so RecIds here are unique across the whole store and
        /// start again from this value in each process; the host numbers each table's RecIds on its
        /// own.
        /// </summary>
        static long nextRecId = 5637144576L;
        static int ttsLevel;
        static SqliteTransaction transaction;
        static SqliteTransaction inherited;    // in a session of its own: the caller's open transaction (not its own)
        static string savepoint;               // and then its own transaction, a savepoint inside the caller's
        static int sessions;

        /// <summary>Tables whose rows belong to no company (SaveDataPerCompany off in the host's metadata).</summary>
        public static readonly HashSet<string> SharedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DocuValue", "DocuMDTable_E2", "SysConfig", "SysUserInfo", "UserInfo", "SysSetupLog", "DataArea", "SecurityRole",
            "SecurityUserRole", "DocuParameters_Shared", "BatchJob", "Batch"
        };

        /// <summary>Tables that exist only in memory of one buffer (TableType TempDB/InMemory).</summary>
        public static readonly HashSet<string> TempTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "TmpTableName_E2", "FormDataSourceSelector_E2", "FormDataRecordSelectorStore_E2", "DocuMDTmp_E2", "TmpSysTableField"
        };

        static Store() { XppRuntime.Resetting += Reset; }

        public static bool IsTempTable(int tableId) => TempTables.Contains(XppRuntime.TableName(tableId));

        /// <summary>
        /// Only the names in SharedTables count as shared, including any added at run time such as
        /// SqlDictionary. The host reads SaveDataPerCompany from each table's metadata, whereas
        /// here any other table is filtered and stamped by company whatever that property says.
        /// </summary>
        public static bool IsShared(int tableId) => SharedTables.Contains(XppRuntime.TableName(tableId));

        public static SqliteConnection Connection
        {
            get
            {
                lock (Gate)
                {
                    if (connection == null)
                    {
                        connection = new SqliteConnection("Data Source=:memory:");
                        connection.Open();
                    }
                    return connection;
                }
            }
        }

        /// <summary>
        /// When the runtime resets, this drops the in-memory database with every table and row and
        /// forgets which columns exist; the host's data persists in its database between sessions.
        /// </summary>
        static void Reset()
        {
            lock (Gate)
            {
                transaction = null;
                inherited = null;
                savepoint = null;
                ttsLevel = 0;
                connection?.Close();
                connection = null;
                columns.Clear();
            }
        }

        public static long NewRecId() { lock (Gate) return ++nextRecId; }

        public static int TtsLevel => ttsLevel;

        public static void TtsBegin()
        {
            lock (Gate)
            {
                if (ttsLevel++ != 0) return;
                if (transaction == null) transaction = Connection.BeginTransaction();
                else Command("SAVEPOINT " + (savepoint = "session" + sessions)).ExecuteNonQuery();
            }
        }

        public static void TtsCommit()
        {
            lock (Gate)
            {
                if (ttsLevel == 0) return;
                if (--ttsLevel != 0) return;
                if (savepoint != null) { Command("RELEASE " + savepoint).ExecuteNonQuery(); savepoint = null; }
                else { transaction?.Commit(); transaction = null; }
            }
        }

        public static void TtsAbort()
        {
            lock (Gate)
            {
                ttsLevel = 0;
                if (savepoint != null) { Command("ROLLBACK TO " + savepoint + "; RELEASE " + savepoint).ExecuteNonQuery(); savepoint = null; }
                else if (transaction != inherited) { transaction?.Rollback(); transaction = null; }
            }
        }

        /// <summary>Runs the body in a session of its own: its own tts level, so its ttsabort rolls back only its own
        /// work (inside the caller's open transaction its transactions are savepoints).</summary>
        public static T OwnSession<T>(Func<T> body)
        {
            int level;
            string outer;
            SqliteTransaction outerInherited;
            lock (Gate) { level = ttsLevel; outer = savepoint; outerInherited = inherited; inherited = transaction; ttsLevel = 0; savepoint = null; sessions++; }
            try { return body(); }
            finally
            {
                if (ttsLevel > 0) TtsAbort();
                lock (Gate) { ttsLevel = level; savepoint = outer; inherited = outerInherited; sessions--; }
            }
        }

        /// <summary>The physical table of a buffer: the table's name, or a table of its own for temporary data.</summary>
        public static string PhysicalName(Common buffer)
        {
            string name = XppRuntime.TableName(buffer.TableId);
            // Temporary data lives here as an ordinary table of the same database, named after its
            // TempData id, for example TmpSysTableField$tmp3. The host keeps InMemory tables in
            // memory and TempDB tables in the SQL Server temporary database.
            if (buffer.tmpData == null && IsTempTable(buffer.TableId)) buffer.tmpData = new TempData();
            return buffer.tmpData != null ? name + "$tmp" + buffer.tmpData.Id : name;
        }

        public static SqliteCommand Command(string sql)
        {
            var cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transaction;
            return cmd;
        }

        /// <summary>Raised once a table exists in the session's database (a host table can fill itself then).</summary>
        public static event Action<string, int> TableCreated;

        public static void EnsureTable(string physical, int tableId)
        {
            lock (Gate)
            {
                if (columns.ContainsKey(physical)) return;
                using (var cmd = Command("CREATE TABLE IF NOT EXISTS [" + physical + "] ([RecId] INTEGER PRIMARY KEY)"))
                    cmd.ExecuteNonQuery();
                columns[physical] = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "RecId" };
                foreach (string f in XppRuntime.SystemFields.Concat(XppRuntime.DeclaredFields(tableId)))
                    EnsureColumn(physical, tableId, f);
                TableCreated?.Invoke(physical, tableId);
            }
        }

        public static void EnsureColumn(string physical, int tableId, string field)
        {
            lock (Gate)
            {
                EnsureTable(physical, tableId);
                if (string.IsNullOrEmpty(field) || columns[physical].Contains(field)) return;
                Type t = XppRuntime.FieldType(tableId, field);
                object def = ToDb(XppRuntime.Default(t));
                string defSql = def == null ? "" : def is string s ? " DEFAULT '" + s.Replace("'", "''") + "'" : " DEFAULT " + Convert.ToString(def, CultureInfo.InvariantCulture);
                // Columns here have no declared type and allow NULL, with the field type's default
                // as their DEFAULT; host table columns are typed and NOT NULL.
                using (var cmd = Command("ALTER TABLE [" + physical + "] ADD COLUMN [" + field + "] COLLATE NOCASE" + defSql))
                    cmd.ExecuteNonQuery();
                columns[physical].Add(field);
            }
        }

        public static IEnumerable<string> Columns(string physical) { lock (Gate) return columns.TryGetValue(physical, out var c) ? c.ToList() : new List<string>(); }

        /// <summary>A value as the database keeps it.</summary>
        public static object ToDb(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return s;
                case bool b: return b ? 1L : 0L;
                case Enum e: return Convert.ToInt64(e);
                case AxShared.utcdatetime u: return u.ToDbString();
                case AxShared.Date d: return d.ToDbString();
                case DateTime dt: return new AxShared.utcdatetime(dt).ToDbString();
                case Guid g: return g.ToString("D");
                // Only a key into the in-memory Containers map goes into the column; the host
                // writes the packed container itself into a binary column of the row.
                case object[] c: return Containers.Store(c);
                case byte[] bytes: return bytes;
                // Reals are written here as double, whereas the host keeps them in fixed-point
                // decimal columns.
                case decimal m: return (double)m;
                case Common rec: return rec.RecId;
                default: return value;
            }
        }

        /// <summary>A field value in the field's type where the table declares it.</summary>
        static object Typed(int tableId, string field, object value)
        {
            Type t = XppRuntime.FieldType(tableId, field);
            return t == null ? value : XppRuntime.Convert(value, t);
        }

        /// <summary>
        /// Here the created and modified stamps are set on every insert and update of every table;
        /// the host sets each one only for tables whose CreatedDateTime, CreatedBy,
        /// ModifiedDateTime or ModifiedBy property is on.
        /// </summary>
        static void Stamp(Common buffer, bool insert)
        {
            var now = new AxShared.utcdatetime(XppRuntime.UtcNow);
            if (insert)
            {
                buffer.createdDateTime = now;
                buffer.createdBy = XppRuntime.CurrentUser;
                buffer.Partition = XppRuntime.Partition;
                if (!IsShared(buffer.TableId) && string.IsNullOrEmpty(buffer.values.TryGetValue(Common.SysField("DataAreaId"), out object c) ? c as string : null))
                    buffer.dataAreaId = XppRuntime.CurrentCompany;
            }
            buffer.modifiedDateTime = now;
            buffer.modifiedBy = XppRuntime.CurrentUser;
        }

        public static void Insert(Common buffer, bool raiseEvents)
        {
            lock (Gate)
            {
                string physical = PhysicalName(buffer);
                EnsureTable(physical, buffer.TableId);
                buffer.RecId = NewRecId();
                buffer.RecVersion = 1;
                Stamp(buffer, true);
                var names = new List<string>();
                var cmd = Command("");
                foreach (var kv in buffer.values.ToList())
                {
                    string f = XppRuntime.FieldName(buffer.TableId, kv.Key);
                    if (string.IsNullOrEmpty(f) || names.Contains(f, StringComparer.OrdinalIgnoreCase)) continue;
                    EnsureColumn(physical, buffer.TableId, f);
                    names.Add(f);
                    cmd.Parameters.Add(new SqliteParameter("@p" + names.Count, ToDb(Typed(buffer.TableId, f, kv.Value)) ?? DBNull.Value));
                }
                cmd.CommandText = "INSERT INTO [" + physical + "] (" + string.Join(",", names.Select(n => "[" + n + "]")) + ") VALUES ("
                    + string.Join(",", names.Select((n, i) => "@p" + (i + 1))) + ")";
                cmd.Transaction = transaction;
                using (cmd) cmd.ExecuteNonQuery();
                buffer.MarkSaved();
            }
            if (raiseEvents) global::Dynamics.AX.Application.DataEventManager.Raise(buffer, global::Dynamics.AX.Application.DataEventType.Inserted);
        }

        public static void Update(Common buffer, bool raiseEvents)
        {
            lock (Gate)
            {
                if (buffer.RecId == 0) return;
                string physical = PhysicalName(buffer);
                EnsureTable(physical, buffer.TableId);
                // Here RecVersion only counts up and the UPDATE matches on RecId alone. The host
                // writes a new random RecVersion and, under optimistic concurrency, also matches
                // the old one, so its update fails when another write came first.
                buffer.RecVersion = buffer.RecVersion + 1;
                Stamp(buffer, false);
                var sets = new List<string>();
                var cmd = Command("");
                foreach (var kv in buffer.values.ToList())
                {
                    string f = XppRuntime.FieldName(buffer.TableId, kv.Key);
                    if (string.IsNullOrEmpty(f) || f == "RecId" || sets.Any(s => s.StartsWith("[" + f + "]", StringComparison.OrdinalIgnoreCase))) continue;
                    EnsureColumn(physical, buffer.TableId, f);
                    cmd.Parameters.Add(new SqliteParameter("@p" + sets.Count, ToDb(Typed(buffer.TableId, f, kv.Value)) ?? DBNull.Value));
                    sets.Add("[" + f + "] = @p" + sets.Count);
                }
                cmd.Parameters.Add(new SqliteParameter("@recid", buffer.RecId));
                cmd.CommandText = "UPDATE [" + physical + "] SET " + string.Join(",", sets) + " WHERE RecId = @recid";
                cmd.Transaction = transaction;
                using (cmd) cmd.ExecuteNonQuery();
                buffer.MarkSaved();
            }
            if (raiseEvents) global::Dynamics.AX.Application.DataEventManager.Raise(buffer, global::Dynamics.AX.Application.DataEventType.Updated);
        }

        public static void Delete(Common buffer, bool raiseEvents)
        {
            lock (Gate)
            {
                if (buffer.RecId == 0) return;
                string physical = PhysicalName(buffer);
                EnsureTable(physical, buffer.TableId);
                using (var cmd = Command("DELETE FROM [" + physical + "] WHERE RecId = @recid"))
                {
                    cmd.Parameters.Add(new SqliteParameter("@recid", buffer.RecId));
                    cmd.ExecuteNonQuery();
                }
            }
            if (raiseEvents) global::Dynamics.AX.Application.DataEventManager.Raise(buffer, global::Dynamics.AX.Application.DataEventType.Deleted);
        }

        /// <summary>Runs SQL text and returns its rows (used by the select engine and by direct SQL).</summary>
        public static List<object[]> Query(string sql, IEnumerable<KeyValuePair<string, object>> parameters, out string[] names)
        {
            lock (Gate)
            {
                using (var cmd = Command(sql))
                {
                    foreach (var p in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
                        cmd.Parameters.Add(new SqliteParameter(p.Key, ToDb(p.Value) ?? DBNull.Value));
                    using (var reader = cmd.ExecuteReader())
                    {
                        names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                        return rows;
                    }
                }
            }
        }

        public static int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            lock (Gate)
            {
                using (var cmd = Command(sql))
                {
                    foreach (var p in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
                        cmd.Parameters.Add(new SqliteParameter(p.Key, ToDb(p.Value) ?? DBNull.Value));
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }

    public partial class SelectNode
    {
        public Common Buffer;
        public int JoinType;            // 0 inner, 1 outer, 2 exists, 3 not exists
        public SelectNode Parent;
        public readonly List<SelectNode> Children = new List<SelectNode>();
        public readonly List<exprNode> Where = new List<exprNode>();
        public string Alias;
        public string Physical;
    }

    /// <summary>One select statement as the compiled X++ builds it, turned into SQL when it runs.</summary>
    public partial class SelectStatement
    {
        public static object[] NextCrossCompany;
        public readonly SelectNode Root;
        public bool FirstOnly;
        public int FirstOnlyCount = 1;
        /// <summary>Constant values a select hands on (insert_recordset), by their column position.</summary>
        public readonly List<(int position, object value)> Constants = new List<(int, object)>();
        public object[] CrossCompany;
        public readonly List<(SelectNode node, int field, bool descending)> OrderBy = new List<(SelectNode, int, bool)>();
        public readonly List<(SelectNode node, int field)> GroupBy = new List<(SelectNode, int)>();
        public readonly List<(SelectNode node, int field, int code)> Fields = new List<(SelectNode, int, int)>();
        readonly List<SelectNode> all = new List<SelectNode>();
        List<(SelectNode node, string field, int code)> selected;
        Dictionary<string, object> parameters;

        public SelectStatement(Common root)
        {
            Root = new SelectNode { Buffer = root, JoinType = 0 };
            all.Add(Root);
            CrossCompany = NextCrossCompany;
            NextCrossCompany = null;
        }

        public SelectNode AddJoin(SelectNode parent, Common buffer, int joinType)
        {
            var n = new SelectNode { Buffer = buffer, JoinType = joinType, Parent = parent ?? Root };
            (parent ?? Root).Children.Add(n);
            all.Add(n);
            return n;
        }

        SelectNode NodeOf(Common buffer) => all.FirstOrDefault(n => ReferenceEquals(n.Buffer, buffer));

        public List<object[]> Execute()
        {
            lock (Store.Gate)
            {
                parameters = new Dictionary<string, object>();
                for (int i = 0; i < all.Count; i++)
                {
                    all[i].Alias = "t" + i;
                    all[i].Physical = Store.PhysicalName(all[i].Buffer);
                    Store.EnsureTable(all[i].Physical, all[i].Buffer.TableId);
                }
                var sql = new StringBuilder("SELECT ");
                selected = new List<(SelectNode, string, int)>();
                bool aggregate = Fields.Any(f => f.code != 0) || GroupBy.Count > 0;
                if (Fields.Count > 0 || GroupBy.Count > 0)
                {
                    foreach (var g in GroupBy) selected.Add((g.node, XppRuntime.FieldName(g.node.Buffer.TableId, g.field), 0));
                    foreach (var f in Fields) selected.Add((f.node, XppRuntime.FieldName(f.node.Buffer.TableId, f.field), f.code));
                }
                else
                {
                    foreach (var n in all.Where(Selected))
                        foreach (var c in Store.Columns(n.Physical)) selected.Add((n, c, 0));
                }
                var parts = new List<string>();
                foreach (var s in selected)
                {
                    Store.EnsureColumn(s.node.Physical, s.node.Buffer.TableId, s.field);
                    string col = s.node.Alias + ".[" + s.field + "]";
                    parts.Add(s.code == 121 ? "COUNT(" + col + ")" : s.code == 122 ? "SUM(" + col + ")" : s.code == 123 ? "AVG(" + col + ")"
                        : s.code == 124 ? "MAX(" + col + ")" : s.code == 125 ? "MIN(" + col + ")" : col);
                }
                sql.Append(string.Join(", ", parts));
                sql.Append(" FROM [").Append(Root.Physical).Append("] ").Append(Root.Alias);
                var where = new List<string>();
                AppendJoins(Root, sql, where);
                var rootWhere = Conditions(Root);
                where.InsertRange(0, rootWhere);
                if (where.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", where.Select(w => "(" + w + ")")));
                if (GroupBy.Count > 0)
                    sql.Append(" GROUP BY ").Append(string.Join(", ", GroupBy.Select(g => g.node.Alias + ".[" + XppRuntime.FieldName(g.node.Buffer.TableId, g.field) + "]")));
                var order = OrderBy.Select(o => o.node.Alias + ".[" + XppRuntime.FieldName(o.node.Buffer.TableId, o.field) + "]" + (o.descending ? " DESC" : "")).ToList();
                if (GroupBy.Count > 0 && order.Count == 0) order.AddRange(GroupBy.Select(g => g.node.Alias + ".[" + XppRuntime.FieldName(g.node.Buffer.TableId, g.field) + "]"));
                // Without an order by, rows come here in RecId order of the root table; the host
                // adds no such order, so SQL Server returns them in whatever order its plan
                // yields.
                if (!aggregate && order.Count == 0) order.Add(Root.Alias + ".RecId");
                if (order.Count > 0) sql.Append(" ORDER BY ").Append(string.Join(", ", order));
                if (FirstOnly) sql.Append(" LIMIT " + FirstOnlyCount);
                var rows = Store.Query(sql.ToString(), parameters, out _);
                if (aggregate && GroupBy.Count == 0 && rows.Count == 1 && Fields.All(f => f.code == 121) && Convert.ToInt64(rows[0][0] ?? 0L) == 0)
                    return rows; // a count of nothing still gives one row (0)
                return rows;
            }
        }

        static bool Selected(SelectNode n) => n.JoinType == 0 || n.JoinType == 1;

        void AppendJoins(SelectNode parent, StringBuilder sql, List<string> where)
        {
            foreach (var child in parent.Children)
            {
                if (child.JoinType == 0 || child.JoinType == 1)
                {
                    var on = Conditions(child);
                    sql.Append(child.JoinType == 1 ? " LEFT JOIN [" : " JOIN [").Append(child.Physical).Append("] ").Append(child.Alias)
                       .Append(" ON ").Append(on.Count > 0 ? string.Join(" AND ", on.Select(w => "(" + w + ")")) : "1=1");
                    AppendJoins(child, sql, where);
                }
                else
                {
                    var inner = new StringBuilder("SELECT 1 FROM [" + child.Physical + "] " + child.Alias);
                    var innerWhere = Conditions(child);
                    AppendJoins(child, inner, innerWhere);
                    if (innerWhere.Count > 0) inner.Append(" WHERE ").Append(string.Join(" AND ", innerWhere.Select(w => "(" + w + ")")));
                    where.Add((child.JoinType == 3 ? "NOT " : "") + "EXISTS (" + inner + ")");
                }
            }
        }

        List<string> Conditions(SelectNode n)
        {
            var list = n.Where.Select(Sql).ToList();
            if (!Store.IsShared(n.Buffer.TableId) && n.Buffer.tmpData == null)
            {
                if (CrossCompany != null)
                {
                    if (CrossCompany.Length > 0)
                        list.Add(n.Alias + ".[DataAreaId] IN (" + string.Join(",", CrossCompany.Select(c => Param(Convert.ToString(c)))) + ")");
                }
                else list.Add(n.Alias + ".[DataAreaId] = " + Param(XppRuntime.CurrentCompany));
            }
            return list;
        }

        string Param(object value)
        {
            string name = "@w" + parameters.Count;
            parameters[name] = value;
            return name;
        }

        string Sql(exprNode e)
        {
            switch (e)
            {
                case binNode b when b.Operator == 13 || b.Operator == 14:
                    return "(" + Truth(b.Left) + (b.Operator == 13 ? " AND " : " OR ") + Truth(b.Right) + ")";
                case binNode b:
                    string op;
                    switch (b.Operator)
                    {
                        case 15: op = ">="; break;
                        case 16: op = "<"; break;
                        case 17: op = "<="; break;
                        case 18: op = "="; break;
                        case 19: op = "<>"; break;
                        case 20: op = ">"; break;
                        case 21: return Operand(b.Left) + " LIKE " + Operand(b.Right) + " ESCAPE '\\'"; // query ranges with wildcards
                        default: throw new NotSupportedException("operator " + b.Operator);
                    }
                    return Operand(b.Left) + " " + op + " " + Operand(b.Right);
                case notNode nn: return "NOT (" + Truth(nn.Operand) + ")";
                default: return Truth(e);
            }
        }

        string Truth(exprNode e)
        {
            if (e is fieldExpr || e is valueNode)
            {
                string o = Operand(e);
                return "(" + o + " IS NOT NULL AND " + o + " <> 0 AND " + o + " <> '')";
            }
            return Sql(e);
        }

        string Operand(exprNode e)
        {
            switch (e)
            {
                case fieldExpr f:
                    var n = NodeOf(f.Buffer);
                    if (n == null) return Param(f.Buffer.Field(f.FieldId)); // a buffer outside the statement: its value
                    string name = XppRuntime.FieldName(f.Buffer.TableId, f.FieldId);
                    Store.EnsureColumn(n.Physical, f.Buffer.TableId, name);
                    return n.Alias + ".[" + name + "]";
                case valueNode v: return Param(v.Value);
                default: return Sql(e);
            }
        }

        /// <summary>Puts a result row into the statement's buffers; null clears them (no record found).</summary>
        public void Fill(object[] row)
        {
            foreach (var n in all.Where(Selected))
            {
                n.Buffer.SetNullCursor();
                if (n.Buffer.TableId == 0) continue;
            }
            if (row == null || selected == null) return;
            for (int i = 0; i < selected.Count; i++)
            {
                var s = selected[i];
                object v = row[i] is DBNull ? null : row[i];
                int fid = XppRuntime.FieldId(s.node.Buffer.TableId, s.field);
                if (s.code == 121) v = Convert.ToInt64(v ?? 0L);
                s.node.Buffer.values[fid] = v;
            }
            // Rows are read within the session's partition, so a row read without its Partition field (grouped) is in it.
            int partition = Common.SysField("Partition");
            foreach (var n in all.Where(Selected))
            {
                if (n.Buffer.TableId != 0 && !(n.Buffer.values.TryGetValue(partition, out object p) && p != null)) n.Buffer.values[partition] = XppRuntime.Partition;
                n.Buffer.MarkSaved();
            }
        }
    }
}
