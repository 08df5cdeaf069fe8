/*
 * Loads one company's settings row from the SQL Server Compact database into the static
 * CompanySetting properties, and writes those properties back with a parameterised UPDATE. Get
 * builds a SELECT with the current company id written into the text, then copies each column into
 * CompanySetting. Update goes the other way: GetCommand reads the same properties into parameters
 * named after the columns in GetUpdateScript. The two GetReminderFeeLevel overloads convert
 * between the stored number and the FeeLevel enum, so a level saved by Update reads back as the
 * same level in Get.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Data
{
    public static class CompanySettingData
    {
		/// <summary>
		/// Opens a short-lived connection, runs the script from GetScript and copies each column
		/// into CompanySetting through the column names listed in that script, so adding a setting
		/// means editing both places.
		/// </summary>
		public static void Get()
		{
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The command carries no parameters because the company id is already written into
                // the script text.
                var command = new SqlCeCommand(GetScript(), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader = command.ExecuteReader();
                // Each matching row overwrites every property the loop sets, so with several rows
                // the last one wins, and with none CompanySetting keeps its earlier values.
                while (reader.Read())
                {
                    // DBNull.ToString() returns an empty string, so a NULL text column reads back
                    // as "", which matches Update storing an empty or null string as NULL.
                    CompanySetting.DefaultFreeText = reader["DefaultFreeText"].ToString();
                    // The direct casts need the column to hold a non-NULL value of exactly that
                    // type; a DBNull or another numeric type makes the cast throw
                    // InvalidCastException.
                    CompanySetting.Copies = (int)reader["Copies"];
                    CompanySetting.InvoiceSubject = reader["InvoiceSubject"].ToString();
                    CompanySetting.EnteredAfterPrint = (bool)reader["EnteredAfterPrint"];
                    CompanySetting.IsVatPrice = (bool)reader["IsVatPrice"];
                    CompanySetting.DefaultTerms = (int)reader["DefaultTerms"];
                    CompanySetting.DefaultOurRef = reader["DefaultOurRef"].ToString();
                    CompanySetting.ShowPrintDialog = (bool)reader["ShowPrintDialog"];
                    CompanySetting.MaxRot = (int)reader["MaxRot"];
                    CompanySetting.Culture = reader["Culture"].ToString();
                    // IsRot and IsRut are read only when the UI culture string is exactly "sv-SE";
                    // under any other culture they keep whatever values they held, yet Update
                    // still writes them back.
                    if (PublicGeneral.CurrentUICulture == "sv-SE")
                    {
                        CompanySetting.IsRot = (bool)reader["IsRot"];
                        CompanySetting.IsRut = (bool)reader["IsRut"];
                    }
                    CompanySetting.ReminderFee = (decimal)reader["ReminderFee"];
                    CompanySetting.ReminderFeeText = reader["ReminderFeeText"].ToString();
                    CompanySetting.ReminderText1 = reader["ReminderText1"].ToString();
                    CompanySetting.ReminderText2 = reader["ReminderText2"].ToString();
                    CompanySetting.ReminderText3 = reader["ReminderText3"].ToString();
                    // The byte cast means the column must come back as a byte, and it picks the
                    // byte-to-enum overload, so 2 becomes Reminder2.
                    CompanySetting.ReminderFeeLevel = GetReminderFeeLevel((byte)reader["ReminderFeeLevel"]);
                }
            }
		}

        /// <summary>
        /// Writes every CompanySetting property into the current company's row in one statement; if
        /// no row has that CompanyId the UPDATE matches nothing and no error is raised.
        /// </summary>
        public static void Update()
        {
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The connection is opened and attached before Prepare and ExecuteNonQuery run on
                // the command built without one.
                connection.Open();
                var command = GetCommand();
				command.Connection = connection;
				command.Prepare();
				command.ExecuteNonQuery();
			}
		}

        /// <summary>
        /// Builds the UPDATE command with one parameter per placeholder in GetUpdateScript;
        /// AddWithValue takes the SQL type from each value's CLR type, so CompanySetting's property
        /// types decide the parameter types.
        /// </summary>
        private static SqlCeCommand GetCommand()
        {
            var command = new SqlCeCommand();
            command.CommandText = GetUpdateScript();

            command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
            // Null or empty strings are sent as DBNull, so a blank free text is stored as NULL and
            // Get later reads it back as "".
            if (!String.IsNullOrEmpty(CompanySetting.DefaultFreeText))
            {
                command.Parameters.AddWithValue("@DefaultFreeText", CompanySetting.DefaultFreeText);
            }
            else
            {
                command.Parameters.AddWithValue("@DefaultFreeText", DBNull.Value);
            }
            command.Parameters.AddWithValue("@Copies", CompanySetting.Copies);
            if (!String.IsNullOrEmpty(CompanySetting.InvoiceSubject))
            {
                command.Parameters.AddWithValue("@InvoiceSubject", CompanySetting.InvoiceSubject);
            }
            else
            {
                command.Parameters.AddWithValue("@InvoiceSubject", DBNull.Value);
            }
            command.Parameters.AddWithValue("@EnteredAfterPrint", CompanySetting.EnteredAfterPrint);
            command.Parameters.AddWithValue("@IsVatPrice", CompanySetting.IsVatPrice);
            command.Parameters.AddWithValue("@DefaultTerms", CompanySetting.DefaultTerms);
            if (!String.IsNullOrEmpty(CompanySetting.DefaultOurRef))
            {
                command.Parameters.AddWithValue("@DefaultOurRef", CompanySetting.DefaultOurRef);
            }
            else
            {
                command.Parameters.AddWithValue("@DefaultOurRef", DBNull.Value);
            }
            command.Parameters.AddWithValue("@ShowPrintDialog", CompanySetting.ShowPrintDialog);
            command.Parameters.AddWithValue("@MaxRot", CompanySetting.MaxRot);
            if (!String.IsNullOrEmpty(CompanySetting.Culture))
            {
                command.Parameters.AddWithValue("@Culture", CompanySetting.Culture);
            }
            else
            {
                command.Parameters.AddWithValue("@Culture", DBNull.Value);
            }
            // These two flags are written every time, including when Get skipped reading them
            // because the culture was not "sv-SE".
            command.Parameters.AddWithValue("@IsRot", CompanySetting.IsRot);
            command.Parameters.AddWithValue("@IsRut", CompanySetting.IsRut);
            command.Parameters.AddWithValue("@ReminderFee", CompanySetting.ReminderFee);
            if (!String.IsNullOrEmpty(CompanySetting.ReminderFeeText))
            {
                command.Parameters.AddWithValue("@ReminderFeeText", CompanySetting.ReminderFeeText);
            }
            else
            {
                command.Parameters.AddWithValue("@ReminderFeeText", DBNull.Value);
            }
            if (!String.IsNullOrEmpty(CompanySetting.ReminderText1))
            {
                command.Parameters.AddWithValue("@ReminderText1", CompanySetting.ReminderText1);
            }
            else
            {
                command.Parameters.AddWithValue("@ReminderText1", DBNull.Value);
            }
            if (!String.IsNullOrEmpty(CompanySetting.ReminderText2))
            {
                command.Parameters.AddWithValue("@ReminderText2", CompanySetting.ReminderText2);
            }
            else
            {
                command.Parameters.AddWithValue("@ReminderText2", DBNull.Value);
            }
            if (!String.IsNullOrEmpty(CompanySetting.ReminderText3))
            {
                command.Parameters.AddWithValue("@ReminderText3", CompanySetting.ReminderText3);
            }
            else
            {
                command.Parameters.AddWithValue("@ReminderText3", DBNull.Value);
            }
            // The enum overload stores the level as an Int32, for example Reminder3 as 3, which
            // Get reads back through the byte overload as Reminder3.
            command.Parameters.AddWithValue("@ReminderFeeLevel", GetReminderFeeLevel(CompanySetting.ReminderFeeLevel));
            return command;
        }

        private static String GetScript()
        {
            // The column names here are the keys Get indexes the reader with, so a name missing
            // from this list makes Get's indexer fail for that column.
            var script = new StringBuilder("SELECT DefaultFreeText");
            script.Append(", DefaultFreeText");
            script.Append(", Copies");
            script.Append(", IsRot");
            script.Append(", IsRut");
            script.Append(", InvoiceSubject");
            script.Append(", EnteredAfterPrint");
            script.Append(", IsVatPrice");
            script.Append(", DefaultTerms");
            script.Append(", DefaultOurRef");
            script.Append(", ShowPrintDialog");
            script.Append(", MaxRot");
            script.Append(", Culture");
            script.Append(", ReminderFee");
            script.Append(", ReminderFeeText");
            script.Append(", ReminderText1");
            script.Append(", ReminderText2");
            script.Append(", ReminderText3");
            script.Append(", ReminderFeeLevel");
            script.Append(" FROM CompanySetting");
            script.Append(" WHERE CompanySetting.[CompanyId] = ");
            // The company id is appended as text, so an id of 7 yields "WHERE
            // CompanySetting.[CompanyId] = 7".
            script.Append(PublicGeneral.CompanyId);
            return script.ToString();
        }

        private static String GetUpdateScript()
        {
            // Every @name placeholder here needs a matching parameter from GetCommand, and
            // @CompanyId limits the write to the current company's row.
            var script = new StringBuilder("UPDATE CompanySetting ");
            script.Append("SET DefaultFreeText = @DefaultFreeText");
            script.Append(", Copies = @Copies");
            script.Append(", IsRot = @IsRot");
            script.Append(", IsRut = @IsRut");
            script.Append(", InvoiceSubject = @InvoiceSubject");
            script.Append(", EnteredAfterPrint = @EnteredAfterPrint");
            script.Append(", IsVatPrice = @IsVatPrice");
            script.Append(", DefaultTerms = @DefaultTerms");
            script.Append(", DefaultOurRef = @DefaultOurRef");
            script.Append(", ShowPrintDialog = @ShowPrintDialog");
            script.Append(", MaxRot = @MaxRot");
            script.Append(", Culture = @Culture");
            script.Append(", ReminderFee = @ReminderFee");
            script.Append(", ReminderFeeText = @ReminderFeeText");
            script.Append(", ReminderText1 = @ReminderText1");
            script.Append(", ReminderText2 = @ReminderText2");
            script.Append(", ReminderText3 = @ReminderText3");
            script.Append(", ReminderFeeLevel = @ReminderFeeLevel");
            script.Append(" WHERE CompanyId = @CompanyId");
            return script.ToString();
        }

        /// <summary>
        /// Maps the stored byte to a fee level: 0 is NoFee and 1 to 3 are Reminder1 to Reminder3. Any
        /// other byte falls back to NoFee.
        /// </summary>
        private static CompanySetting.FeeLevel GetReminderFeeLevel(Byte value)
        {
            var feeLevel = CompanySetting.FeeLevel.NoFee;
            switch (value)
            {
                case 0:
                    feeLevel = CompanySetting.FeeLevel.NoFee;
                    break;
                case 1:
                    feeLevel = CompanySetting.FeeLevel.Reminder1;
                    break;
                case 2:
                    feeLevel = CompanySetting.FeeLevel.Reminder2;
                    break;
                case 3:
                    feeLevel = CompanySetting.FeeLevel.Reminder3;
                    break;
            }
            return feeLevel;
        }

        /// <summary>
        /// Inverse of the byte mapping. For example, Reminder2 is stored as 2 and read back as such.
        /// An enum value outside the four cases is stored as 0.
        /// </summary>
        private static Int32 GetReminderFeeLevel(CompanySetting.FeeLevel value)
        {
            var level = 0;
            switch (value)
            {
                case CompanySetting.FeeLevel.NoFee:
                    level = 0;
                    break;
                case CompanySetting.FeeLevel.Reminder1:
                    level = 1;
                    break;
                case CompanySetting.FeeLevel.Reminder2:
                    level = 2;
                    break;
                case CompanySetting.FeeLevel.Reminder3:
                    level = 3;
                    break;
            }
            return level;
        }
    }
}
