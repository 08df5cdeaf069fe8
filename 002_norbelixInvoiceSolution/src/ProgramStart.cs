/*
 * Runs the application's startup sequence: an optional sync question when the database lies in a
 * Dropbox folder, background preparation behind a splash form, then licence, version, ownership
 * and company checks on the calling thread. StartProgram starts the BackgroundWorker and shows the
 * splash form. worker_DoWork runs PrepareStartup, which fills the shared ProgramStartDto, and
 * worker_RunWorkerCompleted stores any error and closes the splash. StartProgram reads the DTO
 * only after the splash dialog returns, so PrepareStartup must have finished before any field of
 * programStartDto is used. The returned bool says whether the program may go on. Some checks
 * return false at once, while others only set the result to false and let later steps still run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using norbelix.InvoiceSolution.LocalData;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Dialogs;

namespace norbelix.InvoiceSolution
{
    public class ProgramStart
    {
        #region Objects and Variables

        SplashForm splash;
        /// <summary>
        /// Assigned on the worker thread by PrepareStartup and read on the calling thread after the
        /// splash closes; it is null until PrepareStartup runs.
        /// </summary>
        ProgramStartDto programStartDto;//context managing
        string messageBoxCaption = "Programstart";
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// BackgroundWorker catches any exception thrown in DoWork and hands it over as e.Error, so
        /// a failure inside PrepareStartup arrives here instead of propagating.
        /// </summary>
        Exception startupError;

        #endregion

        #region Constructor

        public ProgramStart()
        {
            // The handlers are attached once per instance. Calling RunWorkerAsync while the worker
            // is still busy throws, so one instance runs one startup at a time.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        #endregion

        public bool StartProgram(DateTime todayDate) 
        {
            bool retVal = true;

            try
            {
                // The sync question is skipped when the Restart setting is true. PrepareStartup
                // resets that setting afterwards, so it spares the question only on the start
                // right after it was set.
                if (IsDropboxConnection())
                {
                    bool restart = Properties.Settings.Default.Restart;
                    if (!restart)
                    {
                        // Declining ends startup before the splash form or any preparation runs.
                        if (!General.DropBoxSyncQuestion())
                        {
                            return false;
                        }
                    }
                }

                splash = new SplashForm();
                // The date travels as the worker argument and is unboxed again in worker_DoWork.
                worker.RunWorkerAsync(todayDate);
                splash.DisplayDialog();
                // The worker's exception is wrapped so it reaches the catch below, which shows it
                // and rethrows.
                if (startupError != null)
                {
                    throw new Exception(startupError.Message, startupError);
                }

                //Wrong DB version
                if (!programStartDto.IsCorrectDBVersion)
                {
                    MessageBox.Show(Common.Resources.General.String41, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    retVal = false;//Stop, otherwise SlowDown
                }

                // Expiring arrives here only when SetLicence kept it, that is when the
                // LicenceRenewForm setting is on, and it leaves the result unchanged. Expired
                // always sets false after its dialog, and None takes the demo dialog's answer.
                switch (programStartDto.LicenceStatus)
                {
                    case LocalData.Licence.LicenceStatus.Expiring:
                        DisplayDialogExpiring(todayDate);
                        break;
                    case LocalData.Licence.LicenceStatus.Expired:
                        DisplayDialogExpired(todayDate);
                        retVal = false;//Stop, otherwise SlowDown
                        break;
                    case LocalData.Licence.LicenceStatus.None://Also when there is no Licence
                        retVal = DisplayDialogDemo(todayDate);
                        break;
                    case LocalData.Licence.LicenceStatus.Active:
                        break;
                }

                //Old versions
                if (!programStartDto.IsLatestVersion)
                {
                    RemindForUpdate();
                }

                // A non-empty name means SetActiveComputer found a stored machine name that
                // differs from this computer.
                if (!String.IsNullOrEmpty(programStartDto.ActiveComputerName))
                {
                    if (!TakeOwnerShipQuestion())
                    {
                        return false;
                    }   
                }

                // With several companies the user must pick one here; otherwise PrepareStartup has
                // already selected company 1.
                if (programStartDto.MultiCompany)
                {
                    if (!ShowCompanyLogin())
                    {
                        return false;
                    }
                }

                // This runs after the company is settled, so titles are created for the chosen
                // PublicGeneral.CompanyId.
                if (Title.BaseTitlesNeeded())
                {
                    Title.CreateTitles(PublicGeneral.CompanyId);//Standard language
                }

                return retVal;
            }
            catch (Exception ex)
            {
                // The full exception text, including any wrapped worker error, is shown before the
                // exception is passed up to the caller.
                MessageBox.Show(ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Runs on the worker thread and writes every result StartProgram later reads into
        /// programStartDto.
        /// </summary>
        void PrepareStartup(DateTime todayDate)
        {
            programStartDto = new ProgramStartDto();

            //===StartEnvironment: Application Data Local or Local or Development
            PublicGeneral.SetEnvironment();

            //===License file
            CopyOldLicence(todayDate);
            programStartDto.LicenceStatus = SetLicence(todayDate);

            //===Database Location: isoStore, Application Data Local or Local or Development
            SetConnection();

            //===Check for Latest Version
            programStartDto.IsLatestVersion = CheckForLatestVersion();
            programStartDto.IsCorrectDBVersion = Static.UpdateDatabase();

            Static.GetProgramSetting();
            // With MultiCompany the company stays unset for the login dialog in StartProgram; a
            // single company is selected right away.
            if (ProgramSetting.MultiCompany)
            {
                programStartDto.MultiCompany = true;
            }
            else
            {
                //===Company information
                SetStandardCompany();
            }
            SetActiveComputer();

            // Clearing and saving the flag here limits its effect to the one start that follows
            // its being set.
            Properties.Settings.Default.Restart = false;
            Properties.Settings.Default.Save();//Saving UserSettings
        }

        /// <summary>
        /// The status is read again after the dialog, so a licence entered there replaces
        /// ProgramSetting.LicenceTable. Nothing is returned, and the startup result stays as it
        /// was.
        /// </summary>
        void DisplayDialogExpiring(DateTime todayDate)
        {
            IsoStoreLicence iso = new IsoStoreLicence();
            LicenceDto licenceDto = iso.GetLicenceStatus(todayDate);

            LogInExpiringForm dialog = new LogInExpiringForm();
            dialog.DisplayDialog(licenceDto, todayDate);
            
            licenceDto = iso.GetLicenceStatus(todayDate);
            if (licenceDto.LicenceStatus == LocalData.Licence.LicenceStatus.Active)
            {
                ProgramSetting.LicenceTable = iso.GetLicensesUserStyle(false);
            }
        }

        /// <summary>
        /// Returns true only if the login dialog left an active licence, which also turns demo mode
        /// off.
        /// </summary>
        bool DisplayDialogExpired(DateTime todayDate)
        {
            bool retVal = false;

            IsoStoreLicence iso = new IsoStoreLicence();
            LogInForm dialog = new LogInForm();
            dialog.DisplayDialog(true);//Always true

            LicenceDto licenceDto = iso.GetLicenceStatus(todayDate);
            if (licenceDto.LicenceStatus == LocalData.Licence.LicenceStatus.Active)
            {
                ProgramSetting.LicenceTable = iso.GetLicensesUserStyle(false);
                PublicGeneral.IsDemo = false;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Demo mode is switched on before the dialog. While the demo period lasts the dialog is
        /// shown with false, otherwise with true, and the result is the negation of what the dialog
        /// returns. An active licence afterwards overrides this: it turns demo mode off and returns
        /// true.
        /// </summary>
        bool DisplayDialogDemo(DateTime todayDate)
        {
            IsoStoreDemo demoStore = new IsoStoreDemo();
            bool demoCanContinue = demoStore.DemoAccess(todayDate);//Check demoExpiration

            IsoStoreLicence licenceStore = new IsoStoreLicence();
            LicenceDto licenceDto = licenceStore.GetLicenceStatus(todayDate);

            PublicGeneral.IsDemo = true;
            LogInForm dialog = new LogInForm();
            if (demoCanContinue)
            {
                demoCanContinue = !dialog.DisplayDialog(false);
            }
            else
            {
                demoCanContinue = !dialog.DisplayDialog(true);
            }

            licenceDto = licenceStore.GetLicenceStatus(todayDate);
            if (licenceDto.LicenceStatus == LocalData.Licence.LicenceStatus.Active)
            {
                ProgramSetting.LicenceTable = licenceStore.GetLicensesUserStyle(false);
                PublicGeneral.IsDemo = false;
                demoCanContinue = true;
            }

            return demoCanContinue;
        }

        /// <summary>
        /// When the newer store already has a licence file, the old-format store file is deleted;
        /// otherwise licences are copied from the old store into the new one.
        /// </summary>
        void CopyOldLicence(DateTime todayDate)
        {
            IsoStoreLicence licenceIsoStore = new IsoStoreLicence();
            if (licenceIsoStore.FileExists())
            {
                LicenceIsoStore licenceStore = new LicenceIsoStore();
                licenceStore.DeleteFile();
            }
            else
            {
                CopyLicenceFromOldStore(todayDate);
            }
        }

        /// <summary>
        /// Development runs use a fixed folder and skip all migration. Otherwise an old-store path
        /// is moved to the new store first, so GetUserConnectionPath can see it. Without a usable
        /// user path, the standard folder is used and the shared database is copied there.
        /// </summary>
        void SetConnection()
        {
            if (PublicGeneral.IsDevelopment)
            {
                PublicGeneral.SetDevelopmentConnectionFolder();
                return;//===============================  Exit Procedure ==============================
            }
            CopyConnectionInformationFromOldStore();
            string path = GetUserConnectionPath();
            if (String.IsNullOrEmpty(path))
            {
                //Copy to Standard folder
                PublicGeneral.SetStandardConnectionFolder();
                CopyDataBaseToNewLocation();//Copy Database on the first time
            }
            else
            {
                PublicGeneral.SetConnectionFolder(path);
            }
        }

        /// <summary>
        /// Outside an installed environment the version counts as current, so no reminder is shown.
        /// </summary>
        bool CheckForLatestVersion()
        {
            bool retVal = true;
            if (PublicGeneral.IsInstalledEnvironment)
            {
                retVal = VersionUpdateReminder.IsLatestVersion();
            }
            return retVal;
        }

        /// <summary>
        /// The id and name are set before GetCompanySetting runs, so the settings are loaded for
        /// company 1.
        /// </summary>
        void SetStandardCompany()
        {
            PublicGeneral.CompanyId = 1;
            PublicGeneral.CompanyName = PublicGeneral.StandardCompanyName;
            Business.Static.GetCompanySetting();
        }

        bool ShowCompanyLogin()
        {
            CompanyForm dialog = new CompanyForm();
            dialog.DisplayDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Active and Expiring licences load the licence table. Expiring is reported as Active when
        /// the LicenceRenewForm user setting is off, so StartProgram shows no renewal dialog.
        /// Expired and None are returned unchanged and no table is loaded.
        /// </summary>
        LocalData.Licence.LicenceStatus SetLicence(DateTime todayDate)
        {
            IsoStoreLicence iso = new IsoStoreLicence();
            LocalData.Licence.LicenceStatus licenceStatus = iso.GetLicenceStatus(todayDate).LicenceStatus;
            
            switch (licenceStatus)
            {
                case LocalData.Licence.LicenceStatus.Active://No Renew wanted continue with licence key
                    ProgramSetting.LicenceTable = iso.GetLicensesUserStyle(false);
                    break;
                case LocalData.Licence.LicenceStatus.Expiring:
                    ProgramSetting.LicenceTable = iso.GetLicensesUserStyle(false);
                    if (!Properties.Settings.Default.LicenceRenewForm)
                    {
                        licenceStatus = LocalData.Licence.LicenceStatus.Active;
                    }
                    break;
                case LocalData.Licence.LicenceStatus.Expired:
                    break;
                case LocalData.Licence.LicenceStatus.None:
                    break;
            }
            return licenceStatus;
        }

        /// <summary>
        /// Returns quietly when the old store yields no table. For each row, CustomerNumber,
        /// StartDate and ProductCode are added to the new store; StartDate is cast, so that column
        /// must hold a DateTime.
        /// </summary>
        void CopyLicenceFromOldStore(DateTime todayDate)
        {
            LicenceIsoStore licenceStore = new LicenceIsoStore();
            DataTable dataTable = licenceStore.GetOldLicences(todayDate);
            if (dataTable == null) return;

            IsoStoreLicence licenceIsoStore = new IsoStoreLicence();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                licenceIsoStore.AddLicence(dataRow["CustomerNumber"].ToString(), (DateTime)dataRow["StartDate"], dataRow["ProductCode"].ToString(), todayDate);
            }            
        }

        /// <summary>
        /// Returns the stored folder only when it contains InvoiceSolution.sdf. A stored folder
        /// without that file triggers a warning, its entry is deleted and null is returned, so
        /// SetConnection falls back to the standard folder.
        /// </summary>
        string GetUserConnectionPath()//This is only for when a SDF file was once copied to User its Local Data
        {
            string retVal = null;
            IsoStoreConnection iso = new IsoStoreConnection();
            string path = iso.Get();//Can be a path or zero (0) for default

            if (!String.IsNullOrEmpty(path))
            {
                bool connectionAvailable = System.IO.File.Exists(path + @"\InvoiceSolution.sdf");
                if (connectionAvailable)
                {
                    retVal = path;
                }
                else
                {
                    MessageBox.Show(Common.Resources.General.String42, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    iso.DeleteFile();
                }
            }
            return retVal;
        }

        bool IsDropboxConnection()
        {
            bool retVal = false;
            IsoStoreConnection iso = new IsoStoreConnection();
            string path = iso.Get();//Can be a path or zero (0) for default

            if (!String.IsNullOrEmpty(path))
            {
                // The match ignores case and may appear anywhere in the path, so a folder such as
                // MyDropbox\Invoices also counts.
                if (path.ToLower().Contains("dropbox"))
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// The old entry is moved only when its database file is present. Otherwise the warning is
        /// shown and the old entry is kept, so the same check runs again at the next start.
        /// </summary>
        void CopyConnectionInformationFromOldStore()
        {
            ConnectionIsoStore isoOld = new ConnectionIsoStore();
            string path = isoOld.Get();//Can be a path or zero (0), old Version
            if (!String.IsNullOrEmpty(path))
            {
                //If connection is not working, default UserLocal will be used
                bool connectionAvailable = System.IO.File.Exists(path + @"\InvoiceSolution.sdf");
                if (connectionAvailable)
                {
                    IsoStoreConnection isoNew = new IsoStoreConnection();
                    isoNew.Save(path);
                    isoOld.DeleteFile();
                }
                else
                {
                    MessageBox.Show(Common.Resources.General.String42, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        void CopyDataBaseToNewLocation()
        {
            IsoStoreConnection isoStore = new IsoStoreConnection();
            // The flag is set even when the shared copy is missing, so the copy is attempted at
            // most once; a failed copy is tried again at the next start.
            if (isoStore.IsDatabaseCopyDone()) return;
            //===============================
            string serverPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)  + @"\norbelix\norbelix Invoice\InvoiceSolution.sdf";
            
            // The source is the shared copy under the common application data folder, and the
            // target is the connection path chosen by SetStandardConnectionFolder.
            if (System.IO.File.Exists(serverPath))
            {
                try
                {
                    // Copying with overwrite replaces an existing target without deleting it first.
                    System.IO.File.Copy(serverPath, PublicGeneral.ConnectionPath, true);
                }
                catch (Exception)
                {
                    return;
                }
            }    
            isoStore.SetDatabaseCopyDone();
        }

        /// <summary>
        /// Reminder errors are swallowed so a failed update check cannot stop startup; outside an
        /// installed environment nothing happens.
        /// </summary>
        void RemindForUpdate()
        {
            if (PublicGeneral.IsInstalledEnvironment)
            {
                try
                {
                    VersionUpdateReminder.RemindUpdate();
                }
                catch (Exception)
                {
                }
            }
        }

        #region Events

        /// <summary>
        /// Runs when PrepareStartup ends, with or without an exception. On success e.Error is null,
        /// so startupError stays null, and closing the splash lets StartProgram continue.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            startupError = e.Error;
            splash.ReadyToClose();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the date StartProgram passed to RunWorkerAsync.
            PrepareStartup((DateTime)e.Argument);
        }

        #endregion

        /// <summary>
        /// Yes makes this computer the owner by storing its machine name; any other answer ends
        /// startup.
        /// </summary>
        bool TakeOwnerShipQuestion()
        {
            bool retVal = true;
            CloudTakeOwnershipForm dialog = new CloudTakeOwnershipForm();
            dialog.DisplayDialog(programStartDto.ActiveComputerName);
            if (dialog.DialogResult == DialogResult.Yes)
            {
                Business.ComputerSetting.SetMachineName(System.Environment.MachineName);
            }
            else
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// An empty stored name is claimed for this machine. A different name is recorded for the
        /// ownership question in StartProgram, and a matching name needs nothing.
        /// </summary>
        void SetActiveComputer()
        {
            string machineName = Business.ComputerSetting.GetMachineName();
            if (String.IsNullOrEmpty(machineName))
            {
                Business.ComputerSetting.SetMachineName(System.Environment.MachineName);
            }
            else
            {
                if (machineName != System.Environment.MachineName)
                {
                    programStartDto.ActiveComputerName = machineName;
                }
            }
        }
    }
}
