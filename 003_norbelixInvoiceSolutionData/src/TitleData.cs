/*
 * Maintains the titles of the current company, identified through PublicGeneral.CompanyId, in a
 * SQL Server Compact database. GetList returns them in sort order, BaseTitlesNeeded reports when
 * the company has none, and GetSortOrder gives the next free position. Save applies a whole edit
 * in one transaction by handing a single command to the private Delete, Insert and UpdateSortOrder
 * helpers, in that order, and each helper rewrites the command's text and parameters before its
 * loop. The public Insert adds one title on its own connection without a transaction and uses the
 * CompanyId carried by the dto.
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
    public class TitleData
    {
        /// <summary>
        /// Returns the current company's titles ordered by SortOrder. GetListScript writes the
        /// company id directly into the SQL text.
        /// </summary>
        public static IList<TitleDto> GetList()
        {
            SqlCeDataReader dr;

           
            IList<TitleDto> list = new List<TitleDto>();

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
                    TitleDto dto = new TitleDto();
                    dto.TitleId = (int)dr["TitleId"];
                    dto.Title = dr["Title"].ToString();
                    dto.SortOrder = (int)dr["SortOrder"];
                    
                    list.Add(dto);
                }
            }

            return list;
        }


        public static void Save(
            IList<TitleDto> dtoOrderList,
            IList<TitleDto> dtoInserList,
            IList<int> deleteList)
        {
            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                connection.Open();
                SqlCeTransaction transaction = connection.BeginTransaction();

                try
                {
                    SqlCeCommand command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandType = CommandType.Text;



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


                    // Attempt to commit the transaction.
                    transaction.Commit(CommitMode.Immediate);

                }
                catch (SqlCeException)
                {
                    // Attempt to roll back the transaction.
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


        public static int Insert(TitleDto dto)
        {
            int newId = 0;

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand command = GetInsertCommand(dto, connection);

                connection.Open();
                command.Prepare();

                command.ExecuteNonQuery();

                command.CommandText = "SELECT @@Identity AS Id";
                newId = Convert.ToInt32(command.ExecuteScalar());

            }

            return newId;
        }

        /// <summary>
        /// Returns true only when the current company has no Title rows. For example, a count of 0
        /// gives true and a count of 3 gives false.
        /// </summary>
        public static bool BaseTitlesNeeded()
        {
            Int32 count;
            bool baseTitlesNeeded = false;

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                SqlCeCommand command =
                    new SqlCeCommand("SELECT COUNT (*) FROM Title WHERE CompanyId = "
                    + PublicGeneral.CompanyId.ToString(), connection);
                connection.Open();

                count = Convert.ToInt32(command.ExecuteScalar());
            }

            if (count == 0)
            {
                baseTitlesNeeded = true;
            }

            return baseTitlesNeeded;
        }


        /// <summary>
        /// Returns one more than the highest SortOrder in the whole Title table, across all
        /// companies; with orders 1, 2 and 5 it returns 6. On an empty table MAX yields NULL, the
        /// sum stays NULL and arrives as DBNull, so 1 is returned.
        /// </summary>
        public static int GetSortOrder()
        {

            using (SqlCeConnection connection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                SqlCeCommand command =
                    new SqlCeCommand("SELECT MAX(SortOrder) + 1 FROM Title", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                if (result == DBNull.Value)
                {
                    return 1;
                }

                return (Int32)result;
            }
          }

        // -------------------Private-------------------------

        private static bool Delete(IList<int> deleteList, SqlCeCommand command)
        {
            // Binds one typed @TitleId parameter and reruns the same delete for each id. An id
            // with no matching row deletes nothing and raises no error. The method always returns
            // true.
            command.CommandType = CommandType.Text;
            command.CommandText = GetDeleteScript();

            SqlCeParameter sqlParam = new SqlCeParameter("@TitleId", SqlDbType.Int);
            command.Parameters.Add(sqlParam);

            foreach (int id in deleteList)
            {
                command.Parameters["@TitleId"].Value = id;
                command.Prepare();
                command.ExecuteNonQuery();
            }
            return true;
        }

        //----------

        private static void Insert(IList<TitleDto> list, SqlCeCommand command)
        {
            // Sets up @Title as NVarChar of size 19 and @SortOrder, and fixes @CompanyId once to
            // the current company. The insert then runs once per dto, with only the title and sort
            // order changing.
            command.CommandText = InsertScript();
            command.Parameters.Clear();

            SqlCeParameter sqlParam;
            sqlParam = new SqlCeParameter("@Title", SqlDbType.NVarChar, 19);
            command.Parameters.Add(sqlParam);
            sqlParam = new SqlCeParameter("@SortOrder", SqlDbType.Int);
            command.Parameters.Add(sqlParam);
            sqlParam = new SqlCeParameter("@CompanyId", SqlDbType.Int);
            sqlParam.Value = PublicGeneral.CompanyId;
            command.Parameters.Add(sqlParam);

            foreach (TitleDto dto in list)
            {
                command.Parameters["@Title"].Value = dto.Title;
                command.Parameters["@SortOrder"].Value = dto.SortOrder;
                command.Prepare();
                command.ExecuteNonQuery();
            }
        }

        //----------

        private static void UpdateSortOrder(IList<TitleDto> list, SqlCeCommand command)
        {
            // Writes each dto's SortOrder to its TitleId. The CompanyId condition in the SQL
            // leaves rows of other companies untouched, even if one of their TitleIds is passed
            // in.
            SetUpdateCommand(command);

            foreach (TitleDto dto in list)
            {
                command.Parameters["@TitleId"].Value = dto.TitleId;
                command.Parameters["@SortOrder"].Value = dto.SortOrder;
                command.Prepare();
                command.ExecuteNonQuery();
            }

        }

        //----------
        private static void SetUpdateCommand(SqlCeCommand command)
        {
            // Clearing first drops any parameters an earlier helper left on the shared command, so
            // the names added here are not duplicated.
            command.CommandText = UpdateScript();
            command.Parameters.Clear();

            SqlCeParameter sqlParam;
            sqlParam = new SqlCeParameter("@TitleId", SqlDbType.Int);
            command.Parameters.Add(sqlParam);
            sqlParam = new SqlCeParameter("@SortOrder", SqlDbType.Int);
            command.Parameters.Add(sqlParam);
            command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
        }

        //----------

        private static string GetListScript()
        {
            StringBuilder builder = new StringBuilder("SELECT TitleId ");
            builder.Append(",Title ");
            builder.Append(",SortOrder ");
            builder.Append("FROM Title WHERE CompanyId = ");
            builder.Append(PublicGeneral.CompanyId);
            builder.Append(" ORDER BY SortOrder");

            return builder.ToString();
        }

        private static string InsertScript()
        {

            // Builds INSERT Title (Title ,SortOrder ,CompanyId)VALUES(@Title, @SortOrder,
            // @CompanyId), which both insert paths use.
            StringBuilder builder = new StringBuilder("INSERT Title (");
            builder.Append("Title ");
            builder.Append(",SortOrder ");
            builder.Append(",CompanyId");
            builder.Append(")");
            builder.Append("VALUES(");
            builder.Append("@Title");
            builder.Append(", ");
            builder.Append("@SortOrder");
            builder.Append(", ");
            builder.Append("@CompanyId");
            builder.Append(")");

            return builder.ToString();
        }
        private static string GetDeleteScript()
        {
            return "DELETE Title WHERE TitleId = @TitleId";

        }

        //----------

        private static string UpdateScript()
        {
            StringBuilder builder = new StringBuilder("Update Title ");
            builder.Append("Set SortOrder = @SortOrder ");
            builder.Append("WHERE TitleId = @TitleId ");
            builder.Append("AND CompanyId = @CompanyId");

            return builder.ToString();
        }

        //----------

        private static SqlCeCommand GetInsertCommand(TitleDto dto,
           SqlCeConnection connection)
        {
            // Binds the values from the dto with AddWithValue, so the company comes from
            // dto.CompanyId rather than from PublicGeneral.CompanyId.
            SqlCeCommand command = connection.CreateCommand();
            command.CommandText = InsertScript();



            command.Parameters.AddWithValue("@Title", dto.Title);
            command.Parameters.AddWithValue("@SortOrder", dto.SortOrder);
            command.Parameters.AddWithValue("@CompanyId", dto.CompanyId);

            return command;
        }

    }
}
