/*
 * Runs a 31-day trial window and stores it in isolated storage as an XML-serialised DataTable with
 * one row. DemoAccess is the entry point: when no file exists, it writes StartDate = todayDate and
 * EndDate = todayDate + 31 days and grants access. On later calls it reads the row back and grants
 * access only while the date passed in is earlier than EndDate. The date always comes from the
 * caller, and DeleteFile removes the row so that the next DemoAccess starts a fresh window.
 */
using System;
using System.Data;
using System.IO;
using System.IO.IsolatedStorage;

namespace norbelix.InvoiceSolution.LocalData
{
    public class IsoStoreDemo
    {
        private string fileName = @"InvoiceDemo.xml";
        private string directory = @"norbelixStore";
        private IsolatedStorageScope scope = IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine;
        
        /// <summary>
        /// Worked example: a first call on day D stores EndDate D+31. A call on D+30 returns true,
        /// and a call on D+31 returns false because the comparison is strict.
        /// </summary>
        public bool DemoAccess(DateTime todayDate)
        {
            bool ok = false;
            
            if (this.FileExists())
            {
                //Time to validate
                if (this.IsValid(todayDate))
                {
                    ok = true;
                }
                else 
                {
                    ok = false;
                }
            }
            else
            {
                //Create file
                this.CreateDemoFile(todayDate);
                ok = true;
            }

            return ok;
        }
        
        /// <summary>
        /// Deletes the stored file, if one exist.
        /// </summary>
        public void DeleteFile()
        {
            // Does nothing when the folder or the file is missing.
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (this.StoreExists())
                {
                    if (this.FileExists())
                    {
                        userfile.DeleteFile(Path.Combine(directory, fileName));
                    }
                }
            }
            
        }

        private void CreateDemoFile(DateTime todayDate)
        {
            DataTable dt = this.CreateTable(todayDate);
            this.Save(dt);
        }

        private DataTable CreateTable(DateTime todayDate)
        {
            DataTable table = new DataTable("Demo");
            //Add columns
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));

            //Create a record
            DataRow row = table.NewRow();
            row["StartDate"] = todayDate;
            // AddDays keeps the time of day of todayDate, so the stored end carries whatever time
            // the caller passed.
            row["EndDate"] = todayDate.AddDays(31);
            table.Rows.Add(row);

            return table;
        }

        private void Save(DataTable table)
        {
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (userfile.GetDirectoryNames(directory).Length == 0)
                {
                    userfile.CreateDirectory(directory);
                }
                
                // Save is only called when FileExists was false, so this always writes a new file.
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write, userfile))
                {
                    // Including the schema lets ReadXml in GetTable rebuild EndDate as a DateTime.
                    // Without it the column would be inferred as a string and the cast in IsValid
                    // would fail.
                    table.WriteXml(stream, XmlWriteMode.WriteSchema);
                }
            }
        }

        private bool FileExists()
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

        private bool IsValid(DateTime todayDate)
        {
            bool ok = false;
            DataTable table = this.GetTable();
            // Relies on the file holding at least one row, which CreateTable always writes.
            DataRow row = table.Rows[0];

            DateTime endDate = (DateTime)row["EndDate"];
            
            //Check if date is valid
            if (todayDate < endDate)
            {
                ok = true;
            }

            return ok;
        }

        private DataTable GetTable()
        {
            DataTable table = null;

            table = new DataTable();
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                // FileMode.Open throws on a missing file; DemoAccess only reaches this after
                // FileExists returned true.
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Open, FileAccess.Read, FileShare.Read, userfile))
                {
                    table.ReadXml(stream);
                }
            }
            return table;
        }

        //Helpers
        private bool StoreExists()
        {
            // True when the folder exists, whatever files it holds; DeleteFile uses it as its
            // first guard.
            bool ok = false;
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                if (userfile.GetDirectoryNames(directory).Length > 0)
                {
                    ok = true;
                }
            }
            return ok;
        }
    }
}
