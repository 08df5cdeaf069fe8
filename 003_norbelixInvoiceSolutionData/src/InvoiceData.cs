/*
 * Reads and writes invoice rows in a SQL Server Compact database, turning result rows into
 * InvoiceDto, InvoiceSearchDto, BookkeepingDto and IdNoDto objects. The public read methods each
 * open their own connection from PublicGeneral.ConnectionString. Their SQL comes from private
 * script and command builders, and most of those filter on PublicGeneral.CompanyId. Insert, Update
 * and Delete instead run on a SqlCeCommand supplied by the caller, while SetCredited and SetToSent
 * open their own connection. Invoice totals come from one shared derived-table join whose formula
 * depends on CompanySetting.IsVatPrice. An InvoiceNo of 0 on insert or update is replaced by the
 * company's highest number plus one.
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
    /// <summary>
    /// Holds no state of its own: every call reads PublicGeneral.ConnectionString,
    /// PublicGeneral.CompanyId and CompanySetting.IsVatPrice when it runs, so changing those values
    /// affects only later calls.
    /// </summary>
    public static class InvoiceData
    {
        /// <summary>
        /// Returns the current company's credit invoices, highest InvoiceNo first, each with its
        /// customer name and a total from the shared InvoiceSum join.
        /// </summary>
        public static IList<InvoiceSearchDto> GetAllCreditInvoice()
        {
            var query = GetAllCreditInvoiceScript();
            var invoiceDtoslist = new List<InvoiceSearchDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();

                SqlCeDataReader invoiceReader;
                // Only a failure while executing the query is caught, and it yields an empty list
                // that a caller can't tell apart from a company with no credit invoices; errors
                // while reading rows still propagate.
                try
                {
                    invoiceReader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    return invoiceDtoslist;
                }

                while (invoiceReader.Read())
                {
                    // InvoiceSum is NULL for an invoice with no InvoiceRow rows, because the sum
                    // is LEFT JOINed, and it is mapped to 0 here. Calling ToString on a NULL text
                    // column gives an empty string, since DBNull converts to "".
                    var invoiceDto = new InvoiceSearchDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerName = invoiceReader["CustomerName"].ToString(),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        OurRef = invoiceReader["OurRef"].ToString(),
                        YourRef = invoiceReader["YourRef"].ToString(),
                        InvoiceSum = invoiceReader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(invoiceReader["InvoiceSum"]),
                        Title = invoiceReader["Title"].ToString(),
                        IsSent = (bool)invoiceReader["IsSent"],
                        IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"],
                    };

                    // Nullable dates are assigned only when the column has a value; otherwise the
                    // DTO keeps its starting value, whereas GetSearch writes DateTime.MinValue
                    // explicitly.
                    if (invoiceReader["InvoiceDate"] != DBNull.Value)
                    {
                        invoiceDto.InvoiceDate = (DateTime)invoiceReader["InvoiceDate"];
                    }

                    if (invoiceReader["DueDate"] != DBNull.Value)
                    {
                        invoiceDto.DueDate = (DateTime)invoiceReader["DueDate"];
                    }

                    if (invoiceReader["PayDate"] != DBNull.Value)
                    {
                        invoiceDto.PayDate = (DateTime)invoiceReader["PayDate"];
                    }

                    if (invoiceReader["CreditDate"] != DBNull.Value)
                    {
                        invoiceDto.CreditDate = (DateTime)invoiceReader["CreditDate"];
                    }

                    invoiceDtoslist.Add(invoiceDto);
                }
            }

            return invoiceDtoslist;
        }

        /// <summary>
        /// Loads one full invoice by id, or returns null when no row matches. The customer is
        /// filled in through CustomerData.Get with the row's CustomerId, a separate lookup made
        /// while this reader is still open.
        /// </summary>
        public static InvoiceDto Get(int invoiceId)
        {
            string query = GetScript(invoiceId);

            InvoiceDto invoiceDto = null;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();
                SqlCeDataReader invoiceReader = cmd.ExecuteReader();

                // invoiceDto is replaced on each row read, so if the query returned several rows
                // the last one would be returned; filtering on InvoiceId is expected to give at
                // most one.
                while (invoiceReader.Read())
                {
                    // A NULL OriginId becomes 0, which matches GetInsertCommand storing 0 as NULL,
                    // so the value round-trips. A NULL Title becomes an empty string.
                    invoiceDto = new InvoiceDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerDto = CustomerData.Get((int)invoiceReader["CustomerId"]),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        InvoiceDate = Convert.ToDateTime(invoiceReader["InvoiceDate"]),
                        DueDate = Convert.ToDateTime(invoiceReader["DueDate"]),
                        OurRef = invoiceReader["OurRef"].ToString(),
                        YourRef = invoiceReader["YourRef"].ToString(),
                        Address1 = invoiceReader["Address1"].ToString(),
                        Address2 = invoiceReader["Address2"].ToString(),
                        Address3 = invoiceReader["Address3"].ToString(),
                        IsPaid = (bool)invoiceReader["IsPaid"],
                        IsSent = (bool)invoiceReader["IsSent"],
                        IsCredited = (bool)invoiceReader["IsCredited"],
                        FreeText = invoiceReader["FreeText"].ToString(),
                        VersionId = invoiceReader["VersionId"].ToString(),
                        Title = invoiceReader["Title"] == DBNull.Value ? string.Empty : invoiceReader["Title"].ToString(),
                        IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"],
                        OriginId = invoiceReader["OriginId"] == DBNull.Value ? 0 : (int)invoiceReader["OriginId"]

                    };

                    // An unpaid invoice gets DateTime.MinValue rather than keeping its starting
                    // value, the same marker that GetSearch uses for a missing PayDate.
                    if (invoiceReader["PayDate"] == DBNull.Value)
                    {
                        invoiceDto.PayDate = DateTime.MinValue;
                    }
                    else
                    {
                        invoiceDto.PayDate = (DateTime)invoiceReader["PayDate"];

                    }
                }
            }
            return invoiceDto;
        }

        /// <summary>
        /// Returns the InvoiceNo stored for one invoice id, or 0 when there is none.
        /// </summary>
        public static int GetNo(int invoiceId)
        {

            // Id 0 returns 0 at once without touching the database, so an invoice that has not
            // been saved yet reports number 0.
            if (invoiceId == 0)
            {
                return 0;
            }
            var invoiceNo = 0;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                string query = "SELECT InvoiceNo FROM Invoice WHERE InvoiceId = " + invoiceId;

                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = System.Data.CommandType.Text
                };
                connection.Open();
                // ExecuteScalar gives null when no row matches, which leaves invoiceNo at 0; for
                // example, an id deleted in the meantime also yields 0.
                object result = cmd.ExecuteScalar();
                if (result != null)
                {
                    invoiceNo = (int)result;
                }

            }
            return invoiceNo;

        }

        /// <summary>
        /// Loads one invoice as a search row with customer name and total. Unlike Get, it returns a
        /// new, empty InvoiceSearchDto rather than null when nothing matches, so callers see
        /// InvoiceId 0 in that case. The query filters on InvoiceId only, not on company.
        /// </summary>
        public static InvoiceSearchDto GetInvoiceSearchDto(int invoiceId)
        {
            var query = GetInvoiceSearchDtoScript(invoiceId);

            var invoiceDto = new InvoiceSearchDto();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();
                SqlCeDataReader invoiceReader = cmd.ExecuteReader();

                while (invoiceReader.Read())
                {
                    // Fields are copied onto the object created before the loop, so a missing row
                    // leaves every field at its starting value.
                    invoiceDto.InvoiceId = (int)invoiceReader["InvoiceId"];
                    invoiceDto.CustomerName = invoiceReader["CustomerName"].ToString();
                    invoiceDto.InvoiceNo = (int)invoiceReader["InvoiceNo"];
                    invoiceDto.OurRef = invoiceReader["OurRef"].ToString();
                    invoiceDto.YourRef = invoiceReader["YourRef"].ToString();
                    invoiceDto.InvoiceSum = invoiceReader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(invoiceReader["InvoiceSum"]);
                    invoiceDto.Title = invoiceReader["Title"].ToString();
                    invoiceDto.IsSent = (bool)invoiceReader["IsSent"];
                    invoiceDto.IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"];
                    // Each nullable date is copied only when present, the same pattern as
                    // GetAllCreditInvoice.
                    if (invoiceReader["InvoiceDate"] != DBNull.Value)
                    {
                        invoiceDto.InvoiceDate = (DateTime)invoiceReader["InvoiceDate"];
                    }
                    if (invoiceReader["DueDate"] != DBNull.Value)
                    {
                        invoiceDto.DueDate = (DateTime)invoiceReader["DueDate"];
                    }

                    if (invoiceReader["PayDate"] != DBNull.Value)
                    {
                        invoiceDto.PayDate = (DateTime)invoiceReader["PayDate"];
                    }

                    if (invoiceReader["CreditDate"] != DBNull.Value)
                    {
                        invoiceDto.CreditDate = (DateTime)invoiceReader["CreditDate"];
                    }
                }
            }
            return invoiceDto;
        }

        /// <summary>
        /// Searches the current company's invoices with a caller-built condition. where is placed
        /// verbatim after "AND", so it must be a complete SQL boolean expression over the Invoice,
        /// Customer and InvoiceSum aliases, for example "Invoice.IsPaid = 0".
        /// </summary>
        public static IList<InvoiceSearchDto> GetSearch(string where, bool excludeCreditInvoices)
        {
            var query = GetSearchScript(where, excludeCreditInvoices);

            var invoiceDtoslist = new List<InvoiceSearchDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();

                SqlCeDataReader invoiceReader;
                // As in GetAllCreditInvoice, a failure while executing the query returns the empty
                // list instead of throwing.
                try
                {
                    invoiceReader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    return invoiceDtoslist;
                }

                while (invoiceReader.Read())
                {
                    // Missing InvoiceDate, DueDate and PayDate become DateTime.MinValue, so
                    // callers test for that value rather than for null to spot an undated or
                    // unpaid invoice.
                    var invoiceDto = new InvoiceSearchDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerName = invoiceReader["CustomerName"].ToString(),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        OurRef = invoiceReader["OurRef"].ToString(),
                        YourRef = invoiceReader["YourRef"].ToString(),
                        InvoiceDate = invoiceReader["InvoiceDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["InvoiceDate"],
                        DueDate = invoiceReader["DueDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["DueDate"],
                        InvoiceSum = invoiceReader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(invoiceReader["InvoiceSum"]),
                        Title = invoiceReader["Title"].ToString(),
                        IsSent = (bool)invoiceReader["IsSent"],
                        IsPaid = (bool)invoiceReader["IsPaid"],
                        IsCredited = (bool)invoiceReader["IsCredited"],
                        PayDate = invoiceReader["PayDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["PayDate"],
                        IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"],
                    };

                    invoiceDtoslist.Add(invoiceDto);
                }
            }
            return invoiceDtoslist;
        }

        /// <summary>
        /// Returns at most top of the company's invoices, highest InvoiceNo first. For example, top
        /// 20 with numbers 1 to 500 gives 500 down to 481; when excludeCreditInvoices removes some
        /// of those, the next lower numbers fill the list, because TOP is applied after the filter.
        /// </summary>
        public static IList<InvoiceSearchDto> GetSearch(int top, bool excludeCreditInvoices)
        {
            var query = GetSearchScript(top, excludeCreditInvoices);

            var invoiceDtoslist = new List<InvoiceSearchDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();

                SqlCeDataReader invoiceReader;
                try
                {
                    invoiceReader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    return invoiceDtoslist;
                }

                while (invoiceReader.Read())
                {
                    var invoiceDto = new InvoiceSearchDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerName = invoiceReader["CustomerName"].ToString(),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        OurRef = invoiceReader["OurRef"].ToString(),
                        YourRef = invoiceReader["YourRef"].ToString(),
                        InvoiceDate = invoiceReader["InvoiceDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["InvoiceDate"],
                        DueDate = invoiceReader["DueDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["DueDate"],
                        InvoiceSum = invoiceReader["InvoiceSum"] == DBNull.Value ? 0 : Convert.ToDecimal(invoiceReader["InvoiceSum"]),
                        Title = invoiceReader["Title"].ToString(),
                        IsSent = (bool)invoiceReader["IsSent"],
                        IsPaid = (bool)invoiceReader["IsPaid"],
                        IsCredited = (bool)invoiceReader["IsCredited"],
                        PayDate = invoiceReader["PayDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)invoiceReader["PayDate"],
                        IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"],
                    };

                    invoiceDtoslist.Add(invoiceDto);
                }
            }
            return invoiceDtoslist;
        }

        /// <summary>
        /// Inserts a new invoice on the caller's command and returns its new identity and number.
        /// The command must already carry an open connection, and a transaction if one is wanted,
        /// because nothing here sets either.
        /// </summary>
        public static IdNoDto Insert(InvoiceDto invoiceDto, SqlCeCommand transactionCommand)
        {
            var idNoDto = new IdNoDto();
            //create new invoice
            transactionCommand = GetInsertCommand(invoiceDto, transactionCommand);
            transactionCommand.Prepare();
            transactionCommand.ExecuteNonQuery();

            //get new invoice id
            transactionCommand.CommandText = "SELECT @@IDENTITY AS NewId";
            idNoDto.Id = Convert.ToInt32(transactionCommand.ExecuteScalar());

            //get new invoice number
            transactionCommand.CommandText = "SELECT InvoiceNo From Invoice WHERE InvoiceId = " + idNoDto.Id;
            idNoDto.No = Convert.ToInt32(transactionCommand.ExecuteScalar());

            return idNoDto;
        }

        /// <summary>
        /// Returns the company's invoices that are dated or paid within the range, for bookkeeping.
        /// InvoiceDate and DueDate are cast directly, so those columns must be non-null for every
        /// matching row.
        /// </summary>
        public static IList<InvoiceDto> GetBookkeepingInvoiceList(DateTime fromDate, DateTime toDate)
        {
            var invoiceList = new List<InvoiceDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                // The builder returns a command without a connection, so it is attached here
                // before the connection is opened and the command run.
                var cmd = GetBookkeepingInvoiceCommand(fromDate, toDate);
                cmd.Connection = connection;
                cmd.CommandType = System.Data.CommandType.Text;
                connection.Open();
                SqlCeDataReader invoiceReader = cmd.ExecuteReader();
                while (invoiceReader.Read())
                {
                    var invoiceDto = new InvoiceDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerDto = CustomerData.Get((int)invoiceReader["CustomerId"]),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        InvoiceDate = (DateTime)invoiceReader["InvoiceDate"],
                        DueDate = (DateTime)invoiceReader["DueDate"],

                    };
                    // PayDate is assigned only when present; an unpaid invoice keeps the DTO's
                    // starting value.
                    if (invoiceReader["PayDate"] != DBNull.Value)
                    {
                        invoiceDto.PayDate = (DateTime)invoiceReader["PayDate"];
                    }
                    invoiceDto.IsPaid = (bool)invoiceReader["IsPaid"];
                    invoiceDto.IsSent = (bool)invoiceReader["IsSent"];
                    invoiceDto.IsCreditInvoice = (bool)invoiceReader["IsCreditInvoice"];

                    invoiceList.Add(invoiceDto);
                }
            }
            return invoiceList;
        }

        /// <summary>
        /// Returns dated invoice events in the range as BookkeepingDto rows, already in the order
        /// set by GetInvoiceEventsCommand. all adds an issue event for ordinary invoices.
        /// </summary>
        public static IList<BookkeepingDto> GetInvoiceEvents(DateTime fromDate, DateTime toDate, bool all)
        {
            var bookkeepingList = new List<BookkeepingDto>();
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                var cmd = GetInvoiceEventsCommand(fromDate, toDate, all);
                cmd.Connection = connection;
                cmd.CommandType = System.Data.CommandType.Text;
                connection.Open();
                SqlCeDataReader invoiceReader = cmd.ExecuteReader();
                while (invoiceReader.Read())
                {
                    var bookkeepingDto = new BookkeepingDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        InvoiceEvent = invoiceReader["InvoiceEvent"].ToString(),
                        EventDate = Convert.ToDateTime(invoiceReader["EventDate"]),

                    };

                    bookkeepingList.Add(bookkeepingDto);
                }
            }
            return bookkeepingList;
        }

        /// <summary>
        /// Marks an invoice as credited and stores invoiceDto.CreditDate, on its own connection and
        /// outside any caller transaction. Returns true whenever it finishes; failures surface as
        /// exceptions.
        /// </summary>
        public static bool SetCredited(InvoiceDto invoiceDto)
        {
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = GetEventCommand(invoiceDto, PublicGeneral.EventType.Credit);
                connection.Open();
                // GetEventCommand builds the command without a connection, so it is attached here
                // before Prepare and execution.
                cmd.Connection = connection;
                cmd.Prepare();
                cmd.ExecuteNonQuery();

            }
            return true;
        }

        /// <summary>
        /// Writes the editable fields back onto an existing invoice using the caller's command.
        /// CustomerId, CompanyId, IsCreditInvoice, OriginId, RegName and RegDate are not part of
        /// the UPDATE, so they keep the values written at insert. Returns true whenever it
        /// finishes.
        /// </summary>
        public static bool Update(InvoiceDto invoiceDto, SqlCeCommand transactionCommand)
        {

            transactionCommand = GetUpdateCommand(invoiceDto, transactionCommand);

            transactionCommand.Prepare();
            transactionCommand.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Removes the Invoice row with the given id using the caller's command; no other table is
        /// touched here. A null command is rejected with NullReferenceException before anything
        /// runs.
        /// </summary>
        public static bool Delete(int invoiceId, SqlCeCommand transactionCommand)
        {

            if (transactionCommand == null) throw new NullReferenceException();

            //remove invoice
            transactionCommand.CommandText = DeleteScript(invoiceId);
            // CommandType is set explicitly because the command belongs to the caller and may
            // arrive with a different setting.
            transactionCommand.CommandType = CommandType.Text;
            transactionCommand.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Returns true when the current company already has an invoice with this number.
        /// </summary>
        public static bool CheckInvoiceNoExists(int invoiceNo)
        {
            bool isNoExixt = false;
            // The number is concatenated as an integer, while the company id goes in as the
            // @CompanyId parameter.
            string query = "SELECT * FROM Invoice WHERE InvoiceNo = " + invoiceNo + " AND CompanyId = @CompanyId";
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                var cmd = new SqlCeCommand(query, connection)
                {
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
                connection.Open();
                SqlCeDataReader reader = cmd.ExecuteReader();
                // The loop stops at the first row, since a single match is enough to answer.
                while (reader.Read())
                {
                    isNoExixt = true;
                    break;
                }

            }
            return isNoExixt;
        }

        /// <summary>
        /// Returns invoices chosen by selection within the date range, each with its customer
        /// loaded through CustomerData.Get. Rows arrive ordered by customer id, so the rows of one
        /// customer are next to each other.
        /// </summary>
        public static IList<InvoiceDto> GetInvoiceSales(DateTime fromDate, DateTime toDate, SalesSumsDto.InvoiceSelection selection)
        {
            var invoiceList = new List<InvoiceDto>();

            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                var cmd = GetInvoiceSalesCommand(fromDate, toDate, selection);
                cmd.Connection = connection;
                cmd.CommandType = System.Data.CommandType.Text;

                connection.Open();

                SqlCeDataReader invoiceReader = cmd.ExecuteReader();

                while (invoiceReader.Read())
                {
                    var invoiceDto = new InvoiceDto
                    {
                        InvoiceId = (int)invoiceReader["InvoiceId"],
                        CustomerDto = CustomerData.Get((int)invoiceReader["CustomerId"]),
                        InvoiceNo = (int)invoiceReader["InvoiceNo"],
                        InvoiceDate = Convert.ToDateTime(invoiceReader["InvoiceDate"]),
                        DueDate = Convert.ToDateTime(invoiceReader["DueDate"])
                    };

                    // CreditDate and PayDate are assigned only when present; otherwise the DTO
                    // keeps its starting values.
                    if (invoiceReader["CreditDate"] != DBNull.Value)
                    {
                        invoiceDto.CreditDate = Convert.ToDateTime(invoiceReader["CreditDate"]);
                    }

                    if (invoiceReader["PayDate"] != DBNull.Value)
                    {
                        invoiceDto.PayDate = Convert.ToDateTime(invoiceReader["PayDate"]);
                    }

                    invoiceDto.IsPaid = (bool)invoiceReader["IsPaid"];
                    invoiceDto.IsSent = (bool)invoiceReader["IsSent"];
                    invoiceDto.IsCredited = (bool)invoiceReader["IsCredited"];

                    invoiceList.Add(invoiceDto);
                }
            }

            return invoiceList;

        }

        /// <summary>
        /// Returns true only when invoiceNo equals the company's current highest invoice number;
        /// for example, with numbers 1 to 42 stored, 42 gives true and 41 gives false.
        /// </summary>
        public static bool IsLastNo(int invoiceNo)
        {
            bool isLast = false;
            var lastInvoiceNo = 0;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                var cmd = new SqlCeCommand(MaxNoScript(), connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();
                object maxNo = cmd.ExecuteScalar();
                // When the scalar is null, isLast stays false.
                if (maxNo != null)
                {
                    lastInvoiceNo = (int)maxNo;
                    if (lastInvoiceNo == invoiceNo)
                    {
                        isLast = true;
                    }
                }

            }
            return isLast;

        }

        /// <summary>
        /// Sets IsSent to 1 for one invoice on its own connection. The filter is on InvoiceId only,
        /// and an id that matches no row updates nothing without raising an error.
        /// </summary>
        public static void SetToSent(int invoiceId)
        {
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand("UPDATE Invoice SET IsSent = 1 WHERE InvoiceId = " + invoiceId, connection)
                {
                    CommandType = CommandType.Text
                };
                connection.Open();
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Builds the credit-invoice list query. The company id is appended as text, and the total
        /// join from GetInvoiceSumScriptPart has to come after the Customer join and before the
        /// WHERE clause.
        /// </summary>
        private static string GetAllCreditInvoiceScript()
        {
            var script = new StringBuilder(@" SELECT Invoice.InvoiceId");
            script.Append(",Customer.CustomerName");
            script.Append(",Invoice.InvoiceNo");
            script.Append(",Invoice.OurRef");
            script.Append(",Invoice.YourRef");
            script.Append(",Invoice.InvoiceDate");
            script.Append(",Invoice.DueDate,121");
            script.Append(",InvoiceSum.InvoiceSum ");
            script.Append(",Invoice.Title");
            script.Append(",Invoice.IsSent");
            script.Append(",Invoice.IsCreditInvoice");
            script.Append(",Invoice.PayDate");
            script.Append(",Invoice.CreditDate");

            script.Append(" FROM Invoice ");
            script.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            // The join text begins and ends with a space, which keeps it separate from the JOIN
            // before it and the WHERE after it.
            script.Append(GetInvoiceSumScriptPart());
            script.Append("WHERE Invoice.CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            script.Append(" AND Invoice.IsCreditInvoice = 1");
            script.Append(" ORDER BY InvoiceNo DESC");

            return script.ToString();
        }

        /// <summary>
        /// Builds the single-invoice select. FreeText is bracketed because FREETEXT is a reserved
        /// word in SQL Server syntax.
        /// </summary>
        private static string GetScript(int invoiceId)
        {
            var script = new StringBuilder("SELECT InvoiceId ");
            script.Append(",VersionId");
            script.Append(",CustomerId");
            script.Append(",InvoiceNo");
            script.Append(",InvoiceDate");
            script.Append(",DueDate");
            script.Append(",PayDate");
            script.Append(",OurRef");
            script.Append(",YourRef");
            script.Append(",Address1");
            script.Append(",Address2");
            script.Append(",Address3");
            script.Append(",IsPaid");
            script.Append(",IsSent");
            script.Append(",IsCredited");
            script.Append(",[FreeText]");
            script.Append(",Title");
            script.Append(",IsCreditInvoice");
            script.Append(",OriginId");
            script.Append(" FROM Invoice ");
            script.Append("WHERE InvoiceId = ");
            script.Append(invoiceId);
            return script.ToString();
        }

        /// <summary>
        /// Appends, in order, the fixed column list, the joins, the company filter, the caller's
        /// condition, the optional exclusion and the ORDER BY. Any new condition must go before the
        /// ORDER BY.
        /// </summary>
        private static string GetSearchScript(string where, bool excludeCreditInvoices)
        {
            var script = new StringBuilder();

            script.Append("SELECT Invoice.InvoiceId");
            script.Append(",Customer.CustomerName");
            script.Append(",Invoice.InvoiceNo");
            script.Append(",Invoice.OurRef");
            script.Append(",Invoice.YourRef");
            script.Append(",Invoice.InvoiceDate");
            script.Append(",Invoice.DueDate");
            script.Append(",InvoiceSum.InvoiceSum ");
            script.Append(",Invoice.Title");
            script.Append(",Invoice.IsSent");
            script.Append(",Invoice.IsPaid");
            script.Append(",Invoice.IsCredited");
            script.Append(",Invoice.PayDate");
            script.Append(",Invoice.IsCreditInvoice");

            script.Append(" FROM Invoice ");
            script.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            script.Append(GetInvoiceSumScriptPart());
            script.Append("WHERE Invoice.CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            script.Append(" AND ");
            script.Append(where);
            // Exclusion drops both invoices that have been credited and the credit invoices
            // themselves, leaving only standing ordinary invoices.
            if (excludeCreditInvoices)
            {
                script.Append(" AND Invoice.IsCredited = 0 AND Invoice.IsCreditInvoice = 0");
            }
            script.Append(" ORDER BY InvoiceNo DESC");

            return script.ToString();
        }

        /// <summary>
        /// Same columns, joins and exclusion as the where overload, but the caller's condition is
        /// replaced by a row limit. top is written as a literal into TOP (...).
        /// </summary>
        private static string GetSearchScript(int top, bool excludeCreditInvoices)
        {
            var script = new StringBuilder("SELECT TOP (" + top + ") Invoice.InvoiceId");
            script.Append(",Customer.CustomerName");
            script.Append(",Invoice.InvoiceNo");
            script.Append(",Invoice.OurRef");
            script.Append(",Invoice.YourRef");
            script.Append(",Invoice.InvoiceDate");
            script.Append(",Invoice.DueDate");
            script.Append(",InvoiceSum.InvoiceSum ");
            script.Append(",Invoice.Title");
            script.Append(",Invoice.IsSent");
            script.Append(",Invoice.IsPaid");
            script.Append(",Invoice.IsCredited");
            script.Append(",Invoice.PayDate");
            script.Append(",Invoice.IsCreditInvoice");

            script.Append(" FROM Invoice ");
            script.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            script.Append(GetInvoiceSumScriptPart());
            script.Append("WHERE Invoice.CompanyId = " + PublicGeneral.CompanyId);

            if (excludeCreditInvoices)
            {
                script.Append(" AND Invoice.IsCredited = 0 AND Invoice.IsCreditInvoice = 0");
            }

            script.Append(" ORDER BY InvoiceNo DESC");

            return script.ToString();
        }

        /// <summary>
        /// Builds the one-invoice search query, joined to the customer and the total, and filtered
        /// on InvoiceId alone with no company condition.
        /// </summary>
        private static string GetInvoiceSearchDtoScript(int invoiceId)
        {
            var script = new StringBuilder();

            script.Append("SELECT Invoice.InvoiceId");
            script.Append(",Invoice.InvoiceDate");
            script.Append(",Invoice.DueDate");
            script.Append(",Invoice.IsPaid");
            script.Append(",Invoice.IsSent");
            script.Append(",Invoice.IsCreditInvoice");
            script.Append(",Invoice.IsCredited");
            script.Append(",Invoice.InvoiceNo");
            script.Append(",Invoice.OurRef");
            script.Append(",Invoice.YourRef");
            script.Append(",Invoice.[FreeText]");
            script.Append(",Invoice.Title");
            script.Append(",Invoice.PayDate");
            script.Append(",Invoice.CreditDate");
            script.Append(",Customer.CustomerName");
            script.Append(",Customer.CustomerId ");
            script.Append(",InvoiceSum.InvoiceSum ");

            script.Append("FROM Invoice ");
            script.Append("JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            script.Append(GetInvoiceSumScriptPart());
            script.Append("WHERE Invoice.InvoiceId = ");
            script.Append(invoiceId);

            return script.ToString();
        }

        /// <summary>
        /// Returns the LEFT JOIN that supplies each invoice's total. It is chosen on each call from
        /// CompanySetting.IsVatPrice, and is aliased InvoiceSum with a column InvoiceSum, which is
        /// why the selects read InvoiceSum.InvoiceSum. The LEFT JOIN keeps invoices that have no
        /// rows, with a NULL total.
        /// </summary>
        private static string GetInvoiceSumScriptPart()
        {
            string script;
            // In the VAT branch each row's Amount is scaled by 1 + VatValue / 100 before summing.
            // Because Vat is joined with an inner JOIN, a row whose VatId matches no Vat row drops
            // out of the total.
            if (CompanySetting.IsVatPrice)
            {
                script =
                    " LEFT JOIN (SELECT InvoiceId, SUM(Amount * (Vat.VatValue / 100 + 1)) AS InvoiceSum FROM InvoiceRow JOIN Vat ON Vat.VatId = InvoiceRow.VatId GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ";
            }
            else
            {
                // In the net branch the stored Amounts are summed as they are.
                script =
                    " LEFT JOIN (SELECT InvoiceId, SUM(Amount) AS InvoiceSum FROM InvoiceRow GROUP BY InvoiceId) AS InvoiceSum ON InvoiceSum.InvoiceId = Invoice.InvoiceId ";
            }

            return script;
        }

        private static string GetListScript()
        {
            var script = new StringBuilder("SELECT InvoiceId ");
            script.Append(",VersionId");
            script.Append(",CustomerId");
            script.Append(",InvoiceNo");
            script.Append(",InvoiceDate");
            script.Append(",DueDate");
            script.Append(",OurRef");
            script.Append(",YourRef");
            script.Append(",Address1");
            script.Append(",Address2");
            script.Append(",Address3");
            script.Append(",IsPaid");
            script.Append(",IsSent");
            script.Append(",IsCredited");
            script.Append(",[FreeText]");
            script.Append(" FROM Invoice ");
            script.Append(" WHERE CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            script.Append(" ORDER BY InvoiceId DESC");
            return script.ToString();
        }

        private static SqlCeCommand GetBookkeepingInvoiceCommand(DateTime fromDate, DateTime toDate)
        {
            var command = new SqlCeCommand();
            var script = new StringBuilder("SELECT InvoiceId ");
            script.Append(",CustomerId");
            script.Append(",InvoiceNo");
            script.Append(",InvoiceDate");
            script.Append(",DueDate");
            script.Append(",CreditDate");
            script.Append(",PayDate");
            script.Append(",IsPaid");
            script.Append(",IsSent");
            script.Append(",IsCreditInvoice");
            script.Append(" FROM Invoice ");
            // The parentheses group the two date tests, so the company condition applies to both
            // branches of the OR. BETWEEN includes both bounds, so a toDate at midnight leaves out
            // times later that day.
            script.Append("WHERE (InvoiceDate BETWEEN ");
            script.Append(@"@StartDate");
            script.Append(" AND ");
            script.Append("@EndDate");
            script.Append(" OR PayDate BETWEEN ");
            script.Append(@"@StartDate");
            script.Append(" AND ");
            script.Append("@EndDate)");
            script.Append(" AND CompanyId = ");
            script.Append(PublicGeneral.CompanyId);

            command.CommandText = script.ToString();
            command.Parameters.AddWithValue("@StartDate", fromDate);
            command.Parameters.AddWithValue("@EndDate", toDate);

            return command;

        }

        /// <summary>
        /// Unions up to three event SELECTs, with SortOrder 3 for credit invoices by InvoiceDate, 2
        /// for payments by PayDate and 1, when all is true, for ordinary invoices by InvoiceDate.
        /// Sorting on EventDate, InvoiceId and SortOrder puts an invoice issued and paid on the
        /// same day as its issue row first, then its payment. Column names come from the first
        /// SELECT, so the later SELECTs give none, and the event labels are resource strings
        /// embedded as literals.
        /// </summary>
        private static SqlCeCommand GetInvoiceEventsCommand(DateTime fromDate, DateTime toDate, bool all)
        {
            var command = new SqlCeCommand();

            var script = new StringBuilder("SELECT InvoiceId, '" + Resources.InvoiceData.String1 + "' AS InvoiceEvent, InvoiceDate AS EventDate, 3 AS SortOrder ");
            script.Append("");
            script.Append(" FROM Invoice");
            script.Append(" WHERE InvoiceDate BETWEEN ");
            script.Append(@"@StartDate");
            script.Append(" AND ");
            script.Append("@EndDate");
            script.Append(" AND IsCreditInvoice = 1");
            script.Append(" AND CompanyId = ");
            script.Append(PublicGeneral.CompanyId);

            // This branch covers payments of ordinary invoices only; credit invoices appear solely
            // through the first branch.
            script.Append(" UNION ALL");
            script.Append(" SELECT InvoiceId, '" + Resources.InvoiceData.String2 + "', PayDate, 2");
            script.Append(" FROM Invoice");
            script.Append(" WHERE PayDate BETWEEN ");
            script.Append(@"@StartDate");
            script.Append(" AND ");
            script.Append("@EndDate");
            script.Append(" AND PayDate IS NOT NULL AND IsCreditInvoice = 0");
            script.Append(" AND CompanyId = ");
            script.Append(PublicGeneral.CompanyId);

            // Issue events for ordinary invoices are added only when all is true.
            if (all)
            {
                script.Append(" UNION ALL");
                script.Append(" SELECT InvoiceId, '" + Resources.InvoiceData.String3 + "', InvoiceDate, 1");
                script.Append("FROM Invoice ");
                script.Append("WHERE InvoiceDate BETWEEN ");
                script.Append(@"@StartDate");
                script.Append(" AND ");
                script.Append("@EndDate");
                script.Append(" AND IsCreditInvoice = 0");
                script.Append(" AND CompanyId = ");
                script.Append(PublicGeneral.CompanyId);
            }

            script.Append(" ORDER BY EventDate, InvoiceId, SortOrder");

            command.CommandText = script.ToString();
            command.Parameters.AddWithValue("@StartDate", fromDate);
            command.Parameters.AddWithValue("@EndDate", toDate);

            return command;

        }

        /// <summary>
        /// The column list and the VALUES list match by position. A new column needs an entry in
        /// both lists and a matching parameter in GetInsertCommand.
        /// </summary>
        private static string InsertScript()
        {
            var script = new StringBuilder("INSERT Invoice(CustomerId ");
            script.Append(", InvoiceNo");
            script.Append(", InvoiceDate");
            script.Append(", DueDate");
            script.Append(", PayDate");
            script.Append(", Address1");
            script.Append(", Address2");
            script.Append(", Address3");
            script.Append(", IsPaid");
            script.Append(", IsSent");
            script.Append(", IsCredited");
            script.Append(", Ourref");
            script.Append(", Yourref");
            script.Append(", [FreeText]");
            script.Append(", Regname");
            script.Append(", ChgName");
            script.Append(", Regdate");
            script.Append(", Chgdate");
            script.Append(", Title");
            script.Append(", CompanyId");
            script.Append(", IsCreditInvoice");
            script.Append(", OriginId");
            script.Append(", IntegrationId");
            script.Append(")");

            script.Append(" VALUES(");
            script.Append("@CustomerId");
            script.Append(", @InvoiceNo");
            script.Append(", @InvoiceDate");
            script.Append(", @DueDate");
            script.Append(", @PayDate");
            script.Append(", @Address1");
            script.Append(", @Address2");
            script.Append(", @Address3");
            script.Append(", @IsPaid");
            script.Append(", @IsSent");
            script.Append(", @IsCredited");
            script.Append(", @OurRef");
            script.Append(", @YourRef");
            script.Append(", @FreeText");
            script.Append(", @RegName");
            script.Append(", @ChgName");
            script.Append(", @RegDate");
            script.Append(", @ChgDate");
            script.Append(", @Title");
            script.Append(", @CompanyId");
            script.Append(", @IsCreditInvoice");
            script.Append(", @OriginId");
            script.Append(", @IntegrationId");
            script.Append(")");

            return script.ToString();
        }

        /// <summary>
        /// Returns one more than the company's highest invoice number, on its own connection
        /// separate from any caller command. MAX over no rows gives DBNull, so a company's first
        /// invoice gets 1; with a maximum of 41 the result is 42.
        /// </summary>
        private static int GetNewNo()
        {
            var newInvoiceNo = 0;
            using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                var cmd = new SqlCeCommand(MaxNoScript(), connection)
                {
                    CommandType = CommandType.Text
                };

                connection.Open();
                object maxNo = cmd.ExecuteScalar();
                if (maxNo != DBNull.Value)
                {
                    int invoicNo = (int)maxNo;
                    newInvoiceNo = invoicNo + 1;
                }
                else
                {
                    newInvoiceNo = 1;
                }
            }
            return newInvoiceNo;
        }

        /// <summary>
        /// Numbering is per company, so the maximum is taken only over the current CompanyId.
        /// GetNewNo and IsLastNo both use this query.
        /// </summary>
        private static string MaxNoScript()
        {
            var script = new StringBuilder("SELECT MAX(invoiceNo) ");
            script.Append("FROM Invoice ");
            script.Append("WHERE CompanyId = ");
            script.Append(PublicGeneral.CompanyId);

            return script.ToString();
        }

        private static string SetCreditedScript()
        {
            var script = new StringBuilder("UPDATE Invoice ");
            script.Append("SET IsCredited = ");
            script.Append("@True");
            script.Append(",CreditDate = ");
            script.Append("@Date");
            script.Append(" WHERE InvoiceId = ");
            script.Append("@InvoiceId");
            return script.ToString();
        }

        /// <summary>
        /// Every placeholder here must be added as a parameter by GetUpdateCommand.
        /// </summary>
        private static string UpdateScript()
        {
            var script = new StringBuilder("UPDATE Invoice ");
            script.Append("SET InvoiceNo = ");
            script.Append("@InvoiceNo");
            script.Append(",InvoiceDate = ");
            script.Append("@InvoiceDate");
            script.Append(",DueDate = ");
            script.Append("@DueDate");
            script.Append(",PayDate = ");
            script.Append("@PayDate");
            script.Append(",OurRef = ");
            script.Append("@OurRef");
            script.Append(",YourRef = ");
            script.Append("@YourRef");
            script.Append(",Address1 = ");
            script.Append("@Address1");
            script.Append(",Address2 = ");
            script.Append("@Address2");
            script.Append(",Address3 = ");
            script.Append("@Address3");
            script.Append(",[FreeText] = ");
            script.Append("@FreeText");
            script.Append(",ChgName = ");
            script.Append("@ChgName");
            script.Append(",ChgDate = ");
            script.Append("@ChgDate");
            script.Append(",Title = ");
            script.Append("@Title");
            script.Append(",IsSent = ");
            script.Append("@IsSent");
            script.Append(",IsPaid = ");
            script.Append("@IsPaid");
            script.Append(",IsCredited = ");
            script.Append("@IsCredited");
            script.Append("  WHERE InvoiceId = ");
            script.Append("@InvoiceId");

            return script.ToString();
        }

        /// <summary>
        /// The id is concatenated into the statement as an integer.
        /// </summary>
        private static string DeleteScript(int invoiceId)
        {
            string script = @"DELETE Invoice
                    WHERE InvoiceId = " + invoiceId;
            return script;
        }

        /// <summary>
        /// Reuses the caller's command: CommandText is replaced and parameters are appended with
        /// AddWithValue without clearing, so the command has to arrive without earlier parameters
        /// of these names.
        /// </summary>
        private static SqlCeCommand GetUpdateCommand(InvoiceDto invoiceDto, SqlCeCommand transactionCommand)
        {
            if (invoiceDto.InvoiceNo == 0) //Hvis fakturanr er 0 generes nyt fakturanr
            {
                invoiceDto.InvoiceNo = GetNewNo();
            }
            SqlCeCommand command = transactionCommand;
            command.CommandText = UpdateScript();

            command.Parameters.AddWithValue("@InvoiceId", invoiceDto.InvoiceId);
            command.Parameters.AddWithValue("@InvoiceNo", invoiceDto.InvoiceNo);
            command.Parameters.AddWithValue("@InvoiceDate", invoiceDto.InvoiceDate);
            command.Parameters.AddWithValue("@DueDate", invoiceDto.DueDate);
            // Empty or null strings are stored as NULL; reading them back through ToString gives
            // "", so an empty value round-trips as empty.
            if (!string.IsNullOrEmpty(invoiceDto.Address1))
            {
                command.Parameters.AddWithValue("@Address1", invoiceDto.Address1);
            }
            else
            {
                command.Parameters.AddWithValue("@Address1", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.Address2))
            {
                command.Parameters.AddWithValue("@Address2", invoiceDto.Address2);
            }
            else
            {
                command.Parameters.AddWithValue("@Address2", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.Address3))
            {
                command.Parameters.AddWithValue("@Address3", invoiceDto.Address3);
            }
            else
            {
                command.Parameters.AddWithValue("@Address3", DBNull.Value);
            }

            if (!string.IsNullOrEmpty(invoiceDto.OurRef))
            {
                command.Parameters.AddWithValue("@OurRef", invoiceDto.OurRef);
            }
            else
            {
                command.Parameters.AddWithValue("@OurRef", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.YourRef))
            {
                command.Parameters.AddWithValue("@YourRef", invoiceDto.YourRef);
            }
            else
            {
                command.Parameters.AddWithValue("@YourRef", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.FreeText))
            {
                command.Parameters.AddWithValue("@FreeText", invoiceDto.FreeText);
            }
            else
            {
                command.Parameters.AddWithValue("@FreeText", DBNull.Value);
            }
            // ChgName is taken from invoiceDto.UserName and ChgDate from the local clock at build
            // time.
            DateTime now = DateTime.Now;
            command.Parameters.AddWithValue("@ChgName", invoiceDto.UserName);
            command.Parameters.AddWithValue("@ChgDate", now);

            command.Parameters.AddWithValue("@Title", invoiceDto.Title);
            command.Parameters.AddWithValue("@IsSent", invoiceDto.IsSent);
            command.Parameters.AddWithValue("@IsPaid", invoiceDto.IsPaid);
            // PayDate is written only while IsPaid is true; clearing IsPaid also clears PayDate to
            // NULL, even when the DTO still holds a date.
            if (invoiceDto.IsPaid)
            {
                command.Parameters.AddWithValue("@PayDate", invoiceDto.PayDate);
            }
            else
            {
                command.Parameters.AddWithValue("@PayDate", DBNull.Value);
            }
            command.Parameters.AddWithValue("@IsCredited", invoiceDto.IsCredited);

            return command;
        }

        /// <summary>
        /// Same command reuse and parameter rule as GetUpdateCommand. CompanyId comes from
        /// PublicGeneral rather than from the DTO, so a new invoice always belongs to the current
        /// company.
        /// </summary>
        private static SqlCeCommand GetInsertCommand(InvoiceDto invoiceDto, SqlCeCommand transactionCommand)
        {
            if (invoiceDto.InvoiceNo == 0) //Hvis fakturanr er 0 generes nyt fakturanr
            {
                invoiceDto.InvoiceNo = GetNewNo();
            }
            SqlCeCommand command = transactionCommand;
            command.CommandText = InsertScript();

            command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
            command.Parameters.AddWithValue("@InvoiceNo", invoiceDto.InvoiceNo);
            command.Parameters.AddWithValue("@InvoiceDate", invoiceDto.InvoiceDate);
            command.Parameters.AddWithValue("@DueDate", invoiceDto.DueDate);
            if (!string.IsNullOrEmpty(invoiceDto.Address1))
            {
                command.Parameters.AddWithValue("@Address1", invoiceDto.Address1);
            }
            else
            {
                command.Parameters.AddWithValue("@Address1", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.Address2))
            {
                command.Parameters.AddWithValue("@Address2", invoiceDto.Address2);
            }
            else
            {
                command.Parameters.AddWithValue("@Address2", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.Address3))
            {
                command.Parameters.AddWithValue("@Address3", invoiceDto.Address3);
            }
            else
            {
                command.Parameters.AddWithValue("@Address3", DBNull.Value);
            }

            if (!string.IsNullOrEmpty(invoiceDto.OurRef))
            {
                command.Parameters.AddWithValue("@OurRef", invoiceDto.OurRef);
            }
            else
            {
                command.Parameters.AddWithValue("@OurRef", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.YourRef))
            {
                command.Parameters.AddWithValue("@YourRef", invoiceDto.YourRef);
            }
            else
            {
                command.Parameters.AddWithValue("@YourRef", DBNull.Value);
            }
            if (!string.IsNullOrEmpty(invoiceDto.FreeText))
            {
                command.Parameters.AddWithValue("@FreeText", invoiceDto.FreeText);
            }
            else
            {
                command.Parameters.AddWithValue("@FreeText", DBNull.Value);
            }
            DateTime now = DateTime.Now;
            // invoiceDto.CustomerDto must be set, because its CustomerId is read here.
            command.Parameters.AddWithValue("@CustomerId", invoiceDto.CustomerDto.CustomerId);
            command.Parameters.AddWithValue("@IsPaid", invoiceDto.IsPaid);
            if (invoiceDto.IsPaid)
            {
                command.Parameters.AddWithValue("@PayDate", invoiceDto.PayDate);
            }
            else
            {
                command.Parameters.AddWithValue("@PayDate", DBNull.Value);
            }
            // Inserts always store IsCredited as 0, whatever the DTO says; crediting is done later
            // through SetCredited.
            command.Parameters.AddWithValue("@IsCredited", 0);
            // Registration and change fields receive the same user and the same now value, so a
            // new row shows identical created and changed stamps.
            command.Parameters.AddWithValue("@RegName", invoiceDto.UserName);
            command.Parameters.AddWithValue("@RegDate", now);
            command.Parameters.AddWithValue("@IsCreditInvoice", invoiceDto.IsCreditInvoice);
            // OriginId 0 is stored as NULL, and Get maps NULL back to 0.
            if (invoiceDto.OriginId == 0)
            {
                command.Parameters.AddWithValue("@OriginId", DBNull.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@OriginId", invoiceDto.OriginId);
            }
            command.Parameters.AddWithValue("@ChgName", invoiceDto.UserName);
            command.Parameters.AddWithValue("@ChgDate", now);
            command.Parameters.AddWithValue("@Title", invoiceDto.Title);
            command.Parameters.AddWithValue("@IsSent", invoiceDto.IsSent);

            // Each insert gets a new GUID as IntegrationId.
            command.Parameters.AddWithValue("@IntegrationId", Guid.NewGuid());

            return command;
        }

        private static SqlCeCommand GetEventCommand(InvoiceDto invoiceDto, PublicGeneral.EventType eventType)
        {
            var command = new SqlCeCommand();
            // eventDate starts as the default DateTime, which is DateTime.MinValue, and the switch
            // replaces it.
            DateTime eventDate = new DateTime();

            switch (eventType)
            {
                case PublicGeneral.EventType.Credit:
                    command.CommandText = SetCreditedScript();
                    eventDate = invoiceDto.CreditDate;
                    break;
            }

            command.Parameters.AddWithValue("@True", 1);
            command.Parameters.AddWithValue("@Date", eventDate);
            command.Parameters.AddWithValue("@InvoiceId", invoiceDto.InvoiceId);

            return command;

        }

        /// <summary>
        /// Builds the sales query for one selection. The selections that have a condition all leave
        /// out credited invoices and credit invoices, and the company filter is applied through
        /// Customer.CompanyId, appended after the chosen condition.
        /// </summary>
        private static SqlCeCommand GetInvoiceSalesCommand(DateTime fromDate, DateTime toDate, SalesSumsDto.InvoiceSelection selection)
        {
            string where;

            var command = new SqlCeCommand();

            switch (selection)
            {
                // InvoiceDate selection: every standing invoice dated within the range.
                case SalesSumsDto.InvoiceSelection.InvoiceDate:

                    where = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0";
                    break;
                // PaidInvoices: standing invoices whose PayDate falls within the range, whatever
                // their invoice date.
                case SalesSumsDto.InvoiceSelection.PaidInvoices:
                    where = "WHERE PayDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsCreditInvoice = 0";
                    break;
                // SentInvoices: standing invoices dated within the range that have been sent.
                case SalesSumsDto.InvoiceSelection.SentInvoices:
                    where = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsCreditInvoice = 0";
                    break;
                // UnpaidInvoices: sent invoices dated within the range that are still unpaid.
                case SalesSumsDto.InvoiceSelection.UnpaidInvoices:
                    where = "WHERE InvoiceDate BETWEEN @StartDate AND @EndDate AND IsCredited = 0 AND IsSent = 1 AND IsPaid = 0 AND IsCreditInvoice = 0";
                    break;
                default:
                    where = string.Empty;
                    break;
            }

            var script = new StringBuilder("SELECT InvoiceId ");
            script.Append(",Customer.CustomerId");
            script.Append(",InvoiceNo");
            script.Append(",InvoiceDate");
            script.Append(",DueDate");
            script.Append(",CreditDate");
            script.Append(",PayDate");
            script.Append(",IsPaid");
            script.Append(",IsSent");
            script.Append(",IsCredited");
            script.Append(" FROM Invoice ");
            script.Append(" JOIN Customer ON Customer.CustomerId = Invoice.CustomerId ");
            script.Append(where);
            script.Append(" AND Customer.CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            script.Append(" ORDER BY Customer.CustomerId");


            command.CommandText = script.ToString();
            command.Parameters.AddWithValue("@StartDate", fromDate);
            command.Parameters.AddWithValue("@EndDate", toDate);

            return command;
        }


    }
}
