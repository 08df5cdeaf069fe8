/*
 * Reads and writes rows of the Customer table in a SQL Server Compact database, mapping them to
 * CustomerDto, CustomerSearchDto and IdNoDto objects. Each public method opens its own
 * SqlCeConnection from PublicGeneral.ConnectionString, except CustomerExists, which takes the
 * connection string as an argument. Each method disposes its connection before returning. The
 * queries are built as text by the private script helpers further down. Most of them embed ids and
 * PublicGeneral.CompanyId directly, so results are limited to the current company. Insert and
 * Update instead use parameterised commands from GetInsertCommand and GetUpdateCommand, and both
 * assign a fresh customer number through GetNewNo when the DTO carries -1.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Data
{
    /// <summary>
    /// Klass för inläsning av kunder
    /// </summary>
    public static class CustomerData
    {
        #region Querys

        /// <summary>
        /// Hämta en kund utifrån ett kundid
        /// </summary>
        /// <param name="customerId">Id på kunden</param>
        /// <returns><see cref="CustomerDto"/></returns>
        public static CustomerDto Get(int customerId)
        {
            // Stays null unless the query returns a row, so callers must handle a null result for
            // an unknown id.
            CustomerDto customerDto = null;

            // The using block disposes the connection, and with it the open reader, even when a
            // cast below throws.
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // GetScript filters on CustomerId only and not on CompanyId, so any customer id
                // can be read whatever the current company is.
                SqlCeCommand command = new SqlCeCommand(GetScript(customerId), connection);
                command.CommandType = CommandType.Text;

                connection.Open();

                SqlCeDataReader reader = command.ExecuteReader();
                
                // Each returned row replaces the previous DTO, so if several rows came back the
                // last one would be the one returned.
                while (reader.Read())
                {
                    customerDto = new CustomerDto();

                    // The direct casts need non-NULL values of exactly these types; a NULL
                    // CustomerId, CustomerNo or Terms column gives DBNull here and the cast throws
                    // InvalidCastException.
                    customerDto.CustomerId = (int)reader["CustomerId"];
                    customerDto.CustomerNo = (int)reader["CustomerNo"];
                    // DBNull.ToString() returns an empty string, so NULL text columns arrive as ""
                    // rather than null. This mirrors the insert and update commands, which store
                    // "" as NULL.
                    customerDto.CustomerName = reader["CustomerName"].ToString();
                    customerDto.Address1 = reader["Address1"].ToString();
                    customerDto.Address2 = reader["Address2"].ToString();
                    customerDto.Address3 = reader["Address3"].ToString();
                    customerDto.OurRef = reader["OurRef"].ToString();
                    customerDto.YourRef = reader["YourRef"].ToString();
                    customerDto.Tel = reader["Tel"].ToString();
                    customerDto.Email = reader["EMail"].ToString();
                    customerDto.Terms = (int)reader["Terms"];
                    customerDto.Note = reader["Note"].ToString();
                    // Discount is unboxed as decimal, so the column must hold a decimal value; a
                    // NULL here throws just like the integer casts above.
                    customerDto.Discount = (decimal)reader["Discount"];
                    customerDto.FreeText = reader["FreeText"].ToString();
                    customerDto.IdentityNo = reader["IdentityNo"].ToString();
                }
            }

            // Null when no row matched customerId.
            return customerDto;
        }

        /// <summary>
        /// Hämta en <see cref="CustomerSearchDto"/> utifrån ett <paramref name="customerId"/>
        /// </summary>
        /// <param name="customerId">Id på kunden</param>
        /// <returns><see cref="CustomerSearchDto"/></returns>
        public static CustomerSearchDto GetCustomerSearchDto(int customerId)
        {
            // Created before the query, so an unknown id returns an empty DTO rather than null,
            // unlike Get.
            CustomerSearchDto customerSearchDto = new CustomerSearchDto();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(GetCustomerSearchDtoScript(customerId), connection);
                command.CommandType = CommandType.Text;

                connection.Open();

                SqlCeDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Convert.ToInt32 is used instead of a cast, so any numeric column type is
                    // accepted here; a NULL still throws because DBNull cannot be converted.
                    customerSearchDto.CustomerId = Convert.ToInt32(reader["CustomerId"]);
                    customerSearchDto.CustomerName = reader["CustomerName"].ToString();
                    // CustomerNo and, further down, Terms are stored as strings in the search DTO,
                    // so NULL values become "" instead of throwing.
                    customerSearchDto.CustomerNo = reader["CustomerNo"].ToString();
                    customerSearchDto.Address1 = reader["Address1"].ToString();
                    customerSearchDto.Address2 = reader["Address2"].ToString();
                    customerSearchDto.Address3 = reader["Address3"].ToString();
                    customerSearchDto.OurRef = reader["OurRef"].ToString();
                    customerSearchDto.YourRef = reader["YourRef"].ToString();
                    customerSearchDto.Tel = reader["Tel"].ToString();
                    customerSearchDto.Email = reader["EMail"].ToString();
                    customerSearchDto.Terms = reader["Terms"].ToString();
                    customerSearchDto.IdentityNo = reader["IdentityNo"].ToString();
                }
            }

            // Holds the last row read, or the untouched new DTO if the id was not found.
            return customerSearchDto;
        }

        /// <summary>
        /// Kollar om det finns någon kund sparad
        /// </summary>
        /// <param name="connectionString">Anslutningssträng som skall användas</param>
        /// <returns><c>true</c> om det finns någon kund sparad, annars <c>false</c></returns>
        public static bool CustomerExists(string connectionString)
        {
            // Becomes true only when the count is above zero.
            bool customerExists = false;

            // Uses the connection string passed in rather than PublicGeneral.ConnectionString, so
            // a database can be checked before it is made the current one.
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                // Counts every row in Customer, across all companies.
                SqlCeCommand command = new SqlCeCommand("SELECT COUNT(*) FROM Customer", connection);
                command.CommandType = CommandType.Text;

                connection.Open();

                // COUNT(*) comes back from ExecuteScalar boxed as an int, which is why the direct
                // cast works; an empty table gives 0 and the method returns false.
                if ((int)command.ExecuteScalar() > 0)
                {
                    customerExists = true;
                }
            }

            return customerExists;
        }

        /// <summary>
        /// Hämta kundens för sökning på kunder
        /// </summary>
        /// <param name="where">Sökvillkoret</param>
        /// <returns>Lista med <see cref="CustomerSearchDto"/></returns>
        public static IList<CustomerSearchDto> GetSearch(string where)
        {
            // Returned as is, possibly empty, when the query cannot be executed.
            IList<CustomerSearchDto> customers = new List<CustomerSearchDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The where text is inserted verbatim after "AND" by GetSearchScript, so it must
                // be a complete SQL boolean expression over the Customer columns.
                SqlCeCommand command = new SqlCeCommand(GetSearchScript(where), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;
                // Only ExecuteReader is guarded, so a malformed where expression ends here; errors
                // while reading rows below still propagate.
                try
                {
                    reader = command.ExecuteReader();
                }
                catch (Exception)
                {
                    // Any exception, not only SqlCeException, is swallowed, and the caller gets an
                    // empty list with no sign that the query failed.
                    return customers;
                }


                // Rows arrive ordered by CustomerName, and the list keeps that order.
                while (reader.Read())
                {
                    CustomerSearchDto customerSearchDto = new CustomerSearchDto();

                    customerSearchDto.CustomerId = Convert.ToInt32(reader["CustomerId"]);
                    customerSearchDto.CustomerName = reader["CustomerName"].ToString();
                    customerSearchDto.CustomerNo = reader["CustomerNo"].ToString();
                    customerSearchDto.Address1 = reader["Address1"].ToString();
                    customerSearchDto.Address2 = reader["Address2"].ToString();
                    customerSearchDto.Address3 = reader["Address3"].ToString();
                    customerSearchDto.OurRef = reader["OurRef"].ToString();
                    customerSearchDto.YourRef = reader["YourRef"].ToString();
                    customerSearchDto.Tel = reader["Tel"].ToString();
                    customerSearchDto.Email = reader["EMail"].ToString();
                    customerSearchDto.Terms = reader["Terms"].ToString();
                    customerSearchDto.IdentityNo = reader["IdentityNo"].ToString();
                    // A new DTO is created per row, so the list entries are independent objects.
                    customers.Add(customerSearchDto);
                }
            }
            return customers;
        }

        /// <summary>
        /// Hämta kundens för sökning på kunder
        /// </summary>
        /// <param name="top">Antal rader</param>
        /// <returns>Lista med <see cref="CustomerSearchDto"/></returns>
        public static IList<CustomerSearchDto> GetSearch(int top)
        {
            IList<CustomerSearchDto> customers = new List<CustomerSearchDto>();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // top is written into the SQL as TOP (n), so it must be a non-negative integer
                // that SQL Server Compact accepts for TOP.
                SqlCeCommand command = new SqlCeCommand(GetSearchScript(top), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;
                try
                {
                    // Same guard as the other overload: a failing execution returns an empty list
                    // instead of throwing.
                    reader = command.ExecuteReader();
                }
                catch (Exception)
                {
                    // Returned empty when execution fails.
                    return customers;
                }


                // Yields at most top rows, the first ones by CustomerName within the current
                // company.
                while (reader.Read())
                {
                    CustomerSearchDto customerSearchDto = new CustomerSearchDto();

                    customerSearchDto.CustomerId = Convert.ToInt32(reader["CustomerId"]);
                    customerSearchDto.CustomerName = reader["CustomerName"].ToString();
                    customerSearchDto.CustomerNo = reader["CustomerNo"].ToString();
                    customerSearchDto.Address1 = reader["Address1"].ToString();
                    customerSearchDto.Address2 = reader["Address2"].ToString();
                    customerSearchDto.Address3 = reader["Address3"].ToString();
                    customerSearchDto.OurRef = reader["OurRef"].ToString();
                    customerSearchDto.YourRef = reader["YourRef"].ToString();
                    customerSearchDto.Tel = reader["Tel"].ToString();
                    customerSearchDto.Email = reader["EMail"].ToString();
                    customerSearchDto.Terms = reader["Terms"].ToString();
                    customerSearchDto.IdentityNo = reader["IdentityNo"].ToString();
                    customers.Add(customerSearchDto);
                }
            }
            return customers;
        }

        /// <summary>
        /// Hämta en lista med kunder
        /// </summary>
        /// <returns>Lista med <see cref="CustomerDto"/></returns>
        public static IList<CustomerDto> GetList()
        {
            // Unlike the search methods, there is no try/catch, so any query or cast failure
            // propagates to the caller.
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(GetListScript(), connection);
                command.CommandType = CommandType.Text;

                // Built in the order given by GetListScript, which sorts by CustomerName; the
                // duplicate check below relies on that sort placing equal names next to each
                // other.
                IList<CustomerDto> customers = new List<CustomerDto>();
                CustomerDto customerDto;
                // Name of the previous row, used to detect runs of equal names.
                string lastCustomer = string.Empty;
                connection.Open();


                SqlCeDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    customerDto = new CustomerDto();
                    customerDto.CustomerId = (int)reader["CustomerId"];
                    customerDto.CustomerNo = (int)reader["CustomerNo"];
                    customerDto.CustomerName = reader["CustomerName"].ToString();
                    // Marks both the current and the previous customer when two consecutive rows
                    // share exactly the same name, using a case-sensitive string comparison. For
                    // the names A, B, B, C the second and third entries are marked; for B, B, B
                    // all three are marked, and the middle one gets SetDouble twice. The Count
                    // check stops the first row from matching the initial empty lastCustomer.
                    if (customers.Count > 0 && lastCustomer == customerDto.CustomerName)
                    {
                        customerDto.SetDouble();
                        // The previous entry is still the last element of the list, because the
                        // current DTO is only added at the end of the loop body.
                        customers[customers.Count - 1].SetDouble();
                    }

                    // Updated before the remaining columns are read, so a cast failure further
                    // down cannot affect the comparison that has already been made.
                    lastCustomer = customerDto.CustomerName;
                    customerDto.Address1 = reader["Address1"].ToString();
                    customerDto.Address2 = reader["Address2"].ToString();
                    customerDto.Address3 = reader["Address3"].ToString();
                    customerDto.OurRef = reader["OurRef"].ToString();
                    customerDto.YourRef = reader["YourRef"].ToString();
                    customerDto.Tel = reader["Tel"].ToString();
                    customerDto.Email = reader["EMail"].ToString();
                    customerDto.Terms = (int)reader["Terms"];
                    customerDto.Note = reader["Note"].ToString();
                    customerDto.Discount = (decimal)reader["Discount"];
                    customerDto.FreeText = reader["FreeText"].ToString();
                    customerDto.IdentityNo = reader["IdentityNo"].ToString();
                    // Added after all of its fields are set, so customers[Count - 1] always refers
                    // to a fully filled previous row.
                    customers.Add(customerDto);
                }

                // Returned inside the using block; the connection is still disposed when the
                // method leaves.
                return customers;
            }
        }

        /// <summary>
        /// Hämtar ett nytt unikt nummer för en kund
        /// </summary>
        /// <returns>Ett nytt nummer för en kund</returns>
        private static int GetNewNo()
        {
            // Result is one more than the highest existing customer number in the current company,
            // or 1 if there is none.
            int newNo = 0;

            // Opens a connection of its own, separate from the caller's, so it can be called while
            // building a command for a connection that is not yet open.
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(NewNoScript(), connection);
                command.CommandType = CommandType.Text;

                connection.Open();

                // MAX over no rows returns NULL, which ExecuteScalar reports as DBNull.Value.
                object res = command.ExecuteScalar();

                if (res != DBNull.Value)
                {
                    // Example: if the company's highest CustomerNo is 41, the new number is 42.
                    // The cast assumes the column comes back as an int.
                    newNo = ((int)res) + 1;
                }
                else
                {
                    // No customers yet in this company, so numbering starts at 1.
                    newNo = 1;
                }
            }

            return newNo;
        } 

        #endregion

        #region CRUD

        /// <summary>
        /// Sparar en kund
        /// </summary>
        /// <param name="customerDto"><see cref="CustomerDto"/></param>
        /// <returns><see cref="IdNoDto"/> med det nya id och nummer</returns>
        public static IdNoDto Insert(CustomerDto customerDto)
        {
            // Filled with the identity of the inserted row and the customer number stored for it.
            IdNoDto idNo = new IdNoDto();

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // GetInsertCommand may replace a CustomerNo of -1 on the caller's DTO with a
                // number from GetNewNo, which runs on its own connection before this one is
                // opened.
                SqlCeCommand command = GetInsertCommand(customerDto, connection);
                connection.Open();
                // Prepare needs the connection to be open, which is why it follows Open.
                command.Prepare();
                // If this insert fails, the exception propagates and no IdNoDto is returned.
                command.ExecuteNonQuery();

                // @@IDENTITY is tracked per connection, so it must run on the same open connection
                // right after the insert to return the id of the new row. The command object is
                // reused, keeping its parameters.
                command.CommandText = "SELECT @@IDENTITY AS NewId";
                idNo.Id = Convert.ToInt32(command.ExecuteScalar());

                // Reads back the number that was actually stored, which is either the caller's
                // value or the one assigned by GetNewNo.
                command.CommandText = "SELECT CustomerNo From Customer WHERE CustomerId = " + idNo.Id.ToString();
                idNo.No = Convert.ToInt32(command.ExecuteScalar());
            }

            // Both Id and No come from the database, not from the DTO passed in.
            return idNo;
        }

        /// <summary>
        /// Uppdaterar en kund
        /// </summary>
        /// <param name="customerDto"><see cref="CustomerDto"/></param>
        /// <returns><c>true</c> om uppdateringen lyckades, annars <c>false</c></returns>
        public static bool Update(CustomerDto customerDto)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // Also assigns a new customer number through GetNewNo when CustomerNo is -1,
                // changing the caller's DTO.
                SqlCeCommand command = GetUpdateCommand(customerDto, connection);

                connection.Open();
                command.Prepare();
                // The affected row count is ignored, so an update that matches no CustomerId is
                // not detected.
                command.ExecuteNonQuery();
            }

            // Always true when no exception was thrown; failures surface as exceptions, not as
            // false.
            return true;
        }

        /// <summary>
        /// Tar bort en kund
        /// </summary>
        /// <param name="customerId">Kundens id</param>
        /// <returns><c>true</c> om kunden kunde tas bort. <c>False</c> vid fel</returns>
        public static bool Delete(int customerId)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The id is embedded in the text by DeleteScript, and the delete is not limited by
                // CompanyId.
                SqlCeCommand command = new SqlCeCommand(DeleteScript(customerId), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                try
                {
                    // The row count is ignored, so deleting an id that does not exist still
                    // returns true.
                    command.ExecuteNonQuery();
                }
                catch (SqlCeException)
                {
                    // Only SqlCeException is turned into false; any other exception type
                    // propagates.
                    return false;
                }
            }

            // Reached when the statement ran without a SqlCeException.
            return true;
        }

        /// <summary>
        /// Kollar om ett nummer är upptaget.
        /// </summary>
        /// <param name="customerNo">Kundnumret</param>
        /// <returns>True om det redan finns en kund med det ifyllda kundnumret</returns>
        public static bool CheckCustomerNoExists(int customerNo)
        {
            // Default false...
            bool exists = false;

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                // The check is limited to the current company, so the same number may already
                // exist under another CompanyId.
                SqlCeCommand command = new SqlCeCommand(GetNoExistsScript(customerNo), connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                SqlCeDataReader reader;

                // Not wrapped in try/catch, so a query failure propagates instead of returning
                // false.
                reader = command.ExecuteReader();


                while (reader.Read())
                {
                    // Ojdå, det finns en kund med valt kundnummer.
                    exists = true;
                    // One row is enough to answer the question, so reading stops at the first
                    // match.
                    break;
                }
            }
            // The reader is disposed with the connection when the using block ends.
            return exists;
        }

        #endregion

        #region Scripts

        /// <summary>
        /// Builds a SELECT for customers with the given number in the current company. Example:
        /// customerNo 42 with CompanyId 5 gives "SELECT * FROM Customer WHERE CustomerNo = 42 AND
        /// CompanyId = 5".
        /// </summary>
        private static string GetNoExistsScript(int customerNo)
        {
            StringBuilder script = new StringBuilder("SELECT * FROM Customer ");
            script.Append("WHERE CustomerNo = ");
            script.Append(customerNo);
            script.Append(" AND CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            return script.ToString();
        }

        /// <summary>
        /// Builds the query whose scalar result GetNewNo uses as the highest existing number for
        /// the current company.
        /// </summary>
        private static string NewNoScript()
        {
            StringBuilder script = new StringBuilder("SELECT MAX(customerNo) ");
            script.Append("FROM Customer ");
            script.Append("WHERE CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            return script.ToString();
        }

        /// <summary>
        /// Hämta sökvillkoret för kundsökningen
        /// </summary>
        /// <param name="where">Sökvillkoret</param>
        /// <returns>Script</returns>
        private static string GetSearchScript(string where)
        {
            // Column names here must match those read by the GetSearch and GetCustomerSearchDto
            // mapping code.
            StringBuilder script = new StringBuilder("SELECT CustomerId");
            script.Append(",CustomerName");
            script.Append(",CustomerNo");
            script.Append(",Address1");
            script.Append(",Address2");
            script.Append(",Address3");
            script.Append(",OurRef");
            script.Append(",YourRef");
            script.Append(",Tel");
            script.Append(",EMail");
            script.Append(",Terms");
            script.Append(",IdentityNo");
            script.Append(" FROM Customer");
            // The company filter comes first and the caller's condition is ANDed onto it.
            script.Append(" WHERE CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            script.Append(" AND ");
            // Inserted with no parentheses around it. Example: "CustomerName LIKE 'A%'" with
            // CompanyId 5 gives "... WHERE CompanyId = 5 AND CustomerName LIKE 'A%' ORDER BY
            // CustomerName".
            script.Append(where);
            // Sorting by name fixes the order of the returned list.
            script.Append(" ORDER BY CustomerName");
            return script.ToString();
        }

        /// <summary>
        /// Hämta sökvillkoret för kundsökningen
        /// </summary>
        /// <param name="top">Antal rader</param>
        /// <returns>Scriptet</returns>
        private static string GetSearchScript(int top)
        {
            // Example: top 10 gives "SELECT TOP (10) Customer.CustomerId,..." followed by the
            // company filter and ordering by CustomerName.
            StringBuilder script = new StringBuilder("SELECT TOP (");
            script.Append(top.ToString());
            script.Append(") ");
            script.Append("Customer.CustomerId");
            script.Append(",Customer.CustomerName");
            script.Append(",Customer.CustomerNo");
            script.Append(",Customer.Address1");
            script.Append(",Customer.Address2");
            script.Append(",Customer.Address3");
            script.Append(",Customer.OurRef");
            script.Append(",Customer.YourRef");
            script.Append(",Customer.Tel");
            script.Append(",Customer.EMail");
            script.Append(",Customer.Terms");
            script.Append(",Customer.Note");
            script.Append(",IdentityNo");
            script.Append(" FROM Customer");
            script.Append(" WHERE CompanyId = ");
            script.Append(PublicGeneral.CompanyId);
            // With TOP, this ordering decides which rows are kept, namely the first ones
            // alphabetically by name.
            script.Append(" ORDER BY CustomerName");
            return script.ToString();
        }

        /// <summary>
        /// Hämta scriptet för en <see cref="CustomerSearchDto"/>
        /// </summary>
        /// <param name="customerId">Id på kunden</param>
        /// <returns>Scriptet</returns>
        private static string GetCustomerSearchDtoScript(int customerId)
        {
            // Filters on CustomerId only, so at most the rows carrying that id are returned,
            // regardless of company.
            StringBuilder script = new StringBuilder();
            script.Append("SELECT Customer.CustomerId");
            script.Append(",Customer.CustomerName");
            script.Append(",Customer.CustomerNo");
            script.Append(",Customer.Address1");
            script.Append(",Customer.Address2");
            script.Append(",Customer.Address3");
            script.Append(",Customer.OurRef");
            script.Append(",Customer.YourRef");
            script.Append(",Customer.Tel");
            script.Append(",Customer.EMail");
            script.Append(",Customer.Terms");
            script.Append(",Customer.Note");
            script.Append(",Customer.IdentityNo");
            script.Append(" FROM Customer");
            script.Append(" WHERE CustomerId = ");
            script.Append(customerId.ToString());

            return script.ToString();
        }

        /// <summary>
        /// Hämta scriptet för en kund
        /// </summary>
        /// <param name="customerId">Kundid på den kund som skall hämtas</param>
        /// <returns>Scriptet</returns>
        private static string GetScript(int customerId)
        {
            // Verbatim string, so the line breaks and indentation become part of the SQL, which
            // the parser treats as whitespace. The id is appended as text at the end.
            return @"SELECT CustomerId
                    ,CustomerNo
                    ,CustomerName
                    ,Address1
                    ,Address2
                    ,Address3
                    ,OurRef
                    ,YourRef
                    ,Tel
                    ,EMail
                    ,Terms
                    ,Note
                    ,Discount
                    ,[FreeText]
                    ,IdentityNo
                    FROM Customer
                    WHERE CustomerId = " + customerId;
        }

        /// <summary>
        /// Hämta scriptet för listan med kunder
        /// </summary>
        /// <returns>Script</returns>
        private static string GetListScript()
        {
            // Selects every column that GetList maps, including Note, Discount and FreeText, which
            // the search scripts leave out.
            StringBuilder sqlCommand = new StringBuilder("SELECT CustomerId");
            sqlCommand.Append(", CustomerNo");
            sqlCommand.Append(", CustomerName");
            sqlCommand.Append(", Address1");
            sqlCommand.Append(", Address2");
            sqlCommand.Append(", Address3");
            sqlCommand.Append(", OurRef");
            sqlCommand.Append(", YourRef");
            sqlCommand.Append(", Tel");
            sqlCommand.Append(", EMail");
            sqlCommand.Append(", Terms");
            sqlCommand.Append(", Note");
            sqlCommand.Append(", Discount");
            sqlCommand.Append(", [FreeText]");
            sqlCommand.Append(", IdentityNo");
            sqlCommand.Append(" FROM Customer");
            sqlCommand.Append(" WHERE CompanyId = ");
            sqlCommand.Append(PublicGeneral.CompanyId);
            // GetList's duplicate marking depends on this sort placing equal names next to each
            // other.
            sqlCommand.Append(" ORDER BY CustomerName");
            return sqlCommand.ToString();
        }

        /// <summary>
        /// Hämta scriptet för att spara en kund
        /// </summary>
        /// <returns>Scriptet</returns>
        private static string InsertScript()
        {
            // Each column listed here pairs by position with the VALUES list below, and every
            // parameter must be added by GetInsertCommand.
            StringBuilder script = new StringBuilder("INSERT Customer (");
            script.Append("CustomerNo");
            script.Append(", CustomerName");
            script.Append(", Address1");
            script.Append(", Address2");
            script.Append(", Address3");
            script.Append(", OurRef");
            script.Append(", YourRef");
            script.Append(", Tel");
            script.Append(", EMail");
            script.Append(", Terms");
            script.Append(", Note");
            script.Append(", CompanyId");
            script.Append(", Discount");
            script.Append(", [FreeText]");
            // Filled with a fresh Guid for each insert; GetUpdateCommand never sets it, so the
            // value stays unchanged after later updates.
            script.Append(", IntegrationId");
            script.Append(", IdentityNo");
            script.Append(")");
            script.Append("VALUES(");
            script.Append("@CustomerNo");
            script.Append(",@CustomerName");
            script.Append(",@Address1");
            script.Append(",@Address2");
            script.Append(",@Address3");
            script.Append(",@OurRef");
            script.Append(",@YourRef");
            script.Append(",@Tel");
            script.Append(",@Email");
            script.Append(",@Terms");
            script.Append(",@Note");
            script.Append(",@CompanyId");
            script.Append(",@Discount");
            script.Append(",@FreeText");
            script.Append(",@IntegrationId");
            script.Append(",@IdentityNo");
            script.Append(")");
            return script.ToString();
        }

        /// <summary>
        /// Creates a command on the given connection without opening it, which lets Insert open the
        /// connection and prepare the command afterwards.
        /// </summary>
        private static SqlCeCommand GetInsertCommand(CustomerDto customerDto, SqlCeConnection connection)
        {
            // -1 is the value that asks for an automatic number. The new number is written into
            // the caller's DTO, so the caller sees it even if the insert later fails.
            if (customerDto.CustomerNo == -1)
            {
                customerDto.CustomerNo = GetNewNo();
            }

            SqlCeCommand command = connection.CreateCommand();
            command.CommandText = InsertScript();
            // The row is tied to the current company from PublicGeneral, not to any value carried
            // by the DTO.
            command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
            command.Parameters.AddWithValue("@CustomerNo", customerDto.CustomerNo);
            // CustomerName is passed as is, with no empty-to-NULL conversion, unlike the optional
            // text fields below.
            command.Parameters.AddWithValue("@CustomerName", customerDto.CustomerName);

            // Null or empty optional text is stored as NULL. Reading it back with ToString gives
            // "", so an empty field round-trips as "".
            if (!String.IsNullOrEmpty(customerDto.Address1))
            {
                command.Parameters.AddWithValue("@Address1", customerDto.Address1);
            }
            else
            {
                command.Parameters.AddWithValue("@Address1", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Address2))
            {
                command.Parameters.AddWithValue("@Address2", customerDto.Address2);
            }
            else
            {
                command.Parameters.AddWithValue("@Address2", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Address3))
            {
                command.Parameters.AddWithValue("@Address3", customerDto.Address3);
            }
            else
            {
                command.Parameters.AddWithValue("@Address3", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.OurRef))
            {
                command.Parameters.AddWithValue("@OurRef", customerDto.OurRef);
            }
            else
            {
                command.Parameters.AddWithValue("@OurRef", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.YourRef))
            {
                command.Parameters.AddWithValue("@YourRef", customerDto.YourRef);
            }
            else
            {
                command.Parameters.AddWithValue("@YourRef", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Tel))
            {
                command.Parameters.AddWithValue("@Tel", customerDto.Tel);
            }
            else
            {
                command.Parameters.AddWithValue("@Tel", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Email))
            {
                command.Parameters.AddWithValue("@Email", customerDto.Email);
            }
            else
            {
                command.Parameters.AddWithValue("@Email", DBNull.Value);
            }

            // Terms and Discount are value fields on the DTO and are always written as they are,
            // including zero.
            command.Parameters.AddWithValue("@Terms", customerDto.Terms);

            if (!String.IsNullOrEmpty(customerDto.Note))
            {
                command.Parameters.AddWithValue("@Note", customerDto.Note);
            }
            else
            {
                command.Parameters.AddWithValue("@Note", DBNull.Value);
            }


            command.Parameters.AddWithValue("@Discount", customerDto.Discount);

            if (!String.IsNullOrEmpty(customerDto.FreeText))
            {
                command.Parameters.AddWithValue("@FreeText", customerDto.FreeText);
            }
            else
            {
                command.Parameters.AddWithValue("@FreeText", DBNull.Value);
            }

            // A new Guid is generated for every insert, so two inserts of the same DTO get
            // different IntegrationId values.
            command.Parameters.AddWithValue("@IntegrationId", Guid.NewGuid());

            if (!String.IsNullOrEmpty(customerDto.IdentityNo))
            {
                command.Parameters.AddWithValue("@IdentityNo", customerDto.IdentityNo);
            }
            else
            {
                command.Parameters.AddWithValue("@IdentityNo", DBNull.Value);
            }            

            // The command's connection is the one passed in, which is still closed at this point.
            return command;
        }

        private static SqlCeCommand GetUpdateCommand(CustomerDto customerDto, SqlCeConnection connection)
        {
            // Same -1 rule as for insert; the caller's DTO gets the new number.
            if (customerDto.CustomerNo == -1)
            {
                customerDto.CustomerNo = GetNewNo();
            }

            SqlCeCommand command = connection.CreateCommand();
            command.CommandText = UpdateScript();
            // Identifies the row to update; CustomerId itself is never changed.
            command.Parameters.AddWithValue("@CustomerId", customerDto.CustomerId);
            command.Parameters.AddWithValue("@CustomerNo", customerDto.CustomerNo);
            command.Parameters.AddWithValue("@CustomerName", customerDto.CustomerName);

            if (!String.IsNullOrEmpty(customerDto.Address1))
            {
                command.Parameters.AddWithValue("@Address1", customerDto.Address1);
            }
            else
            {
                command.Parameters.AddWithValue("@Address1", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Address2))
            {
                command.Parameters.AddWithValue("@Address2", customerDto.Address2);
            }
            else
            {
                command.Parameters.AddWithValue("@Address2", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Address3))
            {
                command.Parameters.AddWithValue("@Address3", customerDto.Address3);
            }
            else
            {
                command.Parameters.AddWithValue("@Address3", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.OurRef))
            {
                command.Parameters.AddWithValue("@OurRef", customerDto.OurRef);
            }
            else
            {
                command.Parameters.AddWithValue("@OurRef", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.YourRef))
            {
                command.Parameters.AddWithValue("@YourRef", customerDto.YourRef);
            }
            else
            {
                command.Parameters.AddWithValue("@YourRef", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Tel))
            {
                command.Parameters.AddWithValue("@Tel", customerDto.Tel);
            }
            else
            {
                command.Parameters.AddWithValue("@Tel", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.Email))
            {
                command.Parameters.AddWithValue("@Email", customerDto.Email);
            }
            else
            {
                command.Parameters.AddWithValue("@Email", DBNull.Value);
            }

            command.Parameters.AddWithValue("@Terms", customerDto.Terms);

            if (!String.IsNullOrEmpty(customerDto.Note))
            {
                command.Parameters.AddWithValue("@Note", customerDto.Note);
            }
            else
            {
                command.Parameters.AddWithValue("@Note", DBNull.Value);
            }

            command.Parameters.AddWithValue("@Discount", customerDto.Discount);

            if (!String.IsNullOrEmpty(customerDto.FreeText))
            {
                command.Parameters.AddWithValue("@FreeText", customerDto.FreeText);
            }
            else
            {
                command.Parameters.AddWithValue("@FreeText", DBNull.Value);
            }

            if (!String.IsNullOrEmpty(customerDto.IdentityNo))
            {
                command.Parameters.AddWithValue("@IdentityNo", customerDto.IdentityNo);
            }
            else
            {
                command.Parameters.AddWithValue("@IdentityNo", DBNull.Value);
            }            

            // Returned unopened; Update opens the connection and prepares the command.
            return command;
        }

        /// <summary>
        /// Sets every editable column from parameters and leaves CompanyId and IntegrationId alone.
        /// </summary>
        private static string UpdateScript()
        {
            StringBuilder script = new StringBuilder("UPDATE Customer ");
            script.Append("SET ");
            script.Append("CustomerNo = ");
            script.Append("@CustomerNo");
            script.Append(",CustomerName = ");
            script.Append("@CustomerName");
            script.Append(",Address1 = ");
            script.Append("@Address1");
            script.Append(",Address2 = ");
            script.Append("@Address2");
            script.Append(",Address3 = ");
            script.Append("@Address3");
            script.Append(",OurRef = ");
            script.Append("@OurRef");
            script.Append(",YourRef = ");
            script.Append("@YourRef");
            script.Append(",Tel = ");
            script.Append("@Tel");
            script.Append(",EMail = ");
            script.Append("@EMail");
            script.Append(",Terms = ");
            script.Append("@Terms");
            script.Append(",Note = ");
            script.Append("@Note");
            script.Append(",Discount = ");
            script.Append("@Discount");
            script.Append(",[FreeText] = ");
            script.Append("@FreeText");
            // Bracketed like [FreeText]; the brackets only quote the column name.
            script.Append(",[IdentityNo] = ");
            script.Append("@IdentityNo");
            // Matches on CustomerId alone, so the update is not limited to the current company.
            script.Append(" WHERE CustomerId = ");
            script.Append("@CustomerId");
            return script.ToString();
        }


        private static string DeleteScript(int customerId)
        {
            // Example: id 17 gives "DELETE Customer WHERE CustomerId = 17"; the FROM keyword is
            // optional in this form.
            return "DELETE Customer WHERE CustomerId = " + customerId.ToString();
        }

        #endregion
    }
}
