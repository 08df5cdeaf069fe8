/*
 * Reads, creates, renames and removes companies in a SQL Server Compact database reached through
 * PublicGeneral.ConnectionString, with each call opening and disposing its own connection. Insert
 * and Delete each run inside one transaction that rolls back and rethrows on any exception. As a
 * result, a company is created together with its CompanySetting and DocumentSetting rows, and it
 * is removed together with its reminders, invoices, invoice rows, items, customers, VAT rows,
 * settings and titles. Insert and Update share SetCommand, which picks the SQL text from the
 * private script builders and binds the name parameter. The company with id 1 is the one
 * GetStandardCompanyName reads, and Delete refuses to remove it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using System.Data;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Data
{
    public class CompanyData
    {
        /// <summary>
        /// Returns the name of the company whose id is 1. A Company row with that id must exist,
        /// because ExecuteScalar yields null when no row matches and the ToString call would then
        /// throw.
        /// </summary>
        public static string GetStandardCompanyName()
        {
            IList<CompanyDto> list = new List<CompanyDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand("SELECT CompanyName FROM Company WHERE CompanyId = 1", connection);

                command.CommandType = CommandType.Text;
                connection.Open();

                return command.ExecuteScalar().ToString();

            }
        }

        /// <summary>
        /// Returns every company as an id and name pair in ascending id order. An empty table gives
        /// an empty list, not null.
        /// </summary>
        public static IList<CompanyDto> GetList()
        {
            SqlCeDataReader dr;
            IList<CompanyDto> list = new List<CompanyDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(
                GetListScript(),
                connection);

                command.CommandType = CommandType.Text;
                connection.Open();
                dr = command.ExecuteReader();

                while (dr.Read())
                {
                    CompanyDto dto = new CompanyDto();
                    // The cast requires CompanyId to come back as a 32-bit integer. Any other
                    // column type would throw InvalidCastException.
                    dto.CompanyId = (int)dr["CompanyId"];
                    dto.CompanyName = dr["CompanyName"].ToString();

                    list.Add(dto);
                }
            }

            return list;
        }


        /// <summary>
        /// Creates a company with its default setting rows and returns the new CompanyId. All three
        /// inserts share one transaction, so a failure in any of them leaves no partial company
        /// behind.
        /// </summary>
        public static int Insert(CompanyDto companyDto)
        {
            int newId = 0;

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                SqlCeTransaction transaction = connection.BeginTransaction();

                try
                {
                    SqlCeCommand command = connection.CreateCommand();
                    command = SetCommand(command, companyDto, true);
                    command.Transaction = transaction;
                    command.Prepare();

                    command.ExecuteNonQuery();

                    // @@IDENTITY is read on the same connection and transaction right after the
                    // insert, so it yields the id just generated for the Company row.
                    command.CommandText = "SELECT @@IDENTITY AS NewId";
                    newId = Convert.ToInt32(command.ExecuteScalar());

                    // The command is reused, so @CompanyName stays bound. @CompanyId is added so
                    // that both settings inserts below tie their row to the new company.
                    command.Parameters.AddWithValue("@CompanyId", newId);
                    command.CommandText = GetInsertCompanySetting();
                    command.ExecuteNonQuery();

                    command.CommandText = GetInsertDocumentSetting();
                    command.ExecuteNonQuery();

                    // CommitMode.Immediate flushes the commit to the database file before the call
                    // returns.
                    transaction.Commit(CommitMode.Immediate);
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    throw;
                }
            }

            return newId;

        }

        /// <summary>
        /// Removes a company and every row that carries its CompanyId. Id 1 is silently ignored, so
        /// the standard company can never be deleted through this method.
        /// </summary>
        public static void Delete(int companyId)
        {
            if (companyId == 1)
            {
                return;
            }

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                SqlCeTransaction transaction = connection.BeginTransaction();

                try
                {
                    SqlCeCommand command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Reminders are removed first because they are found only through the
                    // company's invoices. Once the loop below deletes those invoices, the
                    // reminders could no longer be matched.
                    command.CommandText = "DELETE FROM Reminder WHERE InvoiceId IN (SELECT InvoiceId FROM Invoice WHERE CompanyId = @CompanyId)";
                    command.Parameters.AddWithValue("@CompanyId", companyId);
                    command.ExecuteNonQuery();
                    // Clearing the parameters frees the command for the statements that follow,
                    // which embed the id in the SQL text instead.
                    command.Parameters.Clear();
                    command.CommandText = "SELECT InvoiceId FROM Invoice WHERE CompanyId = " + companyId.ToString();
                    command.Transaction = transaction;
                    command.Prepare();

                    //InvoiceRow
                    SqlCeDataReader dr;
                    // The deletes use their own command while the reader is open; each
                    // invoice's rows go before the invoice itself.
                    dr = command.ExecuteReader();

                    SqlCeCommand deleteCommand = connection.CreateCommand();
                    deleteCommand.Transaction = transaction;

                    while (dr.Read())
                    {
                        deleteCommand.CommandText = "DELETE FROM InvoiceRow WHERE InvoiceId = " + dr["InvoiceId"].ToString();
                        deleteCommand.ExecuteNonQuery();

                        deleteCommand.CommandText = "DELETE FROM Invoice WHERE InvoiceId = " + dr["InvoiceId"].ToString();
                        deleteCommand.ExecuteNonQuery();
                    }
                    dr.Close();

                    // Each remaining table holds the company id directly, so one statement clears
                    // it. The Company row itself goes last, after every row that refers to it.
                    command.CommandText = "DELETE FROM Item WHERE CompanyId = " + companyId.ToString();

                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM Customer WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM Vat WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM CompanySetting WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM DocumentSetting WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM Title WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    command.CommandText = "DELETE FROM Company WHERE CompanyId = " + companyId.ToString();
                    command.ExecuteNonQuery();

                    // Attempt to commit the transaction.
                    transaction.Commit(CommitMode.Immediate);

                }
                catch (Exception)
                {

                    // Any failure, including one part way through the invoice loop, undoes all the
                    // deletes already made.
                    transaction.Rollback();
                    throw;
                }
            }

        }


        /// <summary>
        /// Renames the company identified by CompanyId. It returns true whenever no exception is
        /// thrown, even if no row matched the id.
        /// </summary>
        public static bool Update(CompanyDto companyDto)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand();
                command = SetCommand(command, companyDto, false);
                command.Connection = connection;

                connection.Open();
                command.Prepare();

                command.ExecuteNonQuery();
            }
            return true;
        }


        //----------
        private static SqlCeCommand SetCommand(SqlCeCommand command,
            CompanyDto companyDto, bool isInsertCommand)
        {

            // Fills the given command for an insert or an update: the insert binds only
            // @CompanyName, while the update also binds @CompanyId for its WHERE clause. For
            // example, isInsertCommand false with id 5 yields UPDATE Company SET CompanyName =
            // @CompanyName WHERE CompanyId = @CompanyId, with 5 and the name bound.
            if (isInsertCommand)
            {
                command.CommandText = InsertScript();


            }

            else
            {
                command.CommandText = UpdateScript();
                command.Parameters.AddWithValue("@CompanyId", companyDto.CompanyId);

            }
            command.Parameters.AddWithValue("@CompanyName", companyDto.CompanyName);
            return command;
        }
        //----------
        private static string GetListScript()
        {
            return @"SELECT CompanyId
	                ,CompanyName
                   FROM Company
                   ORDER BY CompanyId";
        }

        //----------
        private static string InsertScript()
        {
            // Builds INSERT Company (Companyname)VALUES(@CompanyName). The database assigns the
            // new id, and Insert reads it back.
            StringBuilder builder = new StringBuilder("INSERT Company (");
            builder.Append("Companyname");
            builder.Append(")");
            builder.Append("VALUES(");
            builder.Append("@CompanyName");
            builder.Append(")");

            return builder.ToString();
        }


        //----------

        private static string UpdateScript()
        {
            StringBuilder builder = new StringBuilder("UPDATE Company ");
            builder.Append("SET CompanyName = ");
            builder.Append("@CompanyName");
            builder.Append(" WHERE CompanyId = ");
            builder.Append("@CompanyId");

            return builder.ToString();
        }
        //----------

        private static string GetInsertCompanySetting()
        {
            // Sets the default settings for a new company, in column order: Copies 0,
            // EnteredAfterPrint 1, IsVatPrice 0, DefaultTerms 30, ShowPrintDialog 0, MaxRot
            // 100000, IsRot 0 and IsRut 0. Only CompanyId is a parameter.
            StringBuilder builder = new StringBuilder();
            builder.Append("INSERT CompanySetting(CompanyId, Copies, EnteredAfterPrint, ");
            builder.Append("IsVatPrice, DefaultTerms, ShowPrintDialog, MaxRot, IsRot, IsRut) ");
            builder.Append("VALUES (");
            builder.Append("@CompanyId");
            builder.Append(", 0, 1, 0, 30, 0, 100000, 0, 0)");

            return builder.ToString();
        }

        //----------

        private static string GetInsertDocumentSetting()
        {
            // Sets the default document layout for a new company: LogotypeIsImage 1, logo position
            // 0,0 and WaterMark 1. The row is keyed by the @CompanyId parameter that Insert binds.
            StringBuilder builder = new StringBuilder();
            builder.Append("INSERT DocumentSetting(CompanyId, LogotypeIsImage, LogotypeX, LogotypeY, WaterMark) ");
            builder.Append("VALUES (");
            builder.Append("@CompanyId");
            builder.Append(", 1, 0, 0, 1)");


            return builder.ToString();
        }

    }
}
