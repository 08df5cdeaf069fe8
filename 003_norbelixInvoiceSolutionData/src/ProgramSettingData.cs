/*
 * Reads and writes the ProgramSetting table in the SQL Server Compact database named by
 * PublicGeneral.ConnectionString, mirroring its MultiCompany and print adjustment columns in the
 * static ProgramSetting values. Get copies those columns into ProgramSetting, and Update writes
 * the current ProgramSetting values back with a parameterized command. A Connections counter is
 * read, raised and lowered by separate statements, each on its own connection.
 */
using System.Text;
using norbelix.InvoiceSolution.Common;
using System.Data.SqlServerCe;

namespace norbelix.InvoiceSolution.Data
{
    public static class ProgramSettingData
    {
        /// <summary>
        /// Every row read overwrites ProgramSetting, so with several rows the last one wins and
        /// with none the static values stay as they were; a NULL column makes its cast throw.
        /// </summary>
        public static void Get()
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(GetScript(), conn);
                conn.Open();
                var r = cmd.ExecuteReader();

                while (r.Read())
                {
                    ProgramSetting.MultiCompany = (bool)r["MultiCompany"];
                    ProgramSetting.PrintAdjustmentX = (int)r["PrintAdjustmentX"];
                    ProgramSetting.PrintAdjustmentY = (int)r["PrintAdjustmentY"];
                }
            }
        }

        /// <summary>
        /// ExecuteScalar gives the first row's Connections; an empty table or a NULL value makes
        /// the int cast throw.
        /// </summary>
        public static int NumberOfConnectionsGet()
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand("SELECT Connections FROM ProgramSetting", conn);
                conn.Open();
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The addition is done inside the UPDATE, so no prior read is needed; with no WHERE
        /// clause, every row is changed.
        /// </summary>
        public static void NumberOfConnectionsIncrease()
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand("UPDATE ProgramSetting SET Connections = Connections + 1", conn);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mirrors the increase and is not clamped, so a call without a matching increase can take
        /// the count below zero.
        /// </summary>
        public static void NumberOfConnectionsDecrease()
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand("UPDATE ProgramSetting SET Connections = Connections - 1", conn);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves the current ProgramSetting values into every ProgramSetting row, because the
        /// UPDATE has no WHERE clause.
        /// </summary>
        public static void Update()
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                conn.Open();
                var cmd = GetUpdateCommand();
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        private static string GetScript()
        {
            var sb = new StringBuilder("SELECT MultiCompany");
            sb.Append(", PrintAdjustmentX");
            sb.Append(", PrintAdjustmentY");
            sb.Append(" FROM ProgramSetting");
            return sb.ToString();
        }

        /// <summary>
        /// Parameter values are taken from ProgramSetting when the command is built, so later
        /// changes to those statics are not part of this command.
        /// </summary>
        private static SqlCeCommand GetUpdateCommand()
        {
            var cmd = new SqlCeCommand();
            cmd.CommandText = GetUpdateScript();
            cmd.Parameters.AddWithValue("@MultiCompany", ProgramSetting.MultiCompany);
            cmd.Parameters.AddWithValue("@PrintAdjustmentX", ProgramSetting.PrintAdjustmentX);
            cmd.Parameters.AddWithValue("@PrintAdjustmentY", ProgramSetting.PrintAdjustmentY);
            return cmd;
        }

        private static string GetUpdateScript()
        {
            var sb = new StringBuilder("UPDATE ProgramSetting ");
            sb.Append("SET MultiCompany = @MultiCompany");
            sb.Append(", PrintAdjustmentX = @PrintAdjustmentX");
            sb.Append(", PrintAdjustmentY = @PrintAdjustmentY");
            return sb.ToString();
        }

        private static string GetStandardVersionScript()
        {
            var sb = new StringBuilder("UPDATE ProgramSetting ");
            sb.Append("SET MultiCompany = 0");
            sb.Append(", PrintAdjustmentX = 0");
            sb.Append(", PrintAdjustmentY = 0");
            return sb.ToString();
        }
    }
}
