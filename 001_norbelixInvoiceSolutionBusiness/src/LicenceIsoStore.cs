/*
 * Stores licence records as a DataTable serialized to XML in machine-wide isolated storage for
 * this assembly, and signs or verifies licence codes with an RSA key. Each stored row has an
 * auto-increment LicenceId, a CustomerNumber and an EndDate. Customer numbers beginning with "TP"
 * are handled as 30-day licences, and all others as one-year licences ending at EndDate.
 * GetLicenceStatus classifies the rows against a given day. AddLicence uses that status to pick
 * the new end date, then rewrites the whole file. GetProductCode signs the same combination string
 * that ValidateLicence verifies, so a code produced for a customer and start date validates for
 * that same pair.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO.IsolatedStorage;
using System.Data;
using System.IO;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Business
{
    public class LicenceIsoStore
    {
        #region Private Variables

        /// <summary>
        /// RSA key in XML form, loaded with FromXmlString by both ValidateKeyAndCode and
        /// GetProductCode.
        /// </summary>
        private string privateKey = "RSA_PRIVATE_KEY_XML_PLACEHOLDER";

        private string fileName = "norbelixInvoiceLicence.xml";
        private string directory = "norbelixStore";
        /// <summary>
        /// Machine plus Assembly scope gives every user on the machine the same store for this
        /// assembly, so all methods see one shared licence file.
        /// </summary>
        private IsolatedStorageScope scope =
            IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine;

        #endregion Private Variables

        #region Public Methods

        /// <summary>
        /// The key must be the Base64 text of a signature. Non-Base64 input makes
        /// Convert.FromBase64String throw rather than return false.
        /// </summary>
        public bool ValidateLicence(string key, string customerNumber, DateTime date)
        {
            bool validLicence = false;

            string code = GetCombinationString(customerNumber, date);

            validLicence = ValidateKeyAndCode(key, code);

            return validLicence;
        }

        /// <summary>
        /// Returns null when no licence file exists. Rows ending after today are always included,
        /// and already-ended rows are included only when showCompleted is true.
        /// </summary>
        public DataTable GetLicensesUserStyle(bool showCompleted)
        {
            DataTable originDatatable = GetLicences();

            if (originDatatable == null)
                return null;

            DataTable table = GetTableStuctureForUser();
            DataRow row;
            foreach (DataRow originRow in originDatatable.Rows)
            {
                if ((DateTime)originRow["EndDate"] > DateTime.Now.Date || showCompleted)
                {
                    row = table.NewRow();
                    row["LicenceId"] = originRow["LicenceId"];
                    row["CustomerNumber"] = originRow["CustomerNumber"];
                    if (originRow["CustomerNumber"].ToString().StartsWith("TP"))
                    {
                        // Rows whose number starts with "TP" get a 30-day span and the display
                        // text "Provlicens" in place of the customer number.
                        row["StartDate"] = ((DateTime)originRow["EndDate"]).AddDays(-30);
                        row["CustomerNumber"] = "Provlicens";
                    }
                    else
                    {
                        row["StartDate"] = ((DateTime)originRow["EndDate"]).AddYears(-1);
                    }
                    // The status checks treat EndDate itself as already expired (EndDate <=
                    // today), so the day shown is the last day the licence covers.
                    row["EndDate"] = ((DateTime)originRow["EndDate"]).AddDays(-1);
                    table.Rows.Add(row);
                }
            }

            return table;
        }

        /// <summary>
        /// Builds a product code for each non-"TP" licence still running after todayDate, using
        /// EndDate minus one year as its start date. It then deletes the licence file whenever one
        /// existed, even if no rows qualified; in that case it returns null.
        /// </summary>
        public DataTable GetOldLicences(DateTime todayDate)
        {
            DataTable originDatatable = GetLicences();

            if (originDatatable == null)
                return null;

            DataTable table = GetTableStuctureForUser();
            DataRow row;
            DateTime startDate;
            string customerNr;
            string productCode;
            foreach (DataRow originRow in originDatatable.Rows)
            {
                if ((DateTime)originRow["EndDate"] > todayDate &&
                    !originRow["CustomerNumber"].ToString().StartsWith("TP"))
                {
                    row = table.NewRow();

                    startDate = ((DateTime)originRow["EndDate"]).AddYears(-1);
                    customerNr = originRow["CustomerNumber"].ToString();
                    productCode = GetProductCode(startDate, customerNr);

                    row["LicenceId"] = originRow["LicenceId"];
                    row["CustomerNumber"] = customerNr;
                    row["StartDate"] = startDate;
                    row["ProductCode"] = productCode;
                    table.Rows.Add(row);
                }
            }

            DeleteFile();
            if (table.Rows.Count > 0)
                return table;
            else
                return null;
        }

        /// <summary>
        /// Adds up the remaining days of every "TP" row. An ended trial contributes a negative
        /// count: one trial ending in 10 days plus one that ended 3 days ago gives 7.
        /// </summary>
        public int GetValidDaysLeft()
        {
            int validDays = 0;
            if (FileExists())
            {
                DataTable table = GetLicences();

                DateTime endDate;
                TimeSpan timespan;
                foreach (DataRow row in table.Rows)
                {
                    if (row["CustomerNumber"].ToString().StartsWith("TP"))
                    {
                        endDate = (DateTime)row["EndDate"];
                        timespan = endDate.Subtract(DateTime.Today.Date);
                        validDays += timespan.Days;
                    }
                }
            }

            return validDays;
        }

        /// <summary>
        /// The default end date is one year after the start date. For a Valid or Expiring status,
        /// AdjustEndDate instead extends from the later of the start date and the current EndDate.
        /// The method returns false without saving when a row with the same EndDate already exists.
        /// </summary>
        public bool AddLicence(string customerNumber, DateTime licenceStartDate)
        {
            bool ok = false;

            DataTable table = null;
            DateTime endDate;
            DateTime today;
            LicenceOldDto licenceDto;

            endDate = licenceStartDate.Date.AddYears(1);

            today = DateTime.Today.Date;
            licenceDto = GetLicenceStatus(today);
            switch (licenceDto.LicenceStatus)
            {
                case PublicGeneral.LicenceStatus.Valid:
                    endDate = AdjustEndDate(licenceStartDate, licenceDto);
                    break;
                case PublicGeneral.LicenceStatus.Expiring:
                    endDate = AdjustEndDate(licenceStartDate, licenceDto);
                    break;
                case PublicGeneral.LicenceStatus.NoLicence:
                    break;
                case PublicGeneral.LicenceStatus.Expired:
                    break;
            }

            // The stored file was written with its schema, so the loaded table keeps the
            // auto-increment LicenceId column used when the new row is added.
            if (FileExists())
            {
                table = GetLicences();
            }
            else
            {
                table = GetTableStuctureForStore();
            }

            DataRow row = table.NewRow();
            row["CustomerNumber"] = customerNumber;
            row["EndDate"] = endDate.Date;


            // Duplicates are judged on EndDate alone; the customer number is not compared.
            if (CheckForDuplicate(table, row))
                return false;
            table.Rows.Add(row);
            SaveLicenceToIsoStore(table);
            ok = true;
            return ok;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Removes only the file; the directory stays.
        /// </summary>
        public void DeleteFile()
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (FileExists())
                {
                    isf.DeleteFile(Path.Combine(directory, fileName));
                }
            }
        }

        /// <summary>
        /// Checks the statuses in priority order Expiring, Valid, Expired, and returns the first
        /// match. Within each check the rows are scanned in file order and the first qualifying row
        /// decides. NoLicence is returned only when there is no file.
        /// </summary>
        public LicenceOldDto GetLicenceStatus(DateTime todayDate)
        {
            LicenceOldDto licenceDto = null;
            DataTable table = null;
            if (!FileExists())
            {
                licenceDto = new LicenceOldDto();
                licenceDto.LicenceStatus = PublicGeneral.LicenceStatus.NoLicence;
            }
            else
            {
                table = GetLicences();

                licenceDto = LicenceStatusExpiringExists(table, todayDate);
                if (licenceDto != null)
                    return licenceDto;

                licenceDto = LicenceStatusActiveExists(table, todayDate);
                if (licenceDto != null)
                    return licenceDto;

                licenceDto = LicenceStatusExpiredExists(table, todayDate);

            }
            return licenceDto;
        }

        /// <summary>
        /// A row is Expiring when its EndDate lies after today but no more than one month away, and
        /// no row starts its one-year window after today. For example, an EndDate 20 days away plus
        /// a renewal whose EndDate is more than a year ahead is not Expiring. That case then falls
        /// through to Valid.
        /// </summary>
        private LicenceOldDto LicenceStatusExpiringExists(DataTable table, DateTime todayDate)
        {
            LicenceOldDto licenceDto = null;

            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] > todayDate)
                {
                    if (((DateTime)row["EndDate"]).AddMonths(-1) <= todayDate &&
                        !LicenceStatusFutureExists(todayDate))
                    {
                        licenceDto = GetDto(row, PublicGeneral.LicenceStatus.Expiring);
                        break;
                    }
                }
            }
            return licenceDto;
        }

        /// <summary>
        /// Picks the first row whose EndDate is today or earlier. It is reached only when no row is
        /// Expiring or Valid.
        /// </summary>
        private LicenceOldDto LicenceStatusExpiredExists(DataTable table, DateTime todayDate)
        {
            LicenceOldDto licenceDto = null;

            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] <= todayDate)
                {
                    licenceDto = GetDto(row, PublicGeneral.LicenceStatus.Expired);
                    break;
                }
            }

            return licenceDto;
        }

        private LicenceOldDto GetDto(DataRow row, PublicGeneral.LicenceStatus licenceStatus)
        {
            LicenceOldDto licenceDto = new LicenceOldDto();
            licenceDto.LicenceStatus = licenceStatus;
            licenceDto.LicenceId = (int)row["LicenceId"];
            licenceDto.CustomerNumber = row["CustomerNumber"].ToString();
            licenceDto.EndDate = (DateTime)row["EndDate"];
            return licenceDto;
        }

        /// <summary>
        /// Today must fall within the year before EndDate. A "TP" row qualifies as well, because
        /// its 30-day span lies inside that year.
        /// </summary>
        private LicenceOldDto LicenceStatusActiveExists(DataTable table, DateTime todayDate)
        {
            LicenceOldDto licenceDto = null;

            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] > todayDate)
                {
                    if (((DateTime)row["EndDate"]).AddYears(-1) <= todayDate)
                    {
                        licenceDto = GetDto(row, PublicGeneral.LicenceStatus.Valid);
                        break;
                    }
                }
            }
            return licenceDto;
        }

        /// <summary>
        /// Rereads the file and looks for a row whose EndDate is more than a year after todayDate,
        /// meaning its one-year window has not begun.
        /// </summary>
        private bool LicenceStatusFutureExists(DateTime todayDate)
        {
            DataTable table = GetLicences();
            bool futureLicenceExist = false;

            foreach (DataRow row in table.Rows)
            {
                if (((DateTime)row["EndDate"]).AddYears(-1) > todayDate)
                {
                    futureLicenceExist = true;
                    break;
                }
            }
            return futureLicenceExist;
        }

        private bool CheckForDuplicate(DataTable table, DataRow newRow)
        {
            bool isDuplicate = false;
            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] == (DateTime)newRow["EndDate"])
                {
                    isDuplicate = true;
                    break;
                }
            }

            return isDuplicate;
        }

        /// <summary>
        /// Checks the directory first, then the file inside it. GetFileNames with a full relative
        /// path returns the matching file if it is present.
        /// </summary>
        private bool FileExists()
        {
            bool doseFileExist = false;

            using (IsolatedStorageFile isf = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (isf.GetDirectoryNames(directory).Length > 0
                    && isf.GetFileNames(Path.Combine(directory, fileName)).Length > 0)
                {
                    doseFileExist = true;
                }
            }

            return doseFileExist;
        }

        /// <summary>
        /// Creates the directory on first save. WriteSchema stores the column types, so reloaded
        /// rows can be cast back to int and DateTime elsewhere.
        /// </summary>
        private void SaveLicenceToIsoStore(DataTable table)
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (isf.GetDirectoryNames(directory).Length == 0)
                {
                    isf.CreateDirectory(directory);
                }

                using (System.IO.IsolatedStorage.IsolatedStorageFileStream
                    fileStream =
                    new IsolatedStorageFileStream(
                    Path.Combine(directory, fileName),
                    FileMode.OpenOrCreate,
                    FileAccess.Write,
                    FileShare.Write,
                    isf))
                {

                    table.WriteXml(fileStream, XmlWriteMode.WriteSchema);
                }
            }
        }

        /// <summary>
        /// Shape of the stored file. LicenceId is numbered from 1 upward by the DataTable itself.
        /// </summary>
        private DataTable GetTableStuctureForStore()
        {
            DataTable table = new DataTable("Licence");
            DataColumn column = new DataColumn("LicenceId", typeof(int));
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            column.AutoIncrementStep = 1;
            table.Columns.Add(column);
            table.Columns.Add("CustomerNumber", typeof(string));
            table.Columns.Add("EndDate", typeof(DateTime));
            return table;
        }

        /// <summary>
        /// Shape returned to callers. GetLicensesUserStyle fills StartDate and EndDate, while
        /// GetOldLicences fills StartDate and ProductCode instead.
        /// </summary>
        private DataTable GetTableStuctureForUser()
        {
            DataTable table = new DataTable("Licence");
            table.Columns.Add("LicenceId", typeof(int));
            table.Columns.Add("CustomerNumber", typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            table.Columns.Add("ProductCode", typeof(string));
            table.Columns.Add();
            return table;
        }

        /// <summary>
        /// Returns null when no file exists. Otherwise it rebuilds the table, including its schema,
        /// from the XML.
        /// </summary>
        public DataTable GetLicences()
        {
            DataTable table = null;
            if (FileExists())
            {
                table = new DataTable();
                using (IsolatedStorageFile isf = IsolatedStorageFile.GetStore(scope, null, null))
                {
                    using (System.IO.IsolatedStorage.IsolatedStorageFileStream
                   fileStream =
                   new IsolatedStorageFileStream(
                    Path.Combine(directory, fileName),
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read,
                    isf))
                    {
                        table.ReadXml(fileStream);
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Left-pads the customer number with '0' to at least eight characters, then appends the
        /// tick count of the date's midnight. For example, "123" becomes "00000123" followed by the
        /// ticks. Longer numbers are kept whole, and the time of day never affects the result.
        /// </summary>
        private string GetCombinationString(string customerNumber, DateTime inDate)
        {
            long inTicks = inDate.Date.Ticks;
            StringBuilder sb = new StringBuilder(customerNumber);
            while (sb.ToString().Length < 8)
                sb.Insert(0, 0);
            string inTicksString = inTicks.ToString();
            sb.Append(inTicksString);
            return sb.ToString();
        }

        /// <summary>
        /// Hashes the ASCII bytes of the code with SHA-1 and checks the signature against the
        /// loaded key. The 512-bit size given to the constructor is replaced by whatever key
        /// FromXmlString loads.
        /// </summary>
        private bool ValidateKeyAndCode(string key, string licenseCode)
        {
            bool isValidLicense = false;

            RSACryptoServiceProvider RSA
             = new RSACryptoServiceProvider(512);
            RSA.FromXmlString(privateKey);

            ASCIIEncoding AE = new ASCIIEncoding();
            byte[] enabLeData = AE.GetBytes(licenseCode);

            string LicenceKey = key;
            byte[] SignData = System.Convert.FromBase64String(LicenceKey);
            isValidLicense
                    = RSA.VerifyData(enabLeData, new SHA1CryptoServiceProvider(), SignData);
            return isValidLicense;
        }

        /// <summary>
        /// Example: a start date two months before the current EndDate yields that EndDate plus one
        /// year, so the remaining time is not lost.
        /// </summary>
        private DateTime AdjustEndDate(DateTime startDate, LicenceOldDto licenceDto)
        {
            if (startDate < licenceDto.EndDate)
                startDate = licenceDto.EndDate;

            return startDate.AddYears(1);
        }

        /// <summary>
        /// Signs the same string that ValidateLicence verifies and returns the signature as Base64,
        /// which is the form ValidateLicence expects as its key.
        /// </summary>
        private string GetProductCode(DateTime startDate, string customerNumber)
        {
            RSACryptoServiceProvider RSA
              = new RSACryptoServiceProvider(512);
            RSA.FromXmlString(privateKey);

            string code = GetCombinationString(customerNumber, startDate);

            ASCIIEncoding AE = new ASCIIEncoding();
            byte[] enabLeData = AE.GetBytes(code);
            byte[] SignData
                    = RSA.SignData(enabLeData, new SHA1CryptoServiceProvider());
            string b64 = System.Convert.ToBase64String(SignData);
            return b64;
        }


        #endregion Private Methods
    }
}
