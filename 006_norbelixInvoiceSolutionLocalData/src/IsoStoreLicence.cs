/*
 * Handles local licences. It verifies an RSA signature over a customer number combined with a
 * date, stores licence records as an XML-serialised DataTable in isolated storage, and derives a
 * status (None, Expiring, Active, Expired) from the stored end dates. ValidateLicence does not
 * touch the file. AddLicence reads the file to reject duplicate product codes and to carry over
 * remaining days, then writes a new one-row table that replaces the file. GetLicenceStatus and
 * GetLicensesUserStyle read the file through Get. The stored EndDate is one day past the last
 * licensed day, which is why the user view subtracts one.
 */
using System;
using System.Data;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using norbelix.InvoiceSolution.LocalData;

namespace norbelix.InvoiceSolution.LocalData
{
    public class IsoStoreLicence
    {
        /// <summary>
        /// Key XML that ValidateKeyAndCode loads to verify signatures.
        /// </summary>
        private string privateKey = "<RSAKeyValue>RSA_KEY_XML_PLACEHOLDER</RSAKeyValue>";
        private string fileName = @"norbelixInvoiceLicence.xml";
        private string directory = @"norbelixStore";
        private IsolatedStorageScope scope = IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine;

        /// <summary>
        /// The key is a Base64 signature over the combination string. Key text that is not valid
        /// Base64 makes Convert.FromBase64String throw instead of returning false.
        /// </summary>
        public bool ValidateLicence(string key, string customerNumber, DateTime date)
        {
            bool validKey = false;
            string combinationString = GetCombinationString(customerNumber, date);
            validKey = this.ValidateKeyAndCode(key, combinationString);

            return validKey;
        }
        
