// Stand-in for the host's direct SQL classes (not the host itself): the code's own SQL text runs against the
// same SQLite store, with only the SQL Server dialect rewritten.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Kernel;

namespace Dynamics.AX.Application
{
    public partial class Connection : XppObjectBase
    {
        public Statement createStatement() => new Statement();
        public void finalize() { }
    }

    public partial class UserConnection : Connection
    {
        public UserConnection(bool unused = false) { }
        /// <summary>
        /// In this stub these drive the session's own transaction level through
        /// PredefinedFunctions. In the host, a UserConnection is a separate database connection
        /// whose transactions commit or abort apart from the session's.
        /// </summary>
        public void ttsbegin() => PredefinedFunctions.ttsbegin();
        public void ttscommit() => PredefinedFunctions.ttscommit();
        public void ttsabort() => PredefinedFunctions.ttsabort();
    }

    public partial class SqlStatementExecutePermission : XppObjectBase
    {
        public SqlStatementExecutePermission(string sql) { }
        /// <summary>
        /// Asserting does nothing here and no statement checks for it; the host requires this
        /// permission to be asserted before direct SQL text runs.
        /// </summary>
        public void assert() { }
    }

    public static partial class SqlParams
    {
        public static Map create() => new Map(Types.String, Types.Class);
    }

    public partial class Statement : XppObjectBase
    {
        public void close() { }

        public ResultSet executeQueryWithParameters(string sql, Map parameters)
        {
            var rows = Store.Query(Dialect(sql), Parameters(parameters), out string[] names);
            return new ResultSet(rows, names);
        }

        public int executeUpdateWithParameters(string sql, Map parameters) => Store.Execute(Dialect(sql), Parameters(parameters));

        public ResultSet executeQuery(string sql) => executeQueryWithParameters(sql, null);
        public int executeUpdate(string sql) => executeUpdateWithParameters(sql, null);

        static IEnumerable<KeyValuePair<string, object>> Parameters(Map map)
        {
            var list = new List<KeyValuePair<string, object>>();
            if (map == null) return list;
            var e = map.getEnumerator();
            while (e.Movenext()) list.Add(new KeyValuePair<string, object>("@" + CastHelper.ObjectToString(e.currentKey()), e.currentValue()));
            return list;
        }

        /// <summary>SQL Server text as SQLite takes it: [dbo]. prefixes, SELECT TOP (n), DELETE TOP (n), and the tables and columns the SQL names.</summary>
        public static string Dialect(string sql)
        {
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            var top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
            if (top.Success) sql = sql.Remove(top.Groups[0].Index, top.Groups[0].Length).Insert(top.Groups[0].Index, "SELECT ") + " LIMIT " + top.Groups[1].Value;
            var deleteTop = Regex.Match(sql, @"^\s*DELETE\s+TOP\s*\(\s*(@\w+|\d+)\s*\)\s*FROM\s+(\[?\w+\]?)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (deleteTop.Success)
            {
                string table = deleteTop.Groups[2].Value;
                sql = "DELETE FROM " + table + " WHERE rowid IN (SELECT rowid FROM " + table + deleteTop.Groups[3].Value + " LIMIT " + deleteTop.Groups[1].Value + ")";
            }
            sql = Regex.Replace(sql, @"\bGETUTCDATE\(\)", "datetime('now')", RegexOptions.IgnoreCase);
            // Each runtime table that the text names is created here before the SQL runs, so it
            // exists even if the session has not used it yet; in the host the tables already exist
            // in the database.
            foreach (Match m in Regex.Matches(sql, @"(?:FROM|JOIN|UPDATE|INTO)\s+\[?(\w+)\]?", RegexOptions.IgnoreCase))
            {
                string table = m.Groups[1].Value;
                if (XppRuntime.IsTable(table))
                {
                    int id = XppRuntime.TableId(table);
                    Store.EnsureTable(XppRuntime.TableName(id), id);
                }
            }
            return sql;
        }
    }

    public partial class ResultSet : XppObjectBase
    {
        readonly List<object[]> rows;
        readonly string[] names;
        int index = -1;
        public ResultSet(List<object[]> rows, string[] names) { this.rows = rows; this.names = names; }
        public bool next() => ++index < rows.Count;
        object Value(int column) { var v = rows[index][column - 1]; return v is DBNull ? null : v; }
        public long getInt64(int column) => CastHelper.ObjectToInt64(Value(column));
        public int getInt(int column) => CastHelper.ObjectToInt(Value(column));
        public string getString(int column) => CastHelper.ObjectToString(Value(column));
        public decimal getReal(int column) => CastHelper.ObjectToReal(Value(column));
        public void close() { }
    }

    /// <summary>Fields of a select built at run time (field id and aggregate code), and constant values at their column positions.</summary>
    public partial class SelectFieldList
    {
        public readonly List<(int field, int code)> Items = new List<(int, int)>();
        public readonly List<(int position, object value)> Values = new List<(int, object)>();
        public void AddField(int fieldId, int code) { Items.Add((fieldId, code)); }
        public void AddValue(int value) { Values.Add((Items.Count + Values.Count, value)); }
    }

    public static partial class xDataArea
    {
        public static readonly HashSet<string> Companies = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "dat" };
        public static bool exist(string id) => Companies.Contains(id ?? "");
    }
}
