using norbelix.InvoiceSolution.Data;
using System.IO;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Forwards settings, database-version and connection-count calls to the Data layer.
    /// </summary>
    public static class Static
    {
        #region CompanySetting Settings

        /// <summary>
        /// Get CompanySetting settings from database and load into CompanySetting class in Common layer
        /// </summary>
        public static void GetCompanySetting()
        {
            CompanySettingData.Get();
            // Records the culture of whichever thread calls this.
            CompanySetting.WindowsCulture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
            DocumentSettingData.Get();
        }

        /// <summary>
        /// Update CompanySetting settings in the database with the settings from the CompanySetting calls in Common layer
        /// </summary>
        public static void UpdateCompanySetting()
        {
            CompanySettingData.Update();
            DocumentSettingData.Update();
        }

        #endregion CompanySetting Settings

        #region ProgramSetting Settings

        /// <summary>
        /// Get ProgramSetting settings from database and load into ProgramSetting class in Common layer
        /// </summary>
        public static void GetProgramSetting()
        {
            ProgramSettingData.Get();
        }

        /// <summary>
        /// Update ProgramSetting settings in the database with the settings from the ProgramSetting calls in Common layer
        /// </summary>
        public static void UpdateProgramSetting()
        {
            ProgramSettingData.Update();
        }

        #endregion ProgramSetting Settings

        #region Database Update

        public static bool UpdateDatabase()
        {
            return UpdateDatabaseData.UpdateDatabase();
        }

        #endregion Database Update

        #region Number of Connections

        public static int NumberOfConnectionsGet()
        {
            return ProgramSettingData.NumberOfConnectionsGet();
        }

        public static void NumberOfConnectionsIncrease()
        {
            ProgramSettingData.NumberOfConnectionsIncrease();
        }

        public static void NumberOfConnectionsDecrease()
        {
            ProgramSettingData.NumberOfConnectionsDecrease();
        }

        #endregion Number of Connections


        /// <summary>
        /// Looks at the database in dataBaseFolderPath through a temporary connection. True when it
        /// holds any customer or any item. The item check runs only when no customers are found.
        /// </summary>
        public static bool UserDataExists(string dataBaseFolderPath)
        {
            string connectionStringTemporary = PublicGeneral.GetConnectionStringTemporary(dataBaseFolderPath);

            bool exists = Customer.CustomerExists(connectionStringTemporary);
            if (!exists)
                exists = Item.ItemExists(connectionStringTemporary);

            return exists;
        }

        public static bool DatabaseVersionsIsConsistent(string dataBaseFolderPath)
        {
            string connectionStringTemporary = PublicGeneral.GetConnectionStringTemporary(dataBaseFolderPath);

            // With no database file in the folder there is nothing to compare, so the versions
            // count as consistent. The path is joined with a backslash.
            if (!File.Exists(dataBaseFolderPath + @"\InvoiceSolution.sdf"))
                return true;

            // Compares the active database with the one in the folder. Any difference, higher or
            // lower, gives false.
            int currentDatabaseVersion = UpdateDatabaseData.GetDatabaseVersion(PublicGeneral.ConnectionString);
            int temporaryDatabaseVersion = UpdateDatabaseData.GetDatabaseVersion(connectionStringTemporary);

            if (currentDatabaseVersion == temporaryDatabaseVersion)
                return true;
            else
                return false;

        }

    }

}
