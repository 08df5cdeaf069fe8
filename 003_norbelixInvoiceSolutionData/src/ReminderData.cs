/*
 * Reads and writes reminder data for overdue invoices in a SQL Server Compact database. The
 * invoice queries share one SELECT shape. It takes the current company's invoices that are past
 * due by more than a day, unpaid, uncredited and not credit invoices, and joins them to the
 * customer, to a per-invoice row sum from GetInvoiceSumScriptPart, and to each invoice's latest
 * reminder date and highest level. GetSearch and GetExpired map those rows to InvoiceSearchDto,
 * while Get and IsReminded read the Reminder table directly. Insert and Delete run on a command
 * the caller supplies, so that connection and any transaction stay with the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;

using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Data
{
    /// <summary>
    /// Static-only class; every read method opens its own connection per call and disposes it when
    /// the using block ends.
    /// </summary>
    public class ReminderData
    {
        /// <summary>
        /// The where text is appended verbatim after WHERE in GetSearchScript, so it must be a
        /// complete boolean expression over the aliases Invoice, Customer, InvoiceSum and Reminder,
        /// for example "Customer.CustomerName LIKE 'A%'"; an empty string leaves "WHERE  ORDER BY",
        /// which fails at execution and comes back as an empty list.
        /// </summary>
        public static IList<InvoiceSearchDto> GetSearch(string where)
        {
            IList<InvoiceSearchDto> invoces = new List<InvoiceSearchDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand sqlCeCommand = new SqlCeCommand(GetSearchScript(where), connection);
                sqlCeCommand.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;
                try
                {
                     reader = sqlCeCommand.ExecuteReader();
                }
                catch (Exception)
                {
                    // Any execution error is swallowed here, so callers receive the same empty
                    // list for a failing query as for one with no matches.
                    return invoces;
                }

                while (reader.Read())
                {
                    InvoiceSearchDto invoice = new InvoiceSearchDto();
                    // InvoiceId and InvoiceNo are unboxed directly, so a NULL in either column
                    // would throw InvalidCastException rather than be defaulted.
                    invoice.InvoiceId = (int)reader["InvoiceId"];
                    invoice.CustomerName = reader["CustomerName"].ToString();
                    invoice.InvoiceNo = (int)reader["InvoiceNo"];
                    invoice.OurRef = reader["OurRef"].ToString();
                    invoice.YourRef = reader["YourRef"].ToString();
                    // InvoiceSum comes from a LEFT JOIN, so an invoice without any InvoiceRow has
                    // NULL here and is reported with a sum of 0.
                    invoice.InvoiceSum = reader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["InvoiceSum"]);
                    invoice.Title = reader["Title"].ToString(); 
                    invoice.IsSent = (bool)reader["IsSent"];
                    // The invoice subquery keeps only IsCreditInvoice = 0, so this value is false
                    // for every row this query returns.
                    invoice.IsCreditInvoice = (bool)reader["IsCreditInvoice"];
                    // Each nullable date is copied only when present; a NULL leaves the DTO
                    // property at whatever value the DTO gives it by default.
                    if (reader["InvoiceDate"] != DBNull.Value)
                    {
                        invoice.InvoiceDate = (DateTime)reader["InvoiceDate"];
                    }
                    
                    if (reader["DueDate"] != DBNull.Value)
                    {
                        invoice.DueDate = (DateTime)reader["DueDate"];
                    }

                    if (reader["PayDate"] != DBNull.Value)
                    {
                        invoice.PayDate = (DateTime)reader["PayDate"];
                    }

                    if (reader["CreditDate"] != DBNull.Value)
                    {
                        invoice.CreditDate = (DateTime)reader["CreditDate"];
                    }

                    if (reader["ReminderDate"] != DBNull.Value)
                    {
                        invoice.ReminderDate = (DateTime)reader["ReminderDate"];
                    }

                    // The CASE in the query turns a missing reminder into 0, so Level is never
                    // NULL here; Convert.ToByte accepts whatever numeric type that expression
                    // produces.
                    invoice.Level = Convert.ToByte(reader["Level"]);
                    invoces.Add(invoice);
                }
            }

            return invoces;
        }

        /// <summary>
        /// Loads one invoice by id with the same filters as the list search, so it returns null
        /// both when the query throws and when the invoice is paid, credited, a credit invoice,
        /// another company's, or not yet overdue.
        /// </summary>
        public static InvoiceSearchDto GetSearch(int invoiceId)
        {
            InvoiceSearchDto invoice = null;

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand sqlCeCommand = new SqlCeCommand(GetSearchScript(invoiceId), connection);
                sqlCeCommand.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;
                try
                {
                    reader = sqlCeCommand.ExecuteReader();
                }
                catch (Exception)
                {
                    return null;
                }

                // If more than one row came back, each pass replaces the previous object, so the
                // last row read wins.
                while (reader.Read())
                {
                    invoice = new InvoiceSearchDto();
                    invoice.InvoiceId = (int)reader["InvoiceId"];
                    invoice.CustomerName = reader["CustomerName"].ToString();
                    invoice.InvoiceNo = (int)reader["InvoiceNo"];
                    invoice.OurRef = reader["OurRef"].ToString();
                    invoice.YourRef = reader["YourRef"].ToString();
                    invoice.InvoiceSum = reader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["InvoiceSum"]);
                    invoice.Title = reader["Title"].ToString();
                    invoice.IsSent = (bool)reader["IsSent"];
                    invoice.IsCreditInvoice = (bool)reader["IsCreditInvoice"];
                    if (reader["InvoiceDate"] != DBNull.Value)
                    {
                        invoice.InvoiceDate = (DateTime)reader["InvoiceDate"];
                    }

                    if (reader["DueDate"] != DBNull.Value)
                    {
                        invoice.DueDate = (DateTime)reader["DueDate"];
                    }

                    if (reader["PayDate"] != DBNull.Value)
                    {
                        invoice.PayDate = (DateTime)reader["PayDate"];
                    }

                    if (reader["CreditDate"] != DBNull.Value)
                    {
                        invoice.CreditDate = (DateTime)reader["CreditDate"];
                    }

                    if (reader["ReminderDate"] != DBNull.Value)
                    {
                        invoice.ReminderDate = (DateTime)reader["ReminderDate"];
                    }

                    invoice.Level = Convert.ToByte(reader["Level"]);
                }
            }

            return invoice;
        }

        /// <summary>
        /// Returns every reminder stored for one invoice, newest ReminderDate first. Unlike the
        /// search methods there is no try/catch, so query errors reach the caller. The invoice
        /// number, customer, amount and due date are the values Insert wrote into Reminder, not
        /// values joined from the current invoice.
        /// </summary>
        public static IList<ReminderDto> Get(int invoiceId)
        {
            IList<ReminderDto> reminders = new List<ReminderDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand sqlCeCommand = new SqlCeCommand(GetScript(invoiceId), connection);
                sqlCeCommand.CommandType = CommandType.Text;
                connection.Open();
                // All columns below are unboxed without DBNull checks, so any NULL in a Reminder
                // row throws InvalidCastException.
                SqlCeDataReader reader = sqlCeCommand.ExecuteReader();
                while (reader.Read())
                {
                    ReminderDto reminder = new ReminderDto();
                    reminder.ReminderId = (int)reader["ReminderId"];
                    reminder.InvoiceId = (int)reader["InvoiceId"];
                    reminder.InvoiceNo = (int)reader["InvoiceNo"];
                    reminder.CustomerName = reader["CustomerName"].ToString();
                    reminder.CustomerNo = (int)reader["CustomerNo"];
                    reminder.Amount = (decimal)reader["Amount"];
                    reminder.DueDate = (DateTime)reader["DueDate"];
                    reminder.ReminderDate = (DateTime)reader["ReminderDate"];
                    // A direct (byte) unbox requires the Level column to arrive as a Byte; the
                    // search methods use Convert.ToByte, which tolerates other numeric types.
                    reminder.Level = (byte) reader["Level"];

                    reminders.Add(reminder);
                }
            }

            return reminders;
        }

        /// <summary>
        /// Returns true when at least one Reminder row exists for the invoice, whatever its level
        /// or date.
        /// </summary>
        public static bool IsReminded(int invoiceId)
        {
            SqlCeCommand sqlCeCommand = new SqlCeCommand();
            bool result = false;

            sqlCeCommand.CommandText = string.Format("SELECT COUNT(*) FROM Reminder WHERE InvoiceId = {0}", invoiceId);
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                sqlCeCommand.Connection = connection;
                sqlCeCommand.CommandType = CommandType.Text;
                connection.Open();
                // The unboxing cast relies on COUNT(*) coming back as Int32; a count of 0 leaves
                // result false.
                int value = (int) sqlCeCommand.ExecuteScalar();
                if (value > 0)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Lists all of the company's overdue open invoices, sorted by reminder level ascending and
        /// then by due date descending. Never-reminded invoices (level 0) therefore come first, and
        /// within each level the most recently due come first. Query failures again yield an empty
        /// list.
        /// </summary>
        public static IList<InvoiceSearchDto> GetExpired()
        {
            IList<InvoiceSearchDto> invoces = new List<InvoiceSearchDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand sqlCeCommand = new SqlCeCommand(GetExpiredScript(), connection);
                sqlCeCommand.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;
                try
                {
                    reader = sqlCeCommand.ExecuteReader();
                }
                catch (Exception)
                {
                    return invoces;
                }

                while (reader.Read())
                {
                    InvoiceSearchDto invoice = new InvoiceSearchDto();
                    invoice.InvoiceId = (int) reader["InvoiceId"];
                    invoice.CustomerName = reader["CustomerName"].ToString();
                    invoice.InvoiceNo = (int) reader["InvoiceNo"];
                    invoice.OurRef = reader["OurRef"].ToString();
                    invoice.YourRef = reader["YourRef"].ToString();
                    invoice.InvoiceSum = reader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["InvoiceSum"]);
                    invoice.Title = reader["Title"].ToString();
                    invoice.IsSent = (bool) reader["IsSent"];
                    if (reader["InvoiceDate"] != DBNull.Value)
                    {
                        invoice.InvoiceDate = (DateTime) reader["InvoiceDate"];
                    }

                    if (reader["DueDate"] != DBNull.Value)
                    {
                        invoice.DueDate = (DateTime) reader["DueDate"];
                    }
                    if (reader["PayDate"] != DBNull.Value)
                    {
                        invoice.PayDate = (DateTime)reader["PayDate"];
                    }
                    if (reader["CreditDate"] != DBNull.Value)
                    {
                        invoice.CreditDate = (DateTime)reader["CreditDate"];
                    }

                    if (reader["ReminderDate"] != DBNull.Value)
                    {
                        invoice.ReminderDate = (DateTime)reader["ReminderDate"];
                    }

                    invoice.Level = Convert.ToByte(reader["Level"]);
                    invoces.Add(invoice);
                }
            }

            return invoces;
        }

        #region private
        /// <summary>
        /// Builds the filtered search query; the caller's where text and PublicGeneral.CompanyId
        /// are concatenated into the SQL text rather than passed as parameters.
        /// </summary>
        private static string GetSearchScript(string where)
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT Invoice.InvoiceId");
            query.Append(",Invoice.InvoiceNo");
            query.Append(",Invoice.OurRef");
            query.Append(",Invoice.YourRef");
            query.Append(",Invoice.InvoiceDate");
            query.Append(",Invoice.DueDate");
            query.Append(",Invoice.Title");
            query.Append(",Invoice.IsSent");
            query.Append(",Invoice.IsCreditInvoice");
            query.Append(",Invoice.PayDate");
            query.Append(",Invoice.CreditDate");
            query.Append(",InvoiceSum.InvoiceSum ");
            query.Append(",Customer.CustomerName");
            // Invoices with no Reminder rows get NULL from the LEFT JOIN below; this CASE reports
            // them as level 0.
            query.Append(",CASE WHEN Level IS NULL THEN 0 ELSE Reminder.Level END AS Level");
            query.Append(",Reminder.ReminderDate ");
            // DueDate < DATEADD(d,-1,GETDATE()) means due more than a full day ago: at noon on the
            // 10th, an invoice due at 00:00 on the 9th qualifies (earlier than noon on the 9th),
            // one due at 13:00 on the 9th does not.
            query.Append("FROM (SELECT InvoiceId, CustomerId, InvoiceNo, OurRef, YourRef, InvoiceDate, DueDate, Title, IsSent, IsCreditInvoice, PayDate, CreditDate FROM Invoice WHERE DueDate < DATEADD(d,-1, GETDATE()) AND IsPaid = 0 AND IsCredited = 0 AND IsCreditInvoice = 0 AND CompanyId = " + PublicGeneral.CompanyId + ") AS Invoice ");
            query.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            query.Append(GetInvoiceSumScriptPart());
            // Collapses each invoice's reminders to one row; MAX(ReminderDate) and MAX(Level) are
            // taken independently, so the two values need not come from the same reminder.
            query.Append("LEFT JOIN (SELECT InvoiceId , MAX(ReminderDate) AS ReminderDate, MAX(Level) AS Level FROM Reminder GROUP BY InvoiceId) AS Reminder ON Reminder.InvoiceId = Invoice.InvoiceId ");
            query.Append(" WHERE " );
            query.Append(where);
            query.Append(" ORDER BY InvoiceNo DESC");

            return query.ToString();
        }

        /// <summary>
        /// Same query as the string overload, but filtered to one invoice id and without ordering,
        /// because at most one invoice is expected.
        /// </summary>
        private static string GetSearchScript(int invoiceId)
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT Invoice.InvoiceId");
            query.Append(",Invoice.InvoiceNo");
            query.Append(",Invoice.OurRef");
            query.Append(",Invoice.YourRef");
            query.Append(",Invoice.InvoiceDate");
            query.Append(",Invoice.DueDate");
            query.Append(",Invoice.Title");
            query.Append(",Invoice.IsSent");
            query.Append(",Invoice.IsCreditInvoice");
            query.Append(",Invoice.PayDate");
            query.Append(",Invoice.CreditDate");
            query.Append(",InvoiceSum.InvoiceSum ");
            query.Append(",Customer.CustomerName");
            query.Append(",CASE WHEN Level IS NULL THEN 0 ELSE Reminder.Level END AS Level");
            query.Append(",Reminder.ReminderDate ");
            query.Append("FROM (SELECT InvoiceId, CustomerId, InvoiceNo, OurRef, YourRef, InvoiceDate, DueDate, Title, IsSent, IsCreditInvoice, PayDate, CreditDate FROM Invoice WHERE DueDate < DATEADD(d,-1, GETDATE()) AND IsPaid = 0 AND IsCredited = 0 AND IsCreditInvoice = 0 AND CompanyId = " + PublicGeneral.CompanyId + ") AS Invoice ");
            query.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            query.Append(GetInvoiceSumScriptPart());
            query.Append(" LEFT JOIN (SELECT InvoiceId , MAX(ReminderDate) AS ReminderDate, MAX(Level) AS Level FROM Reminder GROUP BY InvoiceId) AS Reminder ON Reminder.InvoiceId = Invoice.InvoiceId ");
            query.Append(" WHERE Invoice.InvoiceId = ");
            query.Append(invoiceId);

            return query.ToString();
        }

        /// <summary>
        ///     Expired invoices
        /// </summary>
        private static string GetExpiredScript()
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT Invoice.InvoiceId");
            query.Append(",Invoice.InvoiceNo");
            query.Append(",Invoice.OurRef");
            query.Append(",Invoice.YourRef");
            query.Append(",Invoice.InvoiceDate");
            query.Append(",Invoice.DueDate");
            query.Append(",Invoice.Title");
            query.Append(",Invoice.IsSent");
            query.Append(",Invoice.IsCreditInvoice");
            query.Append(",Invoice.PayDate");
            query.Append(",Invoice.CreditDate");
            query.Append(",InvoiceSum.InvoiceSum ");
            query.Append(",Customer.CustomerName");
            query.Append(",CASE WHEN Level IS NULL THEN 0 ELSE Reminder.Level END AS Level");
            query.Append(",Reminder.ReminderDate ");
            query.Append("FROM (SELECT InvoiceId, CustomerId, InvoiceNo, OurRef, YourRef, InvoiceDate, DueDate, Title, IsSent, IsCreditInvoice, PayDate, CreditDate FROM Invoice WHERE DueDate < DATEADD(d,-1, GETDATE()) AND IsPaid = 0 AND IsCredited = 0 AND IsCreditInvoice = 0 AND CompanyId = " + PublicGeneral.CompanyId + ") AS Invoice ");
            query.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            query.Append(GetInvoiceSumScriptPart());
            query.Append(" LEFT JOIN (SELECT InvoiceId , MAX(ReminderDate) AS ReminderDate, MAX(Level) AS Level FROM Reminder GROUP BY InvoiceId) AS Reminder ON Reminder.InvoiceId = Invoice.InvoiceId ");
            // Level here is the CASE result, so never-reminded invoices sort as 0 ahead of
            // reminded ones.
            query.Append("ORDER BY Level , Invoice.DueDate DESC ");

            return query.ToString();
        }

        /// <summary>
        /// Reads only the Reminder table, with no joins, so the returned values are exactly those
        /// stored at insert time.
        /// </summary>
        private static string GetScript(int invoiceId)
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT ReminderId ");
            query.Append(", InvoiceId");
            query.Append(", InvoiceNo");
            query.Append(", CustomerName");
            query.Append(", CustomerNo");
            query.Append(", Amount");
            query.Append(", DueDate");
            query.Append(", ReminderDate");
            query.Append(", Level");
            query.Append(" FROM Reminder");
            query.Append(" WHERE InvoiceId = " );
            query.Append(invoiceId);
            query.Append(" ORDER BY ReminderDate DESC");

            return query.ToString();
        }

        /// <summary>
        /// Prepare and ExecuteNonQuery need the command's connection to be open, and that
        /// connection is supplied by the caller. The command should arrive with an empty Parameters
        /// collection, because SetCommand appends to it.
        /// </summary>
        public static void Insert(SqlCeCommand command, ReminderDto dto)
        {
            SetCommand(command, dto);
            command.Prepare();
            command.ExecuteNonQuery();
        }

        private static void SetCommand(SqlCeCommand command, ReminderDto dto)
        {
            // Overwrites any previous CommandText; the parameter names added below must match the
            // placeholders in InsertScript one for one.
            command.CommandText = InsertScript();

            // AddWithValue infers each SQL type from the CLR value of the DTO property, so a
            // change to a DTO property type changes the parameter type.
            command.Parameters.AddWithValue("@InvoiceId", dto.InvoiceId);
            command.Parameters.AddWithValue("@InvoiceNo", dto.InvoiceNo);
            command.Parameters.AddWithValue("@CustomerName", dto.CustomerName);
            command.Parameters.AddWithValue("@CustomerNo", dto.CustomerNo);
            command.Parameters.AddWithValue("@Amount", dto.Amount);
            command.Parameters.AddWithValue("@DueDate", dto.DueDate);
            command.Parameters.AddWithValue("@ReminderDate", dto.ReminderDate);
            command.Parameters.AddWithValue("@Level", dto.Level);
       }

        private static string InsertScript()
        {
            // The column list and the VALUES placeholders must stay in the same order, because
            // values are matched to columns by position.
            StringBuilder query = new StringBuilder("INSERT Reminder ");
            query.Append("(");
            query.Append("InvoiceId");
            query.Append(", InvoiceNo");
            query.Append(", CustomerName");
            query.Append(", CustomerNo");
            query.Append(", Amount");
            query.Append(", DueDate");
            query.Append(", ReminderDate");
            query.Append(", Level");
            query.Append(")");
            query.Append("VALUES(");
            query.Append("@InvoiceId");
            query.Append(",@InvoiceNo");
            query.Append(",@CustomerName");
            query.Append(",@CustomerNo");
            query.Append(",@Amount");
            query.Append(",@DueDate");
            query.Append(",@ReminderDate");
            query.Append(",@Level");
            query.Append(")");
            return query.ToString();
        }

        /// <summary>
        /// Removes every reminder of one invoice through the caller's command and connection. It
        /// returns true whether or not any rows existed, and failures surface as exceptions. Only
        /// CommandText is replaced, so parameters left on the command remain attached.
        /// </summary>
        public static bool Delete(int invoiceId, SqlCeCommand command)
        {
            SetDeleteScript(invoiceId, command);
            command.ExecuteNonQuery();
            return true;
        }

        private static void SetDeleteScript(int invoiceId, SqlCeCommand command)
        {
            // The int id is concatenated into the text; a numeric value needs no quoting.
            command.CommandText = "DELETE Reminder WHERE InvoiceId = " + invoiceId;
        }

        /// <summary>
        /// Returns expression for invoice sum depending of settings
        /// </summary>
        /// <returns>string</returns>
        private static string GetInvoiceSumScriptPart()
        {
            // Produces a LEFT JOIN fragment named InvoiceSum, which the three search queries
            // splice in after the Customer join, so the alias and its InvoiceId column must stay
            // unchanged.
            string scriptPart;
            if (CompanySetting.IsVatPrice)
            {
                // With VAT-inclusive pricing, each row's Amount is scaled by (VatValue / 100 + 1)
                // before summing. The inner join to Vat drops rows whose VatId has no Vat entry.
                scriptPart = "LEFT JOIN (SELECT InvoiceId, SUM(Amount * (Vat.VatValue / 100 + 1)) AS InvoiceSum FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ";
            }
            else
            {
                // Without VAT, the row amounts are simply added: rows of 100 and 50 give 150. An
                // invoice without any rows gets NULL, which the readers turn into 0.
                scriptPart = "LEFT JOIN (SELECT InvoiceId, SUM(Amount) AS InvoiceSum FROM InvoiceRow GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ";
            }

            return scriptPart;
        }

        #endregion
    }
}
