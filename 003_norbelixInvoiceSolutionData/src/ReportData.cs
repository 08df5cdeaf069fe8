/*
 * Computes sales figures for reports from invoices and invoice rows of the current company,
 * filtered by date range and by which invoices a selection counts. SetTimeBlock fills a caller's
 * list of time ranges with one total each by rerunning a single prepared query with new dates
 * inside a transaction. GetCustomerBlock and GetItemBlock return one total per customer or per
 * item, sorted by name. Each query text comes from a Get...Script method that picks the same WHERE
 * filter for a selection and appends the company id; customer and time totals sum the raw row
 * amount, while item totals subtract the row discount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Data
{
    public class ReportData
    {
        /// <summary>
        /// Writes each block's total into its Value property in place rather than returning a new
        /// list; an empty list runs no query and just commits the empty transaction.
        /// </summary>
        public static void SetTimeBlock(IList<TimeBlock> list, SalesSumsDto.InvoiceSelection selection)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                // All the per-block queries run on one connection inside one transaction that is
                // committed at the end or rolled back on any exception.
                SqlCeTransaction transaction = connection.BeginTransaction();
                SqlCeCommand command = connection.CreateCommand();
                command.Transaction = transaction;
                // The command and its two date parameters are created once, and the loop only
                // changes the parameter values before each execution.
                SetTimeBlockCommand(command, selection);
                try
                {
                    object value;
                    foreach (TimeBlock timeBlock in list)
                    {
                        command.Parameters["@StartDate"].Value = timeBlock.StartDate;
                        command.Parameters["@EndDate"].Value = timeBlock.EndDate;
                        // The scalar is the SUM of matching amounts; SUM over no matching rows is
                        // NULL, which arrives as DBNull and is stored as 0.00.
                        value = command.ExecuteScalar();
                        if (value == DBNull.Value)
                        {
                            timeBlock.Value = 0.00M;
                        }
                        else
                        {
                            timeBlock.Value = (decimal)value;
                        }
                    }

                    // CommitMode.Immediate has SQL Server Compact flush the commit at once instead
                    // of deferring it.
                    transaction.Commit(CommitMode.Immediate);
                }
                catch (SqlCeException)
                {
                    // After the rollback the bare throw passes the original exception and stack
                    // trace up to the caller.
                    transaction.Rollback();
                    throw;
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs one grouped query and turns each result row into a CustomerBlock, giving one entry
        /// per customer with matching rows, in CustomerName order; no matches give an empty list.
        /// </summary>
        public static IList<CustomerBlock> GetCustomerBlock(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
        {
            IList<CustomerBlock> blocks = new List<CustomerBlock>();
            CustomerBlock block = null;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                var command = GetCustomerBlockCommand(startDate, endDate, selection);
				command.Connection = connection;
                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    block = new CustomerBlock();
                    // The Sale cast does not meet DBNull because rows with a NULL amount are
                    // filtered out, so each group sums at least one value.
                    block.Value = (Decimal)reader["Sale"];
                    block.Name = reader["CustomerName"].ToString();
                    blocks.Add(block);
                }
			}
			return blocks;
		}

        /// <summary>
        /// Same pattern as GetCustomerBlock, but groups by item and returns ItemBlock entries
        /// ordered by ItemName, with Sale net of each row's discount.
        /// </summary>
        public static IList<ItemBlock> GetItemBlock(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
        {
            IList<ItemBlock> blocks = new List<ItemBlock>();
            ItemBlock block = null;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                var command = GetItemBlockCommand(startDate, endDate, selection);
				command.Connection = connection;
                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    block = new ItemBlock();
                    block.Value = (Decimal)reader["Sale"];
                    block.Name = reader["ItemName"].ToString();
                    blocks.Add(block);
                }
			}
			return blocks;
		}

        /// <summary>
		/// Get the Customer-Block
		/// </summary>
		/// <returns>SqlCeCommand</returns>
		private static SqlCeCommand GetCustomerBlockCommand(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
		{
			// The dates are bound as typed DateTime parameters, while the company id is written
			// into the script text.
			var command = new SqlCeCommand();
			command.CommandText = GetCustomerBlockScript(selection);
			var parameter = new SqlCeParameter("@StartDate", SqlDbType.DateTime);
			parameter.Value = startDate;
			command.Parameters.Add(parameter);
			parameter = new SqlCeParameter("@EndDate", SqlDbType.DateTime);
			parameter.Value = endDate;
			command.Parameters.Add(parameter);
			return command;
		}

        private static String GetCustomerBlockScript(SalesSumsDto.InvoiceSelection selection)
        {
            String filter;

            // Every selection excludes credited invoices and credit invoices; PaidInvoices filters
            // on PayDate instead of InvoiceDate, SentInvoices adds IsSent = 1, and UnpaidInvoices
            // adds both IsSent = 1 and IsPaid = 0.
            switch (selection)
            {
                case SalesSumsDto.InvoiceSelection.InvoiceDate:
                    // BETWEEN includes both ends, so with DateTime values an end date at midnight
                    // takes only rows stamped at or before that exact instant.
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.PaidInvoices:
                    filter = "WHERE PayDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.SentInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.UnpaidInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsPaid = 0 AND IsCreditInvoice = 0";
                    break;
                default:
                    filter = string.Empty;
                    break;
            }

            var selectionStringCondition = new StringBuilder(filter);
            // Each appended condition begins with a space, so the filter strings work whether or
            // not they end in one.
            selectionStringCondition.Append(" AND InvoiceRow.Amount IS NOT NULL ");
            selectionStringCondition.Append(" AND Invoice.CompanyId = ");
            selectionStringCondition.Append(PublicGeneral.CompanyId);

            // Grouping by CustomerId as well as name keeps two customers with the same name in
            // separate rows; the sum uses the amount before any discount.
            var script = new StringBuilder("SELECT Customer.CustomerId, CustomerName, SUM(InvoiceRow.Amount) AS Sale ");
            script.Append("FROM Invoice ");
            script.Append("JOIN InvoiceRow ON InvoiceRow.InvoiceId = Invoice.InvoiceId ");
            script.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            script.Append(selectionStringCondition.ToString());
            script.Append(" GROUP BY Customer.CustomerId, CustomerName ");
            script.Append("ORDER BY CustomerName ");
            return script.ToString();
        }

        /// <summary>
		/// Get the Item-Block
		/// </summary>
		/// <returns>SqlCeCommand</returns>
		private static SqlCeCommand GetItemBlockCommand(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
		{
			var command = new SqlCeCommand();
			command.CommandText = GetItemBlockScript(selection);
			var parameter = new SqlCeParameter("@StartDate", SqlDbType.DateTime);
			parameter.Value = startDate;
			command.Parameters.Add(parameter);
			parameter = new SqlCeParameter("@EndDate", SqlDbType.DateTime);
			parameter.Value = endDate;
			command.Parameters.Add(parameter);
			return command;
		}

        private static String GetItemBlockScript(SalesSumsDto.InvoiceSelection selection)
        {
            String filter;

            switch (selection)
            {
                case SalesSumsDto.InvoiceSelection.InvoiceDate:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.PaidInvoices:
                    filter = "WHERE PayDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.SentInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.UnpaidInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsPaid = 0 AND IsCreditInvoice = 0 ";
                    break;
                default:
                    filter = string.Empty;
                    break;
            }

            var selectionStringCondition = new StringBuilder(filter);
            selectionStringCondition.Append(" AND InvoiceRow.Amount IS NOT NULL ");
            selectionStringCondition.Append(" AND Invoice.CompanyId = ");
            selectionStringCondition.Append(PublicGeneral.CompanyId);

            // Each row counts at its amount less its discount fraction: an Amount of 200 with a
            // Discount of 0.25 adds 200 × (1 − 0.25) = 150 here, but 200 to the customer and time
            // totals.
            var script = new StringBuilder("SELECT Item.ItemId, ItemName, SUM(InvoiceRow.Amount * (1 - InvoiceRow.Discount)) AS Sale ");
            script.Append("FROM Invoice ");
            script.Append("JOIN InvoiceRow ON InvoiceRow.InvoiceId = Invoice.InvoiceId ");
            // The join goes through InvoiceRow.ItemId, so only rows with an item that exists in
            // Item are counted.
            script.Append("JOIN Item ON Item.ItemId = InvoiceRow.ItemId ");
            script.Append(selectionStringCondition.ToString());
            script.Append(" GROUP BY Item.ItemId, Item.ItemName ");
            script.Append("ORDER BY ItemName ");
            return script.ToString();
        }

        /// <summary>
        /// Adds the two date parameters with no values; SetTimeBlock sets both before each
        /// execution.
        /// </summary>
        private static void SetTimeBlockCommand(SqlCeCommand command, SalesSumsDto.InvoiceSelection selection)
        {
            command.CommandText = GetTimeBlockScript(selection);
            SqlCeParameter parameter = new SqlCeParameter("@StartDate", SqlDbType.DateTime);
            command.Parameters.Add(parameter);
            parameter = new SqlCeParameter("@EndDate", SqlDbType.DateTime);
            command.Parameters.Add(parameter);
        }

        private static String GetTimeBlockScript(SalesSumsDto.InvoiceSelection selection)
        {
            String filter;

            switch (selection)
            {
                case SalesSumsDto.InvoiceSelection.InvoiceDate:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.PaidInvoices:
                    filter = "WHERE PayDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.SentInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsCreditInvoice = 0 ";
                    break;
                case SalesSumsDto.InvoiceSelection.UnpaidInvoices:
                    filter = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsPaid = 0 AND IsCreditInvoice = 0 ";
                    break;
                default:
                    filter = string.Empty;
                    break;
            }

            var selectionStringCondition = new StringBuilder(filter);
            selectionStringCondition.Append(" AND InvoiceRow.Amount IS NOT NULL ");
            selectionStringCondition.Append(" AND Invoice.CompanyId = ");
            selectionStringCondition.Append(PublicGeneral.CompanyId);

            // Returns a single sum over all matching rows with no grouping, using the undiscounted
            // Amount as the customer report does and unlike the item report.
            var script = new StringBuilder("SELECT SUM(Amount) ");
            script.Append("FROM Invoice ");
            script.Append("JOIN InvoiceRow ON InvoiceRow.InvoiceId = Invoice.InvoiceId ");
            script.Append(selectionStringCondition.ToString());
            return script.ToString();
        }
    }
}
