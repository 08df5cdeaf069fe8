// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe): commands, parameters and
// the data reader. See SqlCeConnection.cs.
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A statement in SQL Server Compact SQL. A reader it returns holds all its rows, so the
    /// command can take new text while the reader is still being read.
    /// </summary>
    public sealed class SqlCeCommand : IDisposable
    {
        public SqlCeCommand() : this(null, null) { }

        public SqlCeCommand(string commandText) : this(commandText, null) { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new SqlCeParameterCollection();
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeTransaction Transaction { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Does nothing in this stub. In SQL Server Compact, Prepare creates a prepared version of
        /// the command on the data source.
        /// </summary>
        public void Prepare() { }

        public int ExecuteNonQuery()
        {
            return ExecuteReader().RecordsAffected;
        }

        public object ExecuteScalar()
        {
            SqlCeDataReader reader = ExecuteReader();
            return reader.Read() ? reader[0] : null;
        }

        public SqlCeDataReader ExecuteReader()
        {
            if (Connection == null || Connection.Inner == null)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            }
            return SqlCeDialect.Execute(Connection, CommandText, Parameters);
        }

        /// <summary>
        /// Releases nothing in this stub. In SQL Server Compact, Dispose frees the command's
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0) { }

        /// <summary>SQLite types a value by itself, so the type and size are not kept.</summary>
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Parameters found by name without regard to case or a leading "@".
    /// </summary>
    public sealed class SqlCeParameterCollection
    {
        private readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter this[string parameterName]
        {
            get
            {
                SqlCeParameter parameter = Find(parameterName);
                if (parameter == null)
                {
                    throw new IndexOutOfRangeException("The parameter " + parameterName + " was not found.");
                }
                return parameter;
            }
        }

        public SqlCeParameter Add(SqlCeParameter parameter)
        {
            list.Add(parameter);
            return parameter;
        }

        public SqlCeParameter Add(string parameterName, SqlDbType dbType)
        {
            return Add(new SqlCeParameter(parameterName, dbType));
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            SqlCeParameter parameter = new SqlCeParameter(parameterName, SqlDbType.NVarChar);
            parameter.Value = value;
            return Add(parameter);
        }

        public void Clear()
        {
            list.Clear();
        }

        internal SqlCeParameter Find(string parameterName)
        {
            return list.Find(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A forward-only reader over rows already read, typed as SQL Server Compact types them.
    /// </summary>
    public sealed class SqlCeDataReader
    {
        private readonly string[] names;
        private readonly List<object[]> rows;
        private int position = -1;

        internal SqlCeDataReader(string[] names, List<object[]> rows, int recordsAffected)
        {
            this.names = names;
            this.rows = rows;
            RecordsAffected = recordsAffected;
        }

        /// <summary>
        /// Internal in this stub, so only code in this assembly can read it. In SQL Server Compact,
        /// a data reader's RecordsAffected is public.
        /// </summary>
        internal int RecordsAffected { get; private set; }

        public object this[int ordinal]
        {
            get { return rows[position][ordinal]; }
        }

        public object this[string name]
        {
            get { return this[GetOrdinal(name)]; }
        }

        public bool Read()
        {
            return ++position < rows.Count;
        }

        public int GetOrdinal(string name)
        {
            int ordinal = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (ordinal < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return ordinal;
        }

        public bool IsDBNull(int ordinal)
        {
            return this[ordinal] == DBNull.Value;
        }

        /// <summary>
        /// Does nothing in this stub, so a closed reader can still be read. In SQL Server Compact,
        /// Close closes the reader.
        /// </summary>
        public void Close()
        {
        }
    }
}
