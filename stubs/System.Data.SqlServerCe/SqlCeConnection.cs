// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which has no Linux build.
// It keeps the .sdf file as an SQLite database and hands the work to Mono.Data.Sqlite; SqlCeDialect
// turns the SQL Server Compact SQL the program sends into SQLite. Only the members the program
// calls are here.
using System.Collections.Concurrent;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// How a commit is written to the file; SQLite writes every commit at once.
    /// </summary>
    public enum CommitMode
    {
        Immediate
    }

    /// <summary>
    /// Any error the database reports, foreign key violations included.
    /// </summary>
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    /// <summary>
    /// A connection to one database file ("Data Source=path"). A missing file is an error, as in
    /// SQL Server Compact; foreign keys are enforced.
    /// </summary>
    public sealed class SqlCeConnection : IDisposable
    {
        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(NoCaseCollation));
            SqliteFunction.RegisterFunction(typeof(LikeFunction));
        }

        private readonly string connectionString;

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        internal SqliteConnection Inner { get; private set; }

        /// <summary>The last identity value given on this connection (@@IDENTITY).</summary>
        internal long? LastIdentity { get; set; }

        public void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string path = builder["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true }.ToString());
            try
            {
                connection.Open();
            }
            catch (SqliteException exception)
            {
                throw new SqlCeException(File.Exists(path) ? exception.Message : "The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]", exception);
            }
            Inner = connection;
            SqlCeDialect.Run(this, "PRAGMA foreign_keys = ON");
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public SqlCeTransaction BeginTransaction()
        {
            SqlCeDialect.Run(this, "BEGIN");
            return new SqlCeTransaction(this);
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }
    }

    /// <summary>
    /// A transaction over the whole connection; not committed means rolled back.
    /// </summary>
    public sealed class SqlCeTransaction
    {
        private SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection)
        {
            this.connection = connection;
        }

        public void Commit()
        {
            End("COMMIT");
        }

        public void Commit(CommitMode mode)
        {
            End("COMMIT");
        }

        public void Rollback()
        {
            End("ROLLBACK");
        }

        private void End(string statement)
        {
            if (connection == null)
            {
                throw new InvalidOperationException("This SqlCeTransaction has completed; it is no longer usable.");
            }
            SqlCeDialect.Run(connection, statement);
            connection = null;
        }
    }

    /// <summary>
    /// Text compares without regard to case in the current culture (SQL Server Compact's default).
    /// </summary>
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal sealed class NoCaseCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            return string.Compare(param1, param2, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// LIKE without regard to case beyond ASCII too: like(pattern, text).
    /// </summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class LikeFunction : SqliteFunction
    {
        private static readonly ConcurrentDictionary<string, Regex> patterns = new ConcurrentDictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
            {
                return DBNull.Value;
            }
            Regex regex = patterns.GetOrAdd(Convert.ToString(args[0], CultureInfo.InvariantCulture), pattern =>
                new Regex("^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline));
            return regex.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1 : 0;
        }
    }
}
