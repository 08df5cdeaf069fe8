/*
 * Keeps a single machine name in the ComputerSetting row with id 1, so the program can record
 * which computer holds it, read it back, and clear it only from the computer whose name is stored.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using norbelix.InvoiceSolution.Common;


namespace norbelix.InvoiceSolution.Data
{
    public class ComputerSettingData
    {
        /// <summary>
        /// Returns an empty string when row 1 is missing. A NULL MachineName also reads as empty,
        /// because DBNull converts to an empty string.
        /// </summary>
        public static string GetMachineName()
        {
            SqlCeDataReader dr;
            string machineName = string.Empty;
            
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(
                "SELECT MachineName FROM ComputerSetting WHERE ComputerSettingId = 1 ",
                connection);

                command.CommandType = CommandType.Text;
                connection.Open();
                dr = command.ExecuteReader();

                while (dr.Read())
                {
                    machineName = dr["MachineName"].ToString();

                }
            }

            return machineName;
        }

        public static void SetMachineName(string machineName)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(

                "UPDATE ComputerSetting SET MachineName = @MachineName WHERE ComputerSettingId = 1");

                // A null argument is stored as an empty string, not as NULL.
                command.Parameters.AddWithValue("@MachineName", machineName ?? string.Empty);

                command.Connection = connection;
                connection.Open();
                command.Prepare();
                command.ExecuteNonQuery();
            }
        }

        public static void DeleteMachineName()
        {
            string existingMachineName = GetMachineName();

            // Only the computer whose Environment.MachineName matches the stored name clears it.
            // On any other computer, or when nothing is stored, the call does nothing.
            if (existingMachineName != Environment.MachineName)
            {
                return;
            }

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(

                "UPDATE  ComputerSetting SET MachineName = NULL WHERE ComputerSettingId = 1");

                command.Connection = connection;
                connection.Open();
                command.Prepare();
                command.ExecuteNonQuery();
            }
        }

    }
   
}
