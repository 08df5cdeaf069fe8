/*
 * Reads and edits the VAT rates in the Vat table. GetList and Get each open their own connection
 * and map rows to VatDto. GetSortOrder gives the next sort position, and CheckInUse reports
 * whether InvoiceRow or Item refers to a rate. Save applies deletions, then inserts, then
 * sort-order updates inside one transaction. It shares a single SqlCeCommand whose text and
 * parameters Delete, Insert and SetUpdateCommand rewrite in turn, and any exception rolls the
 * batch back and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Data
{
    public static class VatData
    {
        /// <summary>
        /// Returns the current company's rates plus any row with VatId -1 whatever its company,
        /// ordered by SortOrder. An empty result gives an empty list, not null.
        /// </summary>
        public static IList<VatDto> GetList()
        {
            SqlCeDataReader reader;

            IList<VatDto> vatList = new List<VatDto>();

            using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(GetListScript(), conn);
                command.CommandType = System.Data.CommandType.Text;

                conn.Open();

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    VatDto vat = new VatDto();
                    vat.VatId = (int)reader["VatId"];
                    vat.VatValue = (decimal)reader["VatValue"];
                    vat.SortOrder = (int)reader["SortOrder"];

                    vatList.Add(vat);
                }
            }

            return vatList;
        }

        /// <summary>
        /// Looks a rate up by id alone, with no company filter. SortOrder is not read, and when no
        /// row matches, the caller gets a new VatDto holding default values rather than null.
        /// </summary>
        public static VatDto Get(int vatId)
        {
            SqlCeDataReader reader;
            VatDto returnValue = new VatDto();

            using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand(GetScript(vatId), conn);
                command.CommandType = System.Data.CommandType.Text;

                conn.Open();

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    returnValue.VatId = (int)reader["VatId"];
                    returnValue.VatValue = (decimal)reader["VatValue"];
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Gives the next sort position: with orders 1, 2 and 5 it returns 6. It spans every
        /// company's rows. On an empty table MAX is NULL, so casting the DBNull result to int
        /// throws InvalidCastException.
        /// </summary>
        public static int GetSortOrder()
        {
            using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand("SELECT MAX(SortOrder) + 1 FROM Vat", conn);
                command.CommandType = System.Data.CommandType.Text;

                conn.Open();

                return (int)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reuses the transaction's command: SetUpdateCommand defines the parameters once, and only
        /// their values change for each row.
        /// </summary>
        private static void UpdateSortOrder(IList<VatDto> dtoList, SqlCeCommand command)
        {
            SetUpdateCommand(command);

            foreach (VatDto dto in dtoList)
            {
                command.Parameters["@VatId"].Value = dto.VatId;
                command.Parameters["@SortOrder"].Value = dto.SortOrder;
                command.Prepare();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each step runs only if its list is non-empty, and all steps share one connection, one
        /// transaction and one command. Every helper replaces the command text, and every helper
        /// except Delete clears the parameters first.
        /// </summary>
        public static void Save(IList<VatDto> dtoOrderList, IList<VatDto> dtoInserList, IList<int> deleteList)
        {
            using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                conn.Open();

                SqlCeTransaction transaction = conn.BeginTransaction();

                try
                {
                    SqlCeCommand command = conn.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandType = System.Data.CommandType.Text;

                    if (deleteList.Count > 0)
                    {
                        Delete(deleteList, command);
                    }

                    if (dtoInserList.Count > 0)
                    {
                        Insert(dtoInserList, command);
                    }

                    if (dtoOrderList.Count > 0)
                    {
                        UpdateSortOrder(dtoOrderList, command);
                    }

                    // CommitMode.Immediate flushes the committed changes to the database file
                    // before Commit returns.
                    transaction.Commit(CommitMode.Immediate);
                }
                catch (SqlCeException)
                {
                    // Both handlers do the same thing: they undo everything done so far in the
                    // batch and rethrow the original exception.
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
        /// CompanyId is bound once for the whole batch, and each row gets a fresh IntegrationId
        /// from Guid.NewGuid. VatId is not supplied.
        /// </summary>
        private static void Insert(IList<VatDto> vatList, SqlCeCommand command)
        {
            command.CommandText = InsertScript();

            // Clears the @VatId parameter that Delete may have added earlier to the same command.
            command.Parameters.Clear();

            SqlCeParameter parameter = new SqlCeParameter("@VatValue", System.Data.SqlDbType.Real);
            command.Parameters.Add(parameter);
            parameter = new SqlCeParameter("@SortOrder", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter);
            parameter = new SqlCeParameter("@CompanyId", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter).Value = PublicGeneral.CompanyId;
            parameter = new SqlCeParameter("@IntegrationId", System.Data.SqlDbType.UniqueIdentifier);
            command.Parameters.Add(parameter);

            foreach (VatDto vat in vatList)
            {
                command.Parameters["@VatValue"].Value = vat.VatValue;
                command.Parameters["@SortOrder"].Value = vat.SortOrder;
                command.Parameters["@IntegrationId"].Value = Guid.NewGuid();
                command.Prepare();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Convert.ToBoolean maps COUNT(*) so that any count above zero means in use. Item is
        /// queried only when InvoiceRow has no reference.
        /// </summary>
        public static bool CheckInUse(int vatId)
        {
            bool returnValue = false;

            using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = new SqlCeCommand("SELECT COUNT(*) FROM InvoiceRow WHERE VatId = " + vatId.ToString(), conn);
                command.CommandType = System.Data.CommandType.Text;

                conn.Open();

                returnValue = Convert.ToBoolean(command.ExecuteScalar());

                if (!returnValue)
                {
                    command.CommandText = "SELECT COUNT(*) FROM Item WHERE VatId = " + vatId.ToString();

                    returnValue = Convert.ToBoolean(command.ExecuteScalar());
                }
            }

            return returnValue;
        }

        private static bool Delete(IList<int> deleteList, SqlCeCommand command)
        {
            command.CommandType = System.Data.CommandType.Text;
            command.CommandText = GetDeleteScript();

            SqlCeParameter parameter = new SqlCeParameter("@VatId", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter);

            foreach (int id in deleteList)
            {
                command.Parameters["@VatId"].Value = id;
                command.Prepare();
                command.ExecuteNonQuery();
            }

            return true;
        }

        private static string GetDeleteScript()
        {
            return "DELETE Vat WHERE VatId = @VatId";
        }

        private static void SetUpdateCommand(SqlCeCommand command)
        {
            command.CommandText = UpdateScript();

            command.Parameters.Clear();

            SqlCeParameter parameter = new SqlCeParameter("@VatId", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter);
            parameter = new SqlCeParameter("@SortOrder", System.Data.SqlDbType.Int);
            command.Parameters.Add(parameter);

            // CompanyId is fixed for the batch. Because it is in the WHERE clause, an id owned by
            // another company matches no row and is skipped without error.
            command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
        }

        private static string UpdateScript()
        {
            StringBuilder returnValue = new StringBuilder("Update Vat ");
            returnValue.Append("Set SortOrder = @SortOrder ");
            returnValue.Append("WHERE VatId = @VatId ");
            returnValue.Append("AND CompanyId = @CompanyId");

            return returnValue.ToString();
        }

        private static string InsertScript()
        {
            StringBuilder returnValue = new StringBuilder("INSERT Vat (");
            returnValue.Append("VatValue ");
            returnValue.Append(",SortOrder ");
            returnValue.Append(",CompanyId");
            returnValue.Append(",IntegrationId");
            returnValue.Append(")");
            returnValue.Append("VALUES(");
            returnValue.Append("@VatValue");
            returnValue.Append(",@SortOrder");
            returnValue.Append(",@CompanyId");
            returnValue.Append(",@IntegrationId");
            returnValue.Append(")");

            return returnValue.ToString();
        }

        private static string GetListScript()
        {
            StringBuilder returnValue = new StringBuilder("SELECT VatId ");
            returnValue.Append(",VatValue ");
            returnValue.Append(",SortOrder ");
            returnValue.Append("FROM Vat WHERE CompanyId = ");
            returnValue.Append(PublicGeneral.CompanyId);
            returnValue.Append(" OR VatId = -1");
            returnValue.Append(" ORDER BY SortOrder");

            return returnValue.ToString();
        }

        /// <summary>
        /// The id is appended as literal text. If several rows share an id, ORDER BY VatValue DESC
        /// makes the lowest value come last, and that row is the one Get keeps.
        /// </summary>
        private static string GetScript(int vatId)
        {
            StringBuilder returnValue = new StringBuilder("SELECT VatId ");
            returnValue.Append(",VatValue ");
            returnValue.Append("FROM Vat ");
            returnValue.Append("WHERE VatId = ");
            returnValue.Append(vatId);
            returnValue.Append(" ORDER BY VatValue DESC");

            return returnValue.ToString();
        }
    }

}
