/*
 * Reads and writes rows of the Item table in a SQL Server Compact database and maps them to
 * ItemDto and ItemSearchDto objects. Each public method opens its own connection, runs one command
 * built by a private script or command helper, and disposes the connection before returning.
 * ItemExists takes its connection string as an argument, and every other method uses
 * PublicGeneral.ConnectionString. Reads build SQL by concatenating ids, the company id and, in one
 * search, a condition supplied by the caller; inserts and updates use named parameters instead.
 * The search queries share GetUnitPrice, so the price they return depends on
 * CompanySetting.IsVatPrice at call time, and the detailed reads load each item's VAT record
 * through VatData.Get.
 */
using System;
using System.Text;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlServerCe;

using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Data
{
    /// <summary>
    /// Holds no state of its own. The company scope for searches, lists and inserts comes from
    /// PublicGeneral.CompanyId, read each time a script or command is built, so results change if
    /// that value changes between calls.
    /// </summary>
    public static class ItemData
    {
        
        /// <summary>
        /// Uses the supplied connection string instead of PublicGeneral.ConnectionString, and
        /// counts rows of every company, not just the current one.
        /// </summary>
        public static bool ItemExists(string connectionString)
        {
            bool result = false;

            using (SqlCeConnection thisConnection = new SqlCeConnection(connectionString))
            {

                SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT COUNT(*) FROM Item", thisConnection);
                sqlCeCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                int itemVount = (int)sqlCeCommand.ExecuteScalar();

                if (itemVount > 1)
                {
                    result = true;
                }

            }

            return result;
        }

        /// <summary>
        /// Removes the row by id with no company check. It returns true whenever no exception is
        /// thrown, so a missing id and a deleted one look the same; database errors surface as
        /// exceptions from ExecuteNonQuery.
        /// </summary>
        public static bool Delete(int itemId)
        {

            using (SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                SqlCeCommand deleteCommand = new SqlCeCommand(DeleteScript(itemId), thisConnection);
                deleteCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                deleteCommand.ExecuteNonQuery();
            }

            return true;
        }

        /// <summary>
        /// Returns a new ItemDto even when no row matches. In that case its properties keep
        /// whatever the ItemDto constructor gives them. No company filter is applied.
        /// </summary>
        public static ItemDto Get(int itemId)
        {
            ItemDto result = new ItemDto();

            SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString);

            try
            {
                SqlCeCommand thisCommand = new SqlCeCommand(GetScript(itemId), thisConnection);
                thisCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                SqlCeDataReader dereader;

                dereader = thisCommand.ExecuteReader();


                // ItemId is copied from the argument rather than read from the row. If several
                // rows were read, the values from the last one win.
                while (dereader.Read())
                {

                    result.ItemId = itemId;
                    result.ItemName = dereader["ItemName"].ToString();
                    result.UnitPrice = (decimal)dereader["UnitPrice"];
                    // Each row read triggers a separate VatData.Get lookup, which turns the stored
                    // VatId into a full VAT object.
                    result.VatDto = VatData.Get((int)dereader["VatId"]);
                    result.Active = (bool)dereader["Active"];
                }
            }
            finally
            {
                // The finally block disposes the connection whether the read succeeds or throws.
                if (thisConnection != null)
                {
                    thisConnection.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike Get, the row comes from a join with Vat, so an item whose VatId has no Vat row
        /// yields the default result. UnitPrice may already include VAT, depending on GetUnitPrice.
        /// </summary>
        public static ItemSearchDto GetItemSearchDto(int itemId)
        {
            ItemSearchDto result = new ItemSearchDto();
            SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString);

            try
            {
                SqlCeCommand thisCommand = new SqlCeCommand(GetItemSearchDtoScript(itemId), thisConnection);
                thisCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                SqlCeDataReader dereader;

                dereader = thisCommand.ExecuteReader();


                while (dereader.Read())
                {
                    result.ItemId = (int)dereader["ItemId"];
                    result.ItemName = dereader["ItemName"].ToString();
                    result.UnitPrice = (decimal)dereader["UnitPrice"];
                    result.Active = (bool)dereader["Active"];
                    result.VatValue = (decimal)dereader["VatValue"];
                }
            }
            finally
            {
                if (thisConnection != null)
                {
                    thisConnection.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// The where argument is inserted verbatim after the company filter and before ORDER BY. It
        /// must therefore be a complete SQL boolean condition that is valid against the Item–Vat
        /// join.
        /// </summary>
        public static IList<ItemSearchDto> GetSearch(string where)
        {
            IList<ItemSearchDto> returnValue = new List<ItemSearchDto>();

            SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString);

            try
            {
                SqlCeCommand thisCommand = new SqlCeCommand(GetSearchScript(where), thisConnection);
                thisCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                SqlCeDataReader dereader;

                // If the command fails to execute, for example because the where text is not valid
                // SQL, the method returns an empty list instead of throwing. The finally block
                // still disposes the connection on that early return.
                try
                {
                    dereader = thisCommand.ExecuteReader();
                }
                catch (Exception)
                {
                    return returnValue;
                }

                while (dereader.Read())
                {
                    ItemSearchDto result = new ItemSearchDto();

                    result.ItemId = (int)dereader["ItemId"];
                    result.ItemName = dereader["ItemName"].ToString();
                    result.UnitPrice = (decimal)dereader["UnitPrice"];
                    result.Active = (bool)dereader["Active"];
                    result.VatValue = (decimal)dereader["VatValue"];
                    
                    returnValue.Add(result);
                }
            }
            finally
            {
                if (thisConnection != null)
                {
                    thisConnection.Dispose();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same mapping as the string overload, but adds no extra condition and returns
        /// only the first top rows by item name.
        /// </summary>
        public static IList<ItemSearchDto> GetSearch(int top)
        {
            IList<ItemSearchDto> returnValue = new List<ItemSearchDto>();

            SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString);

            try
            {
                SqlCeCommand thisCommand = new SqlCeCommand(GetSearchScript(top), thisConnection);
                thisCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                SqlCeDataReader dereader;

                try
                {
                    dereader = thisCommand.ExecuteReader();
                }
                catch (Exception)
                {
                    return returnValue;
                }

                while (dereader.Read())
                {
                    ItemSearchDto result = new ItemSearchDto();

                    result.ItemId = (int)dereader["ItemId"];
                    result.ItemName = dereader["ItemName"].ToString();
                    result.UnitPrice = (decimal)dereader["UnitPrice"];
                    result.Active = (bool)dereader["Active"];
                    result.VatValue = (decimal)dereader["VatValue"];
                    
                    returnValue.Add(result);
                }
            }
            finally
            {
                if (thisConnection != null)
                {
                    thisConnection.Dispose();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns active items with positive ids for the current company. Each item gets its VAT
        /// object from a separate VatData.Get call. Prices are read straight from the table and are
        /// not VAT-adjusted.
        /// </summary>
        public static IList<ItemDto> GetList()
        {
            IList<ItemDto> returnValue = new List<ItemDto>();

            SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString);

            try
            {
                SqlCeCommand thisCommand = new SqlCeCommand(GetListScript(), thisConnection);
                thisCommand.CommandType = CommandType.Text;

                thisConnection.Open();

                SqlCeDataReader dereader;

                dereader = thisCommand.ExecuteReader();

                while (dereader.Read())
                {
                    ItemDto dto = new ItemDto();

                    dto.ItemId = (int)dereader["ItemId"];
                    dto.ItemName = dereader["ItemName"].ToString();
                    dto.UnitPrice = (decimal)dereader["UnitPrice"];
                    dto.Active = (bool)dereader["Active"];
                    dto.VatDto = VatData.Get((int)dereader["VatId"]);

                    
                    returnValue.Add(dto);
                }
            }
            finally
            {
                if (thisConnection != null)
                {
                    thisConnection.Dispose();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Inserts the item under PublicGeneral.CompanyId, ignores itemDto.ItemId, and returns the
        /// identity value the database assigned.
        /// </summary>
        public static int Insert(ItemDto itemDto)
        {
            int result = 0;

            using (SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {
                SqlCeCommand thisCommand = GetInsertCommand(itemDto);

                thisConnection.Open();
                // The command is built without a connection, so it must be attached here before
                // Prepare and execution can run.
                thisCommand.Connection = thisConnection;

                //prepare command for repeated execution
                thisCommand.Prepare();

                //inserts an item
                thisCommand.ExecuteNonQuery();

                //get auto-incremented id
                thisCommand.CommandText = "SELECT @@IDENTITY AS NewId";
                // Reusing the same open connection matters: @@IDENTITY reports the last identity
                // generated on that connection, so a new connection would not see this insert.
                // Convert.ToInt32 accepts whatever numeric type the scalar comes back as, whereas
                // a direct (int) cast only accepts a boxed int.
                result = Convert.ToInt32(thisCommand.ExecuteScalar());
            }

            return result;
        }

        /// <summary>
        /// Overwrites the name, price, VAT id and active flag of the row matching itemDto.ItemId,
        /// leaving CompanyId and IntegrationId as they were. It returns true whenever no exception
        /// is thrown, even if no row matched.
        /// </summary>
        public static bool Update(ItemDto itemDto)
        {
            using (SqlCeConnection thisConnection = new SqlCeConnection(PublicGeneral.ConnectionString))
            {

                SqlCeCommand thisCommand = GetUpdateCommand(itemDto);
                thisCommand.Connection = thisConnection;

                thisConnection.Open();

                //prepare command for repeated execution
                thisCommand.Prepare();

                thisCommand.ExecuteNonQuery();
            }

            return true;
        }

        #region SqlCe queries

        /// <summary>
        /// The id is formatted into the SQL text. Because it is an int, only digits and a minus
        /// sign can appear there.
        /// </summary>
        private static string GetScript(int itemId)
        {
            StringBuilder sqlString = new StringBuilder("SELECT ItemId");
            sqlString.Append(", ItemName");
            sqlString.Append(", UnitPrice");
            sqlString.Append(", VatId");
            sqlString.Append(", Active ");
            sqlString.Append("FROM Item ");
            sqlString.Append("WHERE ItemId = ");
            sqlString.Append(itemId);

            return sqlString.ToString();
        }

        private static string GetItemSearchDtoScript(int itemId)
        {
            StringBuilder sqlString = new StringBuilder();

            sqlString.Append(" SELECT Item.ItemId ");
            sqlString.Append(", Item.ItemName");
            sqlString.Append(GetUnitPrice());
            sqlString.Append(", Item.Active");
            sqlString.Append(", Vat.VatValue");
            sqlString.Append(" FROM Item");
            sqlString.Append(" JOIN Vat ON Vat.VatId = Item.VatId");
            sqlString.Append(" WHERE Item.ItemId = ");
            sqlString.Append(itemId.ToString());

            return sqlString.ToString();
        }

        private static string GetSearchScript(string where)
        {
            StringBuilder sqlString = new StringBuilder();

            sqlString.Append("SELECT Item.ItemId ");
            sqlString.Append(", Item.ItemName");
            sqlString.Append(GetUnitPrice());
            sqlString.Append(", Item.Active");
            sqlString.Append(", Vat.VatValue");
            sqlString.Append(" FROM Item");
            sqlString.Append(" JOIN Vat ON Vat.VatId = Item.VatId");
            // Excludes the row with id -1 and limits results to the current company before the
            // caller's condition is added. For example, with company 3 and where "Item.Active =
            // 1", the tail reads "WHERE Item.ItemId <> -1 AND Item.CompanyId = 3 AND Item.Active =
            // 1 ORDER BY ItemName".
            sqlString.Append(" WHERE Item.ItemId <> -1");
            sqlString.Append(" AND Item.CompanyId = ");
            sqlString.Append(PublicGeneral.CompanyId);
            sqlString.Append(" AND ");
            sqlString.Append(where);
            sqlString.Append(" ORDER BY ItemName");

            return sqlString.ToString();
        }

        /// <summary>
        /// With CompanySetting.IsVatPrice true, a net UnitPrice of 80 and a VatValue of 25 become
        /// 80 * (25 / 100 + 1) = 100. The AS UnitPrice alias keeps the column name the same in both
        /// branches, so the readers' lookups of "UnitPrice" work either way. The leading comma
        /// means this fragment must follow another select column.
        /// </summary>
        private static string GetUnitPrice()
        {
            string result;
            if (CompanySetting.IsVatPrice == true)
            {
                result = ", Item.UnitPrice * (Vat.VatValue / 100 + 1) AS UnitPrice ";
            }
            else
            {
                result = ", Item.UnitPrice";
            }

            return result;
        }

        private static string GetSearchScript(int top)
        {
            // For top = 10, the text starts "SELECT TOP (10)  Item.ItemId", followed by the same
            // columns, join and company filter as the string search but with no caller condition.
            StringBuilder sqlString = new StringBuilder("SELECT TOP (");
            sqlString.Append(top.ToString());
            sqlString.Append(") ");
            sqlString.Append(" Item.ItemId ");
            sqlString.Append(", Item.ItemName");
            sqlString.Append(GetUnitPrice());
            sqlString.Append(", Item.Active");
            sqlString.Append(", Vat.VatValue");
            sqlString.Append(" FROM Item");
            sqlString.Append(" JOIN Vat ON Vat.VatId = Item.VatId");
            sqlString.Append(" WHERE Item.ItemId <> -1");
            sqlString.Append(" AND Item.CompanyId = ");
            sqlString.Append(PublicGeneral.CompanyId);
            sqlString.Append(" ORDER BY ItemName");

            return sqlString.ToString();
        }

        private static string GetListScript()
        {
            StringBuilder sqlString = new StringBuilder("SELECT ItemId");
            sqlString.Append(", ItemName");
            sqlString.Append(", UnitPrice");
            sqlString.Append(", VatId");
            sqlString.Append(", Active ");
            sqlString.Append("FROM Item ");
            // ItemId > 0 is stricter than the search scripts' ItemId <> -1, so it also drops zero
            // and any other non-positive ids.
            sqlString.Append("WHERE ItemId > 0 ");
            sqlString.Append("AND Active = 1");
            sqlString.Append("AND CompanyId = ");
            sqlString.Append(PublicGeneral.CompanyId);

            sqlString.Append(" ORDER BY ItemName");

            return sqlString.ToString();
        }

        /// <summary>
        /// The placeholder names here must match the parameters added in GetUpdateCommand, or the
        /// update will fail to bind its values.
        /// </summary>
        private static string UpdateScript()
        {
            StringBuilder sqlString = new StringBuilder("UPDATE Item ");
            sqlString.Append("SET ItemName = ");
            sqlString.Append("@ItemName");
            sqlString.Append(" ,UnitPrice = ");
            sqlString.Append("@UnitPrice");
            sqlString.Append(" ,VatId = ");
            sqlString.Append("@VatId");
            sqlString.Append(" ,Active = ");
            sqlString.Append("@Active");
            sqlString.Append(" WHERE ItemId = ");
            sqlString.Append("@ItemId");

            return sqlString.ToString();
        }

        private static string DeleteScript(int itemId)
        {
            // Deletes by id only; CompanyId is not part of the condition.
            return "DELETE Item WHERE ItemId = " + itemId.ToString();
        }

        #endregion

        /// <summary>
        /// Builds a command with no connection, so the caller must set one. itemDto.VatDto must be
        /// non-null, since its VatId is read. Each call generates a fresh IntegrationId, so two
        /// inserts of the same DTO get different values.
        /// </summary>
        private static SqlCeCommand GetInsertCommand(ItemDto itemDto)
        {
            SqlCeCommand result = new SqlCeCommand();

            result.CommandText = InsertScript();

            result.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);
            result.Parameters.AddWithValue("@ItemName", itemDto.ItemName);
            result.Parameters.AddWithValue("@UnitPrice", itemDto.UnitPrice);
            result.Parameters.AddWithValue("@VatId", itemDto.VatDto.VatId);
            result.Parameters.AddWithValue("@Active", itemDto.Active);
            result.Parameters.AddWithValue("@IntegrationId", (Guid.NewGuid()));

            return result;
        }


        /// <summary>
        /// Unlike GetInsertCommand, this sets no CompanyId or IntegrationId parameter, so an update
        /// never moves an item to another company or changes its integration id. itemDto.VatDto
        /// must be non-null here as well.
        /// </summary>
        private static SqlCeCommand GetUpdateCommand(ItemDto itemDto)
        {
            SqlCeCommand result = new SqlCeCommand();

            result.CommandText = UpdateScript();

            result.Parameters.AddWithValue("@ItemId", itemDto.ItemId);
            result.Parameters.AddWithValue("@ItemName", itemDto.ItemName);
            result.Parameters.AddWithValue("@UnitPrice", itemDto.UnitPrice);
            result.Parameters.AddWithValue("@VatId", itemDto.VatDto.VatId);
            result.Parameters.AddWithValue("@Active", itemDto.Active);

            return result;
        }

        private static string InsertScript()
        {
            StringBuilder sqlString = new StringBuilder("INSERT Item ");
            sqlString.Append("(Itemname");
            sqlString.Append(", Unitprice");
            sqlString.Append(", Vatid");
            sqlString.Append(", CompanyId");
            sqlString.Append(", Active");
            sqlString.Append(", IntegrationId");
            sqlString.Append(")");
            sqlString.Append("VALUES(");
            sqlString.Append("@ItemName");
            sqlString.Append(",@UnitPrice");
            sqlString.Append(",@VatId");
            sqlString.Append(",@CompanyId");
            sqlString.Append(",@Active");
            sqlString.Append(",@IntegrationId");
            sqlString.Append(")");

            return sqlString.ToString();
        }
    }
}