        /// <summary>
        /// Gets all the licenses that a user have.
        /// </summary>
        public DataTable GetLicensesUserStyle(bool showCompleted)
        {
            DataTable table = Get();
            // Null means no licence file exists, which is different from an empty table.
            if (table == null) { return null; }

            DataTable t = GetTableStuctureForUser();
            if (showCompleted)
            {
                t.Columns.Add("ProductCode", typeof(string));
            }

            DataRow row;
            foreach (DataRow r in table.Rows)
            {
                //Only wanted active licences
                if ((DateTime)r["EndDate"] > DateTime.Now.Date || showCompleted)
                {
                    //Want all licences & the status of these
                    row = t.NewRow();
                    row["CustomerNumber"] = r["CustomerNumber"];
                    //If previous, StartDate was not stored in the Xml
                    try
                    {
                        row["StartDate"] = r["StartDate"];
                    }
                    catch (Exception)
                    {
                        row["StartDate"] = ((DateTime)r["EndDate"]).AddYears(-1);
                    }
                    
                    //End date, show real end date
                    row["EndDate"] = ((DateTime)r["EndDate"]).AddDays(-1);
                    // The ProductCode column may also be absent from older files; in that case the
                    // value is left empty.
                    try
                    {
                        if (showCompleted)
                        {
                            row["ProductCode"] = r["ProductCode"];
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                    row["CustomerNumber"] = r["CustomerNumber"];
                    t.Rows.Add(row);
                }
            }
            
            return t;
        }

        public bool AddLicence(string customerNumber, DateTime startDate, string productCode, DateTime todayDate)
        {
            //Check if there already is a product code stored, then don't store this!
            if (this.CheckForDuplicate(productCode)) { return false; }

            //Check if the startDate is later then the todayDate. Then don't save this either!
            if (startDate.AddDays(-1) > todayDate) { return false; }

            DateTime newEndDate;
            int valid;
            bool saveOk = false;
            
            //Calculate new date
            newEndDate = (startDate.Date.AddYears(1)).AddDays(1).Date;

            //At least the year is wasted if the Licence was not stored in time!
            if (newEndDate < todayDate) { return false; }

            //Check if there are valid licences left!
            valid = this.GetValidDaysLeft(todayDate, startDate);

            //Store the record
            DataTable dt;
            DataRow row;

            // The table holds only the new row and Save truncates the file, so earlier records are
            // replaced. Their remaining time survives only through valid.
            dt = GetTableStuctureForStore();   //This is the only file where the product code is stored!
            row = dt.NewRow();
            row["CustomerNumber"] = customerNumber;
            row["StartDate"] = startDate;   //Most of the code don't get or save the StartDate!
            // Example: existing EndDate = today+30 and startDate = today gives valid = 30, so the
            // new end is today+1 year+1 day+30.
            row["EndDate"] = newEndDate.AddDays(valid).Date;
            row["ProductCode"] = productCode;
            dt.Rows.Add(row);
            Save(dt);
            saveOk = true;
            return saveOk;
        }

        /// <summary>
        /// Deletes the stored file, if one exist.
        /// </summary>
        public void DeleteFile()
        {
            // A missing file makes this a no-op.
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (FileExists())
                {
                    userfile.DeleteFile(Path.Combine(directory, fileName));
                }
            }
            
        }
        
        public LicenceDto GetLicenceStatus(DateTime todayDate)
        {
            LicenceDto licenceDto = null;
            
            //Use store
            DataTable table = null;

            // No file gives a None result, not null. A file with zero rows falls through all three
            // checks and returns null.
            if (!this.FileExists())
            {
                licenceDto = new LicenceDto();
                licenceDto.LicenceStatus = Licence.LicenceStatus.None;
            }
            else
            {
                table = this.Get();    
                
                //Need to check the actual records
                //First check if there is any record Expiring 
                licenceDto = this.LicenceStatusExpiringExists(table, todayDate);
                // Expiring must be checked before Active: every expiring row also meets the Active
                // test, so swapping the order would never report Expiring.
                if (licenceDto != null) { return licenceDto; }

                //Then check if any record exist active
                licenceDto = this.LicenceStatusActiveExists(table, todayDate);
                if (licenceDto != null) { return licenceDto; }

                //Then check if any record exist expired
                licenceDto = this.LicenceStatusExpiredExists(table, todayDate);
            }

            return licenceDto;
        }

        /// <summary>
        /// Rows ending fewer than 181 days after todayDate count, and expired rows count as well.
        /// Each counting row sets validDays to EndDate minus startDate when that is positive, so
        /// the last such row in the table wins. Rows 181 or more days ahead add nothing.
        /// </summary>
        private int GetValidDaysLeft(DateTime todayDate, DateTime startDate)
        {
            DateTime endDate;
            int validDays = 0;

            if (this.FileExists())
            {
                DataTable table = this.Get();
                foreach (DataRow row in table.Rows)
                {
                    endDate = (DateTime)row["EndDate"];
                    // ts.Days drops the fraction of a day left over when todayDate has a time
                    // part.
                    TimeSpan ts = endDate.Date.Subtract(todayDate);
                    if (ts.Days < 181)
                    {
                        endDate = (DateTime)row["EndDate"];
                        //calculate valid time to add
                        if (endDate > startDate)
                        {
                            TimeSpan tsValid = endDate.Date.Subtract(startDate);
                            validDays = tsValid.Days;
                        }
                    }
                }
            }

            return validDays;
        }

        private LicenceDto LicenceStatusExpiringExists(DataTable table, DateTime todayDate)
        {
            LicenceDto licenceDto = null;
            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] > todayDate)
                {
                    // Window is (today, today+45]: an EndDate of today+45 is Expiring, and one of
                    // today+46 is left for the Active check.
                    if (((DateTime)row["EndDate"]).AddDays(-45) <= todayDate) //45
                    {
                        licenceDto = GetDto(row, Licence.LicenceStatus.Expiring);
                        break;
                        
                    }
                }
            }

