// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe): the SQL Server Compact
// dialect over SQLite. See SqlCeConnection.cs.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Runs SQL Server Compact SQL on SQLite. Tables keep their SQL Server Compact column types
    /// (Mono.Data.Sqlite types values by them) and text columns get COLLATE NOCASE. An identity
    /// column is a plain INT whose next value and step are kept in the table __Identity (the seed
    /// has it) and given to the rows an INSERT leaves without one. ALTER COLUMN and ADD/DROP
    /// CONSTRAINT rewrite the table's definition in sqlite_master, as SQLite cannot alter a column.
    /// </summary>
    internal static class SqlCeDialect
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string Name = @"\[?(\w+)\]?";

        private static readonly Dictionary<string, string> SchemaViews = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TABLES", "SELECT name COLLATE NOCASE AS TABLE_NAME FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND substr(name, 1, 2) <> '__'" },
            { "COLUMNS", "SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND substr(m.name, 1, 2) <> '__'" },
            { "REFERENTIAL_CONSTRAINTS", "SELECT m.name COLLATE NOCASE AS CONSTRAINT_TABLE_NAME, f.\"table\" COLLATE NOCASE AS UNIQUE_CONSTRAINT_TABLE_NAME FROM sqlite_master m JOIN pragma_foreign_key_list(m.name) f WHERE m.type = 'table'" }
        };

        internal static void Run(SqlCeConnection connection, string sql)
        {
            Execute(connection, sql, new SqlCeParameterCollection());
        }

        internal static SqlCeDataReader Execute(SqlCeConnection connection, string sql, SqlCeParameterCollection parameters)
        {
            try
            {
                Match match;
                // SET IDENTITY_INSERT is accepted here and does nothing. An INSERT that names the
                // identity column always keeps the value it gives, whereas SQL Server Compact
                // rejects such an insert unless IDENTITY_INSERT is ON for that table.
                if (Regex.IsMatch(sql, @"^\s*SET\s+IDENTITY_INSERT\b", Options))
                {
                    // Rows inserted with their identity keep it; the code reseeds afterwards.
                    return Raw(connection, "SELECT 1 WHERE 0");
                }
                if ((match = Regex.Match(sql, @"^\s*CREATE\s+TABLE\s+" + Name + @"\s*\((.*)\)\s*$", Options)).Success)
                {
                    return CreateTable(connection, match.Groups[1].Value, match.Groups[2].Value);
                }
                if ((match = Regex.Match(sql, @"^\s*ALTER\s+TABLE\s+" + Name + @"\s+(ADD|ALTER|DROP)\s+(COLUMN|CONSTRAINT)\s+(.*?)\s*$", Options)).Success
                    && !(match.Groups[2].Value + match.Groups[3].Value).Equals("DROPCOLUMN", StringComparison.OrdinalIgnoreCase))
                {
                    return AlterTable(connection, match.Groups[1].Value, (match.Groups[2].Value + " " + match.Groups[3].Value).ToUpperInvariant(), match.Groups[4].Value);
                }

                var names = new List<string>();
                string text = Translate(connection, sql, names);
                var values = new List<SqliteParameter>();
                foreach (string name in names.Distinct())
                {
                    SqlCeParameter parameter = parameters.Find(name);
                    if (parameter == null)
                    {
                        throw new SqlCeException("The parameter " + name + " was not supplied.");
                    }
                    values.Add(new SqliteParameter(name, parameter.Value ?? DBNull.Value));
                }
                SqlCeDataReader reader = Read(connection, text, values, true);
                if ((match = Regex.Match(text, @"^\s*INSERT\s+INTO\s+" + Name, Options)).Success)
                {
                    GiveIdentity(connection, match.Groups[1].Value);
                }
                if ((match = Regex.Match(text, @"^\s*DROP\s+TABLE\s+" + Name, Options)).Success)
                {
                    Raw(connection, "DELETE FROM __Identity WHERE TableName = @p0", match.Groups[1].Value);
                }
                return reader;
            }
            catch (SqliteException exception)
            {
                throw new SqlCeException(exception.Message, exception);
            }
        }

        /// <summary>
        /// SQL Server Compact SQL to SQLite. String literals stay as they are except a number, which
        /// is compared as a number even with a computed column, and a date in the current culture's
        /// short format, which becomes the stored form. Collects parameter names.
        /// </summary>
        private static string Translate(SqlCeConnection connection, string sql, List<string> names)
        {
            var literals = new List<string>();
            string s = Regex.Replace(sql, "'(?:[^']|'')*'", m =>
            {
                DateTime date;
                string value = m.Value.Substring(1, m.Value.Length - 2);
                literals.Add(Regex.IsMatch(value, @"^-?(0|[1-9]\d*)(\.\d+)?$") ? value
                    : DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                    ? "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" : m.Value);
                return "\u0001" + (literals.Count - 1) + "\u0002";
            });
            s = Regex.Replace(s, "@@IDENTITY", connection.LastIdentity.HasValue ? connection.LastIdentity.ToString() : "NULL", Options);
            s = Regex.Replace(s, @"(?<![\w.@\u0001])(\d+)(?=[a-z_])", "$1 ", Options);
            // Only the d (day) datepart of DATEADD is translated. SQL Server Compact also takes
            // other dateparts such as month and year, and those reach SQLite unchanged.
            s = Regex.Replace(s, @"\bDATEADD\s*\(\s*d\s*,([^,]+),((?:[^()]|\([^()]*\))+)\)", "datetime($2, ($1) || ' days')", Options);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now', 'localtime')", Options);
            // NEWID() gives 16 random bytes here, not a uniqueidentifier value as SQL Server
            // Compact does.
            s = Regex.Replace(s, @"\bNEWID\s*\(\s*\)", "randomblob(16)", Options);
            // Decimal division and sums: SQLite keeps whole numbers in NUMERIC columns as integers.
            s = Regex.Replace(s, @"/\s*(\d+)(?![\d.])", "/ $1.0");
            // TOTAL gives 0.0 over no rows or over only NULLs, where SQL Server Compact's SUM
            // gives NULL. The typed Read then turns that 0.0 into Decimal 0.
            s = Regex.Replace(s, @"\bSUM\s*\(", "TOTAL(", Options);
            s = Regex.Replace(s, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", Options);
            s = Regex.Replace(s, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", Options);
            Match top = Regex.Match(s, @"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", Options);
            if (top.Success)
            {
                s = "SELECT " + s.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            s = Regex.Replace(s, @"\bINFORMATION_SCHEMA\.(\w+)", m => "(" + SchemaViews[m.Groups[1].Value] + ")", Options);
            s = Regex.Replace(s, @"\bCREATE\s+NONCLUSTERED\s+INDEX\b", "CREATE INDEX", Options);
            s = Regex.Replace(s, @"\bDROP\s+INDEX\s+\w+\.", "DROP INDEX ", Options);
            names.AddRange(Regex.Matches(s, @"@\w+").Cast<Match>().Select(m => m.Value));
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        private static SqlCeDataReader CreateTable(SqlCeConnection connection, string table, string body)
        {
            List<string> items = Split(body);
            string column = null;
            long seed = 0, step = 0;
            for (int i = 0; i < items.Count; i++)
            {
                Match identity = Regex.Match(items[i], @"\s+IDENTITY\s*\(\s*(-?)\s*(\d+)\s*,\s*(-?)\s*(\d+)\s*\)", Options);
                if (identity.Success)
                {
                    column = ColumnName(items[i]);
                    seed = long.Parse(identity.Groups[1].Value + identity.Groups[2].Value);
                    step = long.Parse(identity.Groups[3].Value + identity.Groups[4].Value);
                    items[i] = items[i].Remove(identity.Index, identity.Length);
                }
                items[i] = Collate(items[i]);
            }
            Raw(connection, "CREATE TABLE " + table + " (" + string.Join(", ", items) + ")");
            if (column != null)
            {
                Raw(connection, "INSERT INTO __Identity VALUES (@p0, @p1, @p2, @p3)", table, column, seed, step);
            }
            return Raw(connection, "SELECT 1 WHERE 0");
        }

        /// <summary>
        /// ADD COLUMN, ALTER COLUMN (type and nullability, or IDENTITY (seed, step) to reseed),
        /// ADD CONSTRAINT ... FOREIGN KEY and DROP CONSTRAINT.
        /// </summary>
        private static SqlCeDataReader AlterTable(SqlCeConnection connection, string table, string kind, string rest)
        {
            Match match;
            if (kind == "ADD COLUMN")
            {
                Raw(connection, "ALTER TABLE " + table + " ADD COLUMN " + Collate(rest));
            }
            else if (kind == "ALTER COLUMN" && (match = Regex.Match(rest, "^" + Name + @"\s+IDENTITY\s*\(\s*(-?\s*\d+)\s*,\s*(-?\s*\d+)\s*\)", Options)).Success)
            {
                Raw(connection, "UPDATE __Identity SET NextValue = @p0, Step = @p1 WHERE TableName = @p2",
                    long.Parse(match.Groups[2].Value.Replace(" ", "")), long.Parse(match.Groups[3].Value.Replace(" ", "")), table);
            }
            else if (kind == "ALTER COLUMN" && (match = Regex.Match(rest, "^" + Name + @"\s+(.*)$", Options)).Success)
            {
                // Only the column's declared type and nullability in sqlite_master change. Values
                // already stored are not converted to the new type, unlike an ALTER COLUMN in SQL
                // Server Compact.
                string column = match.Groups[1].Value;
                bool notNull = Regex.IsMatch(match.Groups[2].Value, @"\bNOT\s+NULL\b", Options);
                string type = Regex.Replace(match.Groups[2].Value, @"\b(NOT\s+)?NULL\b", "", Options).Trim();
                if (notNull && Count(connection, "SELECT COUNT(*) FROM [" + table + "] WHERE [" + column + "] IS NULL") > 0)
                {
                    throw new SqlCeException("The column cannot contain null values. [ Column name = " + column + ", Table name = " + table + " ]");
                }
                EditTable(connection, table, items =>
                {
                    int i = items.FindIndex(item => string.Equals(ColumnName(item), column, StringComparison.OrdinalIgnoreCase));
                    items[i] = Collate(column + " " + type + (notNull ? " NOT NULL" : " NULL"));
                });
            }
            else if (kind == "ADD CONSTRAINT" && (match = Regex.Match(rest, "^" + Name + @"\s+FOREIGN\s+KEY\s*\(\s*" + Name + @"\s*\)\s*REFERENCES\s+" + Name + @"\s*\(\s*" + Name + @"\s*\)\s*$", Options)).Success)
            {
                if (Count(connection, "SELECT COUNT(*) FROM [" + table + "] WHERE [" + match.Groups[2].Value + "] IS NOT NULL AND [" + match.Groups[2].Value
                    + "] NOT IN (SELECT [" + match.Groups[4].Value + "] FROM [" + match.Groups[3].Value + "])") > 0)
                {
                    throw new SqlCeException("A foreign key value cannot be inserted because a corresponding primary key value does not exist. [ Foreign key constraint name = " + match.Groups[1].Value + " ]");
                }
                EditTable(connection, table, items => items.Add("CONSTRAINT " + rest));
            }
            else if (kind == "DROP CONSTRAINT")
            {
                EditTable(connection, table, items =>
                {
                    if (items.RemoveAll(item => Regex.IsMatch(item, @"^CONSTRAINT\s+\[?" + Regex.Escape(rest.Trim('[', ']')) + @"\b", Options)) == 0)
                    {
                        throw new SqlCeException("The constraint specified is not valid. [ Constraint name = " + rest + " ]");
                    }
                });
            }
            else
            {
                throw new SqlCeException("There was an error parsing the query. [ Token = " + kind + " ]");
            }
            return Raw(connection, "SELECT 1 WHERE 0");
        }

        /// <summary>
        /// Rewrites a table's CREATE TABLE text in place: no data moves, so no foreign key fires.
        /// </summary>
        private static void EditTable(SqlCeConnection connection, string table, Action<List<string>> edit)
        {
            SqlCeDataReader reader = Raw(connection, "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", table);
            if (!reader.Read())
            {
                throw new SqlCeException("The specified table does not exist. [ " + table + " ]");
            }
            string sql = (string)reader[0];
            int open = sql.IndexOf('('), close = sql.LastIndexOf(')');
            List<string> items = Split(sql.Substring(open + 1, close - open - 1));
            edit(items);
            long version = Count(connection, "PRAGMA schema_version");
            Raw(connection, "SAVEPOINT alter_table");
            Raw(connection, "PRAGMA writable_schema = ON");
            Raw(connection, "UPDATE sqlite_master SET sql = @p0 WHERE type = 'table' AND name = @p1 COLLATE NOCASE", sql.Substring(0, open + 1) + string.Join(", ", items) + ")", table);
            Raw(connection, "PRAGMA schema_version = " + (version + 1));
            Raw(connection, "PRAGMA writable_schema = OFF");
            Raw(connection, "RELEASE alter_table");
        }

        /// <summary>
        /// Gives the rows of the table that have no identity yet the next values, in insert order.
        /// </summary>
        private static void GiveIdentity(SqlCeConnection connection, string table)
        {
            SqlCeDataReader identity = Raw(connection, "SELECT ColumnName, NextValue, Step FROM __Identity WHERE TableName = @p0", table);
            if (!identity.Read())
            {
                return;
            }
            string column = (string)identity[0];
            long next = Convert.ToInt64(identity[1]), step = Convert.ToInt64(identity[2]);
            SqlCeDataReader rows = Raw(connection, "SELECT rowid FROM [" + table + "] WHERE [" + column + "] IS NULL ORDER BY rowid");
            while (rows.Read())
            {
                Raw(connection, "UPDATE [" + table + "] SET [" + column + "] = @p0 WHERE rowid = @p1", next, rows[0]);
                connection.LastIdentity = next;
                next += step;
            }
            Raw(connection, "UPDATE __Identity SET NextValue = @p0 WHERE TableName = @p1", next, table);
        }

        private static SqlCeDataReader Raw(SqlCeConnection connection, string text, params object[] values)
        {
            return Read(connection, text, values.Select((value, i) => new SqliteParameter("@p" + i, value)), false);
        }

        private static long Count(SqlCeConnection connection, string text)
        {
            SqlCeDataReader reader = Raw(connection, text);
            reader.Read();
            return Convert.ToInt64(reader[0]);
        }

        /// <summary>
        /// Runs one SQLite statement and reads all its rows. Typed: a value computed by the query
        /// (no declared type) is typed as the column of its name, else Int64 as Int32 and Double as
        /// Decimal, as SQL Server Compact gives COUNT, MAX and SUM.
        /// </summary>
        private static SqlCeDataReader Read(SqlCeConnection connection, string text, IEnumerable<SqliteParameter> parameters, bool typed)
        {
            string[] names, types;
            var rows = new List<object[]>();
            int recordsAffected;
            using (var command = new SqliteCommand(text, connection.Inner))
            {
                foreach (SqliteParameter parameter in parameters)
                {
                    command.Parameters.Add(parameter);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                    types = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetDataTypeName(i) ?? string.Empty).ToArray();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    reader.Close();
                    recordsAffected = reader.RecordsAffected;
                }
            }
            Dictionary<string, string> columnTypes = null;
            for (int i = 0; typed && i < names.Length; i++)
            {
                foreach (object[] row in rows)
                {
                    object value = row[i];
                    if (!(value is long || value is double || (value is string && types[i].Length == 0)))
                    {
                        continue;
                    }
                    string type = types[i];
                    if (type.Length == 0)
                    {
                        columnTypes = columnTypes ?? ColumnTypes(connection);
                        columnTypes.TryGetValue(names[i], out type);
                    }
                    type = (type ?? string.Empty).ToUpperInvariant();
                    // Only the integer types shown become Byte, Int32 or Decimal; any other
                    // declared integer type, such as BIGINT or SMALLINT, also comes back as Int32,
                    // where SQL Server Compact gives Int64 or Int16.
                    row[i] = value is string ? (type.StartsWith("DATETIME") ? DateTime.Parse((string)value, CultureInfo.InvariantCulture) : value)
                        : value is double || type.StartsWith("NUMERIC") ? Convert.ToDecimal(value)
                        : type.StartsWith("TINYINT") ? Convert.ToByte(value)
                        : (object)Convert.ToInt32(value);
                }
            }
            return new SqlCeDataReader(names, rows, recordsAffected);
        }

        private static Dictionary<string, string> ColumnTypes(SqlCeConnection connection)
        {
            var columnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            SqlCeDataReader reader = Raw(connection, "SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'");
            while (reader.Read())
            {
                if (!columnTypes.ContainsKey((string)reader[0]))
                {
                    columnTypes.Add((string)reader[0], (string)reader[1]);
                }
            }
            return columnTypes;
        }

        /// <summary>Splits a CREATE TABLE body at its top-level commas.</summary>
        private static List<string> Split(string body)
        {
            var items = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < body.Length; i++)
            {
                depth += body[i] == '(' ? 1 : body[i] == ')' ? -1 : 0;
                if (body[i] == ',' && depth == 0)
                {
                    items.Add(body.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            items.Add(body.Substring(start).Trim());
            return items;
        }

        private static string ColumnName(string item)
        {
            return Regex.Match(item, "^" + Name).Groups[1].Value;
        }

        /// <summary>Text columns compare without regard to case.</summary>
        private static string Collate(string item)
        {
            return Regex.IsMatch(item, "^" + Name + @"\s+(N?VARCHAR|N?CHAR|NTEXT|TEXT)\b", Options) && item.IndexOf("COLLATE", StringComparison.OrdinalIgnoreCase) < 0
                ? item + " COLLATE NOCASE" : item;
        }
    }
}
