/*
 * Reads unpaid invoices and marks invoices as paid in a SQL Server Compact database, using the
 * connection string and company id held in PublicGeneral. GetUnpaid and GetSearch each build a
 * SELECT text, open their own connection and map every row to a PaymentDto with the same
 * column-by-column mapping. GetSearch differs only in adding a caller-supplied condition after the
 * joins. SetPayed takes a connectionless parameterized UPDATE from GetPayedCommand, attaches it to
 * a freshly opened connection, then prepares and runs it. Each public method opens and disposes
 * its own connection, so the methods need no call order between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Data
{
    public static class PaymentData
    {
        /// <summary>
        /// Marks the given invoice, and every invoice whose OriginId points to it, as paid on
        /// payDate.
        /// </summary>
        public static void SetPayed(int invoiceId, DateTime payDate)
        {
            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = GetPayedCommand(invoiceId, payDate);
                conn.Open();
                // GetPayedCommand returns a command with no connection, so it is attached here
                // after Open; Prepare needs an open connection, so these steps must stay in this
                // order.
                cmd.Connection = conn;
                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the current company's invoices that are not paid, not credited and not credit
        /// invoices themselves, latest due date first.
        /// </summary>
        public static IList<PaymentDto> GetUnpaid()
        {
            IList<PaymentDto> paymentList = new List<PaymentDto>();

            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(GetUnpaidScript(), conn);
                cmd.CommandType = CommandType.Text;
                conn.Open();

                SqlCeDataReader r;

                try
                {
                    r = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    // A failing query is swallowed here, so callers get the same empty list as
                    // when no invoice matches; a failure in Open above still throws.
                    return paymentList;
                }

                while (r.Read())
                {
                    var payment = new PaymentDto();
                    payment.InvoiceId = (int)r["InvoiceId"];
                    payment.CustomerName = r["CustomerName"].ToString();
                    payment.InvoiceNo = (int)r["InvoiceNo"];
                    payment.OurRef = r["OurRef"].ToString();
                    payment.YourRef = r["YourRef"].ToString();
                    // The sums come from LEFT JOINs, so an invoice without InvoiceRow rows yields
                    // NULL and is mapped to 0; Convert.ToDecimal accepts whatever numeric type SUM
                    // returns.
                    payment.InvoiceSum = r["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(r["InvoiceSum"]);
                    payment.InvoiceSumVat = r["InvoiceSumVat"] == DBNull.Value ? 0 : Convert.ToDecimal(r["InvoiceSumVat"]);
                    payment.Title = r["Title"].ToString();
                    payment.IsSent = (bool)r["IsSent"];
                    // Each date is only assigned when present, so a NULL column leaves the DTO's
                    // default value in place.
                    if(r["InvoiceDate"] != DBNull.Value){ payment.InvoiceDate = (DateTime)r["InvoiceDate"]; }
                    if(r["DueDate"] != DBNull.Value) { payment.DueDate = (DateTime)r["DueDate"]; }
                    if (r["PayDate"] != DBNull.Value) { payment.PayDate = (DateTime)r["PayDate"]; }
                    if (r["CreditDate"] != DBNull.Value) { payment.CreditDate = (DateTime)r["CreditDate"]; }
                    // The script already turns a missing reminder level into 0; Convert.ToByte
                    // throws OverflowException for a level above 255.
                    payment.Level = Convert.ToByte(r["Level"]);
                    paymentList.Add(payment);
                }
            }

            return paymentList;
        }

        /// <summary>
        /// Runs the same query as GetUnpaid with an extra filter. The where value is inserted as
        /// SQL text after WHERE. It must therefore be a complete condition over the aliases
        /// Invoice, Customer, InvoiceSum, InvoiceSumVat and Reminder, for example Invoice.InvoiceNo
        /// = 1005.
        /// </summary>
        public static IList<PaymentDto> GetSearch(string where)
        {
            IList<PaymentDto> paymentList = new List<PaymentDto>();

            using (var conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(GetSearchScript(where), conn);
                cmd.CommandType = CommandType.Text;
                conn.Open();

                SqlCeDataReader r;

                try
                {
                    r = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    // As in GetUnpaid, a query error, including a malformed where condition, ends
                    // in an empty list rather than an exception.
                    return paymentList;
                }

                while (r.Read())
                {
                    var payment = new PaymentDto();
                    payment.InvoiceId = (int)r["InvoiceId"];
                    payment.CustomerName = r["CustomerName"].ToString();
                    payment.InvoiceNo = (int)r["InvoiceNo"];
                    payment.OurRef = r["OurRef"].ToString();
                    payment.YourRef = r["YourRef"].ToString();
                    payment.InvoiceSum = r["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(r["InvoiceSum"]);
                    payment.InvoiceSumVat = r["InvoiceSumVat"] == DBNull.Value ? 0 : Convert.ToDecimal(r["InvoiceSumVat"]);
                    payment.Title = r["Title"].ToString();
                    payment.IsSent = (bool)r["IsSent"];
                    if (r["InvoiceDate"] != DBNull.Value) { payment.InvoiceDate = (DateTime)r["InvoiceDate"]; }
                    if (r["DueDate"] != DBNull.Value) { payment.DueDate = (DateTime)r["DueDate"]; }
                    if (r["PayDate"] != DBNull.Value) { payment.PayDate = (DateTime)r["PayDate"]; }
                    if (r["CreditDate"] != DBNull.Value) { payment.CreditDate = (DateTime)r["CreditDate"]; }
                    payment.Level = Convert.ToByte(r["Level"]);
                    paymentList.Add(payment);
                }
            }

            return paymentList;
        }

        /// <summary>
        /// The inner SELECT filters on the paid, credited, credit-invoice and company columns
        /// before any join, so sums and reminders are only gathered for the invoices that qualify.
        /// </summary>
        private static string GetUnpaidScript()
        {
            var sb = new StringBuilder();

            sb.Append("SELECT Invoice.InvoiceId");
            sb.Append(",Invoice.InvoiceNo");
            sb.Append(",Invoice.OurRef");
            sb.Append(",Invoice.YourRef");
            sb.Append(",Invoice.InvoiceDate");
            sb.Append(",Invoice.DueDate");
            sb.Append(",Invoice.Title");
            sb.Append(",Invoice.IsSent");
            sb.Append(",Invoice.IsCreditInvoice");
            sb.Append(",Invoice.PayDate");
            sb.Append(",Invoice.CreditDate");
            sb.Append(",InvoiceSum.InvoiceSum");
            sb.Append(",InvoiceSumVat.InvoiceSumVat");
            sb.Append(",Customer.CustomerName");
            // Invoices with no Reminder rows get NULL from the LEFT JOIN, and this CASE makes
            // their Level 0 so the reader's Convert.ToByte never sees NULL.
            sb.Append(",CASE WHEN Level IS NULL THEN 0 ELSE Reminder.Level END AS Level");
            sb.Append(",Reminder.ReminderDate ");
            // CompanyId is written into the text as its integer string, so the query is bound to
            // the company current at the time of the call.
            sb.Append("FROM (SELECT InvoiceId, CustomerId, InvoiceNo, OurRef, YourRef, InvoiceDate, DueDate, Title, IsSent, IsCreditInvoice, PayDate, CreditDate FROM Invoice WHERE IsPaid = 0 AND IsCredited = 0 AND IsCreditInvoice = 0 AND CompanyId = " + PublicGeneral.CompanyId.ToString() + ") AS Invoice ");
            // This is an inner join, so an invoice whose CustomerId has no Customer row is left
            // out of the result.
            sb.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            sb.Append("LEFT JOIN (SELECT InvoiceId, SUM(Amount) AS InvoiceSum FROM InvoiceRow GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ");
            // The inner JOIN to Vat leaves out rows whose VatId has no Vat entry, so such rows
            // count in InvoiceSum but not in InvoiceSumVat.
            sb.Append("LEFT JOIN (SELECT InvoiceId, SUM(Amount * (Vat.VatValue / 100 + 1)) AS InvoiceSumVat FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId GROUP BY InvoiceId) AS InvoiceSumVat ON InvoiceSumVat.InvoiceId = Invoice.InvoiceId ");
            // Level and ReminderDate are each the maximum per invoice on their own, so the two
            // values can come from different reminder rows.
            sb.Append(" LEFT JOIN (SELECT InvoiceId , MAX(ReminderDate) AS ReminderDate, MAX(Level) AS Level FROM Reminder GROUP BY InvoiceId) AS Reminder ON Reminder.InvoiceId = Invoice.InvoiceId ");
            sb.Append("ORDER BY Invoice.DueDate DESC ");

            return sb.ToString();
        }

        /// <summary>
        /// Produces the same text as GetUnpaidScript with the caller's condition placed before
        /// ORDER BY. Both readers use one identical column mapping, so a column change has to be
        /// made in both scripts.
        /// </summary>
        private static string GetSearchScript(string where)
        {
            var sb = new StringBuilder();

            sb.Append("SELECT Invoice.InvoiceId");
            sb.Append(",Invoice.InvoiceNo");
            sb.Append(",Invoice.OurRef");
            sb.Append(",Invoice.YourRef");
            sb.Append(",Invoice.InvoiceDate");
            sb.Append(",Invoice.DueDate");
            sb.Append(",Invoice.Title");
            sb.Append(",Invoice.IsSent");
            sb.Append(",Invoice.IsCreditInvoice");
            sb.Append(",Invoice.PayDate");
            sb.Append(",Invoice.CreditDate");
            sb.Append(",InvoiceSum.InvoiceSum");
            sb.Append(",InvoiceSumVat.InvoiceSumVat");
            sb.Append(",Customer.CustomerName");
            sb.Append(",CASE WHEN Level IS NULL THEN 0 ELSE Reminder.Level END AS Level");
            sb.Append(",Reminder.ReminderDate ");
            sb.Append("FROM (SELECT InvoiceId, CustomerId, InvoiceNo, OurRef, YourRef, InvoiceDate, DueDate, Title, IsSent, IsCreditInvoice, PayDate, CreditDate FROM Invoice WHERE IsPaid = 0 AND IsCredited = 0 AND IsCreditInvoice = 0 AND CompanyId = " + PublicGeneral.CompanyId.ToString() + ") AS Invoice ");
            sb.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            sb.Append("LEFT JOIN (SELECT InvoiceId, SUM(Amount) AS InvoiceSum FROM InvoiceRow GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ");
            sb.Append("LEFT JOIN (SELECT InvoiceId, SUM(Amount * (Vat.VatValue / 100 + 1)) AS InvoiceSumVat FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId GROUP BY InvoiceId) AS InvoiceSumVat ON InvoiceSumVat.InvoiceId = Invoice.InvoiceId ");
            sb.Append(" LEFT JOIN (SELECT InvoiceId , MAX(ReminderDate) AS ReminderDate, MAX(Level) AS Level FROM Reminder GROUP BY InvoiceId) AS Reminder ON Reminder.InvoiceId = Invoice.InvoiceId ");
            // The spaces around WHERE keep it apart from the preceding join and from the caller's
            // condition.
            sb.Append(" WHERE ");
            sb.Append(where);
            sb.Append(" ORDER BY Invoice.DueDate DESC");

            return sb.ToString();
        }

        private static string GetInvoiceSumScriptPart()
        {
            string invoiceSumScriptString;
            if (CompanySetting.IsVatPrice)
            {
                invoiceSumScriptString = "LEFT JOIN (SELECT InvoiceId, SUM(Amount * (Vat.VatValue / 100 + 1)) AS InvoiceSum FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId GROUP BY InvoiceId) AS InvoiceSumVat ON InvoiceSumVat.InvoiceId = Invoice.InvoiceId ";
            }
            else
            {
                invoiceSumScriptString = "LEFT JOIN (SELECT InvoiceId, SUM(Amount) AS InvoiceSum FROM InvoiceRow GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ";
            }
            return invoiceSumScriptString;
        }

        /// <summary>
        /// Generate the command to set a invoice as payed.
        /// </summary>
        /// <param name="invoiceId">Invoice id.</param>
        /// <param name="payDate">Pay date.</param>
        /// <returns>A sql server ce command.</returns>
        private static SqlCeCommand GetPayedCommand(int invoiceId, DateTime payDate)
        {
            var cmd = new SqlCeCommand();
            cmd.CommandText = SetPayedScript();
            cmd.Parameters.AddWithValue("@True", 1);
            cmd.Parameters.AddWithValue("@Date", payDate);
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
            return cmd;
        }

        /// <summary>
        /// Generate the script for updating a invoice as payed.
        /// </summary>
        /// <returns>A string with the sql script.</returns>
        private static string SetPayedScript()
        {
            var sb = new StringBuilder("UPDATE Invoice ");
            sb.Append("SET IsPaid = ");
            sb.Append("@True");
            sb.Append(",PayDate = ");
            sb.Append("@Date");
            sb.Append(" WHERE InvoiceId = ");
            // The same @InvoiceId is compared to both columns, so invoices whose OriginId refers
            // to this invoice get the same IsPaid flag and PayDate.
            sb.Append("@InvoiceId OR OriginId = @InvoiceId");
            return sb.ToString();
        }
    }
}
