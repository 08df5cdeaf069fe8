/*
 * Reads, inserts, updates and deletes invoice rows in a SQL Server Compact database, and builds a
 * per-item sales list for a date range. The read methods (GetList, GetSalesPerItem,
 * ReminderRowExists) each open their own connection from PublicGeneral.ConnectionString, which is
 * closed when their using block ends. Insert, Update and Delete instead reuse a command passed in
 * by the caller, so the caller owns that command's connection and any transaction. Insert and
 * Update rewrite that command's text and parameters through private builders, so one command can
 * be passed through a series of calls. Some values are bound as parameters, while ids and the
 * company id are appended straight into the SQL text.
 */
namespace norbelix.InvoiceSolution.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Text;
    using Common;
    using Common.Dto;
    using SalesSumsDto = Common.Dto.SalesSumsDto;

    /// <summary>
    /// InvoiceRow data methods
    /// </summary>
    public static class InvoiceRowData
    {
        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <param name="invoiceId">The invoice id.</param>
        /// <returns>Item rows</returns>
        public static List<InvoiceRowDto> GetList(int invoiceId)
        {
            var invoiceRows = new List<InvoiceRowDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The invoice id is written into the SQL text by GetListScript, so the command
                // carries no parameters.
                var command = new SqlCeCommand(GetListScript(invoiceId), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader = null;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    InvoiceRowDto invoiceRowDto = new InvoiceRowDto();
                    // InvoiceRowId, VatId, ItemId and Discount are cast with no DBNull check, so a
                    // NULL in any of them throws InvalidCastException here.
                    invoiceRowDto.InvoiceRowId = (int)reader["InvoiceRowId"];
                    // Taken from the argument rather than the reader, because the query already
                    // filters on this invoice id.
                    invoiceRowDto.InvoiceId = invoiceId;
                    // Each row triggers its own VatData.Get call, so an invoice with 10 rows makes
                    // 10 VAT lookups.
                    invoiceRowDto.VatDto = VatData.Get((int)reader["VatId"]);
                    invoiceRowDto.Text = reader["InvoiceRowText"].ToString();

                    // NULL becomes 0. This mirrors GetInsertCommand, which stores 0 as NULL, so a
                    // quantity of 0 survives a save and reload as 0.
                    invoiceRowDto.Quantity = reader["Quantity"] == DBNull.Value ? 0 : (decimal)reader["Quantity"];
                    invoiceRowDto.UnitPrice = reader["UnitPrice"] == DBNull.Value ? 0 : (decimal)reader["UnitPrice"];
                    invoiceRowDto.Amount = reader["Amount"] == DBNull.Value ? 0 : (decimal)reader["Amount"];
                    // Convert.ToBoolean turns the stored bit value into IsRot.
                    invoiceRowDto.IsRot = Convert.ToBoolean(reader["Rot"]);
                    invoiceRowDto.ItemId = (int)reader["ItemId"];
                    invoiceRowDto.Discount = (decimal)reader["Discount"];

                    invoiceRows.Add(invoiceRowDto);
                }
            }

            // Rows come back in InvoiceRowId order, as set by the query's ORDER BY. An invoice
            // with no rows gives an empty list, not null.
            return invoiceRows;
        }

        /// <summary>
        /// Insert row in tabel InvoiceRow
        /// </summary>
        /// <param name="invoiceRowDto">Record</param>
        /// <param name="transactionCommand">Command object</param>
        /// <returns>The new InvoiceRowId </returns>
        public static int Insert(InvoiceRowDto invoiceRowDto, SqlCeCommand transactionCommand)
        {
            int id = 0;

            // GetInsertCommand changes the caller's command in place and returns that same object,
            // so the caller's command now holds the insert text and parameters.
            transactionCommand = GetInsertCommand(invoiceRowDto, transactionCommand);
            transactionCommand.Prepare();

            transactionCommand.ExecuteNonQuery();

            // This runs on the same command, and so on the same connection and transaction as the
            // insert. @@IDENTITY therefore returns the InvoiceRowId the database just assigned,
            // because InsertScript leaves that column out.
            transactionCommand.CommandText = "SELECT @@IDENTITY AS NewId";
            // ExecuteScalar returns a value that may not be an int, so Convert.ToInt32 turns it
            // into the id returned to the caller.
            id = Convert.ToInt32(transactionCommand.ExecuteScalar());

            return id;
        }

        /// <summary>
        /// Saves the changes made to the specified invoice row.
        /// </summary>
        /// <param name="invoiceRowDto">The invoice row.</param>
        /// <param name="transactionCommand">The SqlCe command object.</param>
        /// <returns>True if the command completes.</returns>
        public static bool Update(InvoiceRowDto invoiceRowDto, SqlCeCommand transactionCommand)
        {
            // The command's earlier parameters are cleared and replaced, so one command can follow
            // an Insert with an Update.
            transactionCommand = GetUpdateCommand(invoiceRowDto, transactionCommand);
            transactionCommand.Prepare();
            transactionCommand.ExecuteNonQuery();

            // Always true. Any failure surfaces as an exception from Prepare or ExecuteNonQuery
            // instead.
            return true;
        }

        /// <summary>
        /// Deletes an invoice row.
        /// </summary>
        /// <param name="invoiceRowId">The invoice row id.</param>
        /// <param name="transactionCommand">The transaction command object.</param>
        /// <returns>True if the method completes.</returns>
        public static bool Delete(int invoiceRowId, SqlCeCommand transactionCommand)
        {
            // Null is rejected up front, before CommandText is set on the command.
            if (transactionCommand == null)
            {
                throw new NullReferenceException();
            }

            // The id goes into the text, so no parameters are added. Parameters left from an
            // earlier Insert or Update stay attached to the command.
            transactionCommand.CommandText = DeleteScript(invoiceRowId);
            transactionCommand.CommandType = CommandType.Text;
            transactionCommand.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Gets the sales per item.
        /// </summary>
        /// <param name="fromDate">The start date.</param>
        /// <param name="toDate">The end date.</param>
        /// <param name="selection">The selection.</param>
        /// <returns>Collection of invoice rows.</returns>
        public static List<InvoiceRowDto> GetSalesPerItem(DateTime fromDate, DateTime toDate, SalesSumsDto.InvoiceSelection selection)
        {
            var invoiceRows = new List<InvoiceRowDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // GetSalesPerItemCommand returns a command with no connection, so the one opened
                // here is attached before it runs.
                var command = GetSalesPerItemCommand(fromDate, toDate, selection);
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader = null;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    InvoiceRowDto invoiceRowDto = new InvoiceRowDto();
                    invoiceRowDto.InvoiceRowId = (int)reader["InvoiceRowId"];
                    invoiceRowDto.InvoiceId = (int)reader["InvoiceId"];
                    // A VatId of -1 skips the lookup, so VatDto keeps its default value.
                    if ((int)reader["VatId"] != -1)
                    {
                        invoiceRowDto.VatDto = VatData.Get((int)reader["VatId"]);
                    }

                    // -1 or NULL marks a row without an item. In that case ItemDto is null and ItemId
                    // keeps its default value.
                    if (reader["ItemId"] != DBNull.Value && (int)reader["ItemId"] != -1)
                    {
                        invoiceRowDto.ItemDto = ItemData.Get((int)reader["ItemId"]);
                        invoiceRowDto.ItemId = (int)reader["ItemId"];
                    }
                    else
                    {
                        invoiceRowDto.ItemDto = null;
                    }

                    // Quantity, UnitPrice and Amount are the only numbers read here; Rot and
                    // Discount are not selected, so those properties keep their defaults.
                    invoiceRowDto.Text = reader["InvoiceRowText"].ToString();

                    invoiceRowDto.Quantity = reader["Quantity"] == DBNull.Value ? 0 : (decimal)reader["Quantity"];
                    invoiceRowDto.UnitPrice = reader["UnitPrice"] == DBNull.Value ? 0 : (decimal)reader["UnitPrice"];
                    // This is the net amount worked out in SQL as Amount * (1 - Discount). For
                    // example, 1000 with a Discount of 0.25 gives 750. A NULL Amount gives NULL
                    // and so 0, though every named selection already filters those rows out.
                    invoiceRowDto.Amount = reader["Amount"] == DBNull.Value ? 0 : (decimal)reader["Amount"];

                    invoiceRows.Add(invoiceRowDto);
                }
            }

            return invoiceRows;
        }

        /// <summary>
        /// Checks if a reminder invoice row already exists.
        /// </summary>
        /// <param name="invoiceId">The invoice id.</param>
        /// <returns>True if the row already exists.</returns>
        public static bool ReminderRowExists(int invoiceId)
        {
            bool exists = false;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                // The invoice id is concatenated into the text, and the query counts this
                // invoice's rows that have IsReminderFee set.
                SqlCeCommand cmd = new SqlCeCommand("Select Count(*) FROM InvoiceRow WHERE IsReminderFee = 1 AND InvoiceId = " + invoiceId.ToString(), connection);
                cmd.CommandType = CommandType.Text;
                // Any count above zero gives true, and zero gives false, so duplicate reminder
                // rows still give true.
                exists = Convert.ToBoolean(cmd.ExecuteScalar());
            }

            return exists;
        }

        /// <summary>
        /// Gets the select list sql.
        /// </summary>
        /// <param name="invoiceId">The invoice id.</param>
        /// <returns>Sql script text.</returns>
        private static string GetListScript(int invoiceId)
        {
            // These column names must match the names GetList reads from the reader.
            StringBuilder script = new StringBuilder("SELECT InvoiceRowId ");
            script.Append(", VatId");
            script.Append(", InvoiceRowText");
            script.Append(", Quantity");
            script.Append(", UnitPrice");
            script.Append(", Amount");
            script.Append(", Rot");
            script.Append(", ItemId");
            script.Append(", Discount");
            script.Append(" FROM InvoiceRow ");
            script.Append("WHERE InvoiceId = ");
            // The int is appended as digits, so it needs no quoting.
            script.Append(invoiceId);
            script.Append(" ORDER BY InvoiceRowId");
            return script.ToString();
        }

        /// <summary>
        /// Gets the insert Sql.
        /// </summary>
        /// <returns>Sql script text.</returns>
        private static string InsertScript()
        {
            // The column list and the VALUES placeholders must stay in the same order and count.
            // Each placeholder needs a matching parameter in GetInsertCommand. InvoiceRowId is
            // left out because the database assigns it.
            StringBuilder script = new StringBuilder("INSERT InvoiceRow( ");
            script.Append("InvoiceId ");
            script.Append(",VatId ");
            script.Append(",InvoiceRowText ");
            script.Append(",Quantity ");
            script.Append(",UnitPrice ");
            script.Append(",Amount ");
            script.Append(",ItemId ");
            script.Append(",Rot ");
            script.Append(",Discount ");
            script.Append(",IsReminderFee ");
            script.Append(")");
            script.Append("VALUES ( ");
            script.Append("@InvoiceId");
            script.Append(",@VatId");
            script.Append(",@InvoiceRowText");
            script.Append(",@Quantity");
            script.Append(",@UnitPrice");
            script.Append(",@Amount");
            script.Append(",@ItemId");
            script.Append(",@Rot");
            script.Append(",@Discount");
            script.Append(",@IsReminderFee");
            script.Append(")");

            return script.ToString();
        }

        /// <summary>
        /// Gets the update Sql.
        /// </summary>
        /// <returns>Sql script text.</returns>
        private static string UpdateScript()
        {
            // InvoiceId and IsReminderFee are not in the SET list, so after insert a row cannot
            // move to another invoice or change its reminder flag through this update.
            StringBuilder script = new StringBuilder("UPDATE invoiceRow ");
            script.Append("SET VatId = ");
            script.Append("@VatId");
            script.Append(",ItemId = ");
            script.Append("@ItemId");
            script.Append(",InvoiceRowText = ");
            script.Append("@InvoiceRowText");
            script.Append(",Quantity = ");
            script.Append("@Quantity");
            script.Append(",UnitPrice = ");
            script.Append("@UnitPrice");
            script.Append(",Amount = ");
            script.Append("@Amount");
            script.Append(",Rot = ");
            script.Append("@Rot");
            script.Append(",Discount = ");
            script.Append("@Discount");
            script.Append(" WHERE InvoiceRowId = ");
            // The row to change is chosen only by @InvoiceRowId, so an id that matches no row
            // changes nothing and raises no error.
            script.Append("@InvoiceRowId");

            return script.ToString();
        }

        /// <summary>
        /// Gets the Sql command object with the incoming InvoiceRowDto.
        /// </summary>
        /// <param name="invoiceRowDto">The invoice row.</param>
        /// <param name="transactionCommand">The transaction command.</param>
        /// <returns>Command object.</returns>
        private static SqlCeCommand GetInsertCommand(InvoiceRowDto invoiceRowDto, SqlCeCommand transactionCommand)
        {
            SqlCeCommand cmd = transactionCommand;
            // Clearing is needed because the command is reused. Without it, AddWithValue would add
            // a second set of parameters with the same names as the earlier call's.
            cmd.Parameters.Clear();
            cmd.CommandText = InsertScript();
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceRowDto.InvoiceId);
            // VatDto must not be null here, or this line throws NullReferenceException before
            // anything is written.
            cmd.Parameters.AddWithValue("@VatId", invoiceRowDto.VatDto.VatId);
            // Both null and empty text are stored as NULL.
            if (!string.IsNullOrEmpty(invoiceRowDto.Text))
            {
                cmd.Parameters.AddWithValue("@InvoiceRowText", invoiceRowDto.Text);
            }
            else
            {
                cmd.Parameters.AddWithValue("@InvoiceRowText", DBNull.Value);
            }

            // A zero is stored as NULL, and GetList turns NULL back into 0.
            if (invoiceRowDto.Quantity != 0)
            {
                cmd.Parameters.AddWithValue("@Quantity", invoiceRowDto.Quantity);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Quantity", DBNull.Value);
            }

            if (invoiceRowDto.UnitPrice != 0)
            {
                cmd.Parameters.AddWithValue("@UnitPrice", invoiceRowDto.UnitPrice);
            }
            else
            {
                cmd.Parameters.AddWithValue("@UnitPrice", DBNull.Value);
            }

            if (invoiceRowDto.Amount != 0)
            {
                cmd.Parameters.AddWithValue("@Amount", invoiceRowDto.Amount);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Amount", DBNull.Value);
            }

            // ItemId is sent as it stands, with no NULL mapping, so a row with no item stores
            // whatever value the DTO holds.
            cmd.Parameters.AddWithValue("@ItemId", invoiceRowDto.ItemId);
            // The parameter is typed as Bit explicitly instead of letting AddWithValue infer a
            // type from the bool.
            SqlCeParameter rot = new SqlCeParameter("@Rot", SqlDbType.Bit);
            rot.Value = invoiceRowDto.IsRot;
            cmd.Parameters.Add(rot);
            // Discount and IsReminderFee always get a value, never NULL.
            cmd.Parameters.AddWithValue("@Discount", invoiceRowDto.Discount);
            cmd.Parameters.AddWithValue("@IsReminderFee", invoiceRowDto.IsReminderFee);

            return cmd;
        }

        /// <summary>
        /// Gets the update Sql command object with the incoming InvoiceRowDto.
        /// </summary>
        /// <param name="invoiceRowDto">The invoice row.</param>
        /// <param name="transactionCommand">The transaction command.</param>
        /// <returns>Command object.</returns>
        private static SqlCeCommand GetUpdateCommand(InvoiceRowDto invoiceRowDto, SqlCeCommand transactionCommand)
        {
            SqlCeCommand cmd = transactionCommand;
            // Cleared for the same reason as in GetInsertCommand: the caller's command may still
            // hold parameters from an earlier call.
            cmd.Parameters.Clear();
            cmd.CommandText = UpdateScript();
            // This parameter feeds the WHERE clause that picks the row to update.
            cmd.Parameters.AddWithValue("@InvoiceRowId", invoiceRowDto.InvoiceRowId);
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceRowDto.InvoiceId);
            cmd.Parameters.AddWithValue("@VatId", invoiceRowDto.VatDto.VatId);
            if (!string.IsNullOrEmpty(invoiceRowDto.Text))
            {
                cmd.Parameters.AddWithValue("@InvoiceRowText", invoiceRowDto.Text);
            }
            else
            {
                cmd.Parameters.AddWithValue("@InvoiceRowText", DBNull.Value);
            }

            // The same zero-to-NULL mapping as on insert, so an update keeps stored values in the
            // same form as GetInsertCommand.
            if (invoiceRowDto.Quantity != 0)
            {
                cmd.Parameters.AddWithValue("@Quantity", invoiceRowDto.Quantity);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Quantity", DBNull.Value);
            }

            if (invoiceRowDto.UnitPrice != 0)
            {
                cmd.Parameters.AddWithValue("@UnitPrice", invoiceRowDto.UnitPrice);
            }
            else
            {
                cmd.Parameters.AddWithValue("@UnitPrice", DBNull.Value);
            }

            if (invoiceRowDto.Amount != 0)
            {
                cmd.Parameters.AddWithValue("@Amount", invoiceRowDto.Amount);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Amount", DBNull.Value);
            }

            cmd.Parameters.AddWithValue("@ItemId", invoiceRowDto.ItemId);
            SqlCeParameter rot = new SqlCeParameter("@Rot", SqlDbType.Bit);
            rot.Value = invoiceRowDto.IsRot;
            cmd.Parameters.Add(rot);
            cmd.Parameters.AddWithValue("@Discount", invoiceRowDto.Discount);

            return cmd;
        }

        /// <summary>
        /// Deletes an invoice row.
        /// </summary>
        /// <param name="invoiceRowId">The invoice row id.</param>
        /// <returns>Script text.</returns>
        private static string DeleteScript(int invoiceRowId)
        {
            // The id is concatenated into the text, so Delete adds no parameters.
            return "DELETE invoiceRow WHERE InvoiceRowId = " + invoiceRowId;
        }

        /// <summary>
        /// Gets the sales per item command.
        /// </summary>
        /// <param name="fromDate">The start date.</param>
        /// <param name="toDate">The end date.</param>
        /// <param name="selection">The selection.</param>
        /// <returns>SQL command.</returns>
        private static SqlCeCommand GetSalesPerItemCommand(DateTime fromDate, DateTime toDate, SalesSumsDto.InvoiceSelection selection)
        {
            string whereClause;
            // Each selection picks which invoices count. All of them drop credited invoices,
            // credit invoices and rows with a NULL Amount. PaidInvoices filters on PayDate, and
            // the others filter on InvoiceDate. SentInvoices adds IsSent = 1, and UnpaidInvoices
            // adds IsSent = 1 and IsPaid = 0.
            switch (selection)
            {
                case SalesSumsDto.InvoiceSelection.InvoiceDate:
                    whereClause = "WHERE Invoice.InvoiceDate BETWEEN @StartDate AND @EndDate AND Invoice.IsCredited = 0 AND InvoiceRow.Amount IS NOT NULL AND IsCreditInvoice = 0";
                    break;
                case SalesSumsDto.InvoiceSelection.PaidInvoices:
                    whereClause = "WHERE Invoice.PayDate BETWEEN @StartDate AND @EndDate AND Invoice.IsCredited = 0 AND InvoiceRow.Amount IS NOT NULL AND IsCreditInvoice = 0";
                    break;
                case SalesSumsDto.InvoiceSelection.SentInvoices:
                    whereClause = "WHERE Invoice.InvoiceDate BETWEEN @StartDate AND @EndDate AND Invoice.IsCredited = 0 AND Invoice.IsSent = 1 AND InvoiceRow.Amount IS NOT NULL AND IsCreditInvoice = 0";
                    break;
                case SalesSumsDto.InvoiceSelection.UnpaidInvoices:
                    whereClause = "WHERE Invoice.InvoiceDate BETWEEN @StartDate AND @EndDate AND Invoice.IsCredited = 0 AND Invoice.IsSent = 1 AND Invoice.IsPaid = 0 AND InvoiceRow.Amount IS NOT NULL AND IsCreditInvoice = 0";
                    break;
                default:
                    whereClause = string.Empty;
                    break;
            }

            SqlCeCommand cmd = new SqlCeCommand();
            // The inner JOIN keeps only rows whose invoice exists, and the LEFT JOIN keeps rows
            // even when their item does not.
            StringBuilder script = new StringBuilder("SELECT InvoiceRowId ");
            script.Append(",Invoice.InvoiceId");
            script.Append(",InvoiceRow.VatId");
            // This comes from the Item table, not InvoiceRow, which is why GetSalesPerItem checks
            // it for DBNull.
            script.Append(",Item.ItemId");
            script.Append(",InvoiceRowText");
            script.Append(",InvoiceRowText,Quantity");
            script.Append(",InvoiceRow.UnitPrice");
            // The discount is applied in SQL, so callers get the net figure in Amount.
            script.Append(",Amount * (1 - Discount) AS Amount");

            script.Append(" FROM InvoiceRow ");
            script.Append(" JOIN Invoice ON Invoice.InvoiceId = InvoiceRow.InvoiceId ");
            script.Append(" LEFT JOIN Item ON Item.ItemId = InvoiceRow.ItemId ");
            script.Append(whereClause);
            // The current company's id is appended into the text after the selection's conditions,
            // so only that company's invoices are counted.
            script.Append(" AND Invoice.CompanyId = ");
            script.Append(PublicGeneral.CompanyId);

            // Sorting by item keeps each item's rows next to each other, and rows with no matching
            // item come back grouped together.
            script.Append(" ORDER BY Item.ItemId");
            cmd.CommandText = script.ToString();
            // BETWEEN includes both ends, so invoices dated exactly on fromDate or toDate are
            // counted.
            cmd.Parameters.AddWithValue("@StartDate", fromDate);
            cmd.Parameters.AddWithValue("@EndDate", toDate);
            return cmd;
        }
    }
}