            return licenceDto;
        }

        private LicenceDto LicenceStatusExpiredExists(DataTable table, DateTime todayDate)
        {
            LicenceDto licenceDto = null;
            foreach (DataRow row in table.Rows)
            {
                // The first row found ending today or earlier decides, with its customer number
                // and end date.
                if ((DateTime)row["EndDate"] <= todayDate)
                {
                    licenceDto = GetDto(row, Licence.LicenceStatus.Expired);
                    break;
                }
            }

            return licenceDto;
        }

        private LicenceDto GetDto(DataRow row, Licence.LicenceStatus licenceStatus)
        {
            // StartDate is not set here, so it keeps DateTime's default value.
            LicenceDto dto = new LicenceDto();
            dto.LicenceStatus = licenceStatus;
            dto.CustomerNumber = row["CustomerNumber"].ToString();
            dto.EndDate = (DateTime)row["EndDate"];

            return dto;

        }

        private LicenceDto LicenceStatusActiveExists(DataTable table, DateTime todayDate)
        {
            LicenceDto licenceDto = null;
            foreach (DataRow row in table.Rows)
            {
                if ((DateTime)row["EndDate"] > todayDate)
                {
                    licenceDto = GetDto(row, Licence.LicenceStatus.Active);
                    break;
                }
            }

            return licenceDto;
        }

        private bool CheckForDuplicate(string productCode)
        {
            bool ok = false;
            if (this.FileExists())
            {
                DataTable table = this.Get();
                foreach (DataRow row in table.Rows)
                {
                    // Ordinal, case-sensitive match. The loop keeps going after a hit, but the
                    // result stays true. DataTable's name lookup falls back to a case-insensitive
                    // match, so "productCode" finds the ProductCode column.
                    if (row["productCode"].ToString() == productCode)
                    {
                        ok = true;
                    }
                }
            }
            return ok;
        }
        
        /// <summary>
        /// Also public so callers can check for a licence before calling Get or GetXml.
        /// </summary>
        public bool FileExists()
        {
            bool ok = false;
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (userfile.GetDirectoryNames(directory).Length > 0 && userfile.GetFileNames(Path.Combine(directory, fileName)).Length > 0)
                {
                    ok = true;
                }
            }
            return ok;
        }

        private void Save(DataTable table)
        {
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (userfile.GetDirectoryNames(directory).Length == 0)
                {
                    userfile.CreateDirectory(directory);
                }
                if (FileExists())
                {
                    // Truncate empties the existing file so that shorter XML fully replaces the
                    // old content.
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Truncate, FileAccess.Write, FileShare.Write, userfile))
                    {
                        // The schema lets Get restore DateTime columns, which every (DateTime)
                        // cast on EndDate depends on.
                        table.WriteXml(stream, XmlWriteMode.WriteSchema);
                    }
                }
                else
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write, userfile))
                    {
                        table.WriteXml(stream, XmlWriteMode.WriteSchema);
                    }
                }
            }
        }
        
        /// <summary>
        /// Only AddLicence stores a ProductCode column; the user view adds one only when asked.
        /// </summary>
        private DataTable GetTableStuctureForStore()
        {
            DataTable table = new DataTable("Licence");
            //Add columns
            table.Columns.Add("CustomerNumber", typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            table.Columns.Add("ProductCode", typeof(string));
            return table;
        }

        private DataTable GetTableStuctureForUser()
        {
            DataTable table = new DataTable("Licence");
            //Add columns
            table.Columns.Add("CustomerNumber", typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));

            return table;
        }

        public DataTable Get()
        {
            DataTable table = null;

            if (FileExists())
            {
                // ReadXml rebuilds the columns from the schema written by Save.
                table = new DataTable();
                using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Open, FileAccess.Read, FileShare.Read, userfile))
                    {
                        table.ReadXml(stream);
                    }
                }
            }
            return table;
        }

        public string GetXml()
        {
            string xml = null;
            if (FileExists())
            {
                using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Open, FileAccess.Read, FileShare.Read, userfile))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // The raw XML text, schema included; null when there is no file.
                            xml = reader.ReadToEnd();
                        }
                    }
                }
            }

            return xml;
        }

        private string GetCombinationString(string customerNumber, DateTime inDate)
        {
            // .Date drops the time of day, so any time on the same calendar day gives the same
            // ticks.
            long ticks = inDate.Date.Ticks;
            StringBuilder sb = new StringBuilder(customerNumber);
            int dummyInt;
            bool isNumeric = Int32.TryParse(customerNumber, out dummyInt);  
            if (isNumeric)
            {
                // Numeric customer numbers are left-padded to 8 characters: "1234" with date ticks
                // T gives "00001234" followed by T. Non-numeric values, and values Int32 cannot
                // hold, are used as they are.
                while (sb.ToString().Length < 8)
                {
                    sb.Insert(0, 0);
                }
            }    
            
            string toriData = ticks.ToString();     
            sb.Append(toriData);
            return sb.ToString();
        }

        /// <summary>
        /// The productCode parameter actually receives the combination string built by
        /// GetCombinationString.
        /// </summary>
        private bool ValidateKeyAndCode(string key, string productCode)
        {
            bool validKey = false;
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(512);

            rsa.FromXmlString(privateKey);

            ASCIIEncoding ByteConverter = new ASCIIEncoding();
            // Signed bytes are the ASCII form of the string, hashed with SHA-1 for VerifyData.
            byte[] dataToVerify = ByteConverter.GetBytes(productCode);

            string txt = key;
            byte[] signature = Convert.FromBase64String(txt);

            validKey = rsa.VerifyData(dataToVerify, new SHA1CryptoServiceProvider(), signature);

            return validKey;
        }

        private DateTime AdjustEndDate(DateTime startDate, LicenceDto licenceDto)
        {
            // Uses the later of startDate and the licence's end date, then adds one year.
            if (startDate < licenceDto.EndDate)
            {
                startDate = licenceDto.EndDate;
            }
            return startDate.AddYears(1);
        }
    }
}
