/*
 * Finds a folder named Dropbox under the user's profile (or under Documents on older Windows) and,
 * on construction, records whether the app's subfolder there and the current connection folder
 * hold user data. MoveToDropbox creates that subfolder, copies the local database only when the
 * Dropbox copy holds no data, and passes the folder to IsoStoreConnection.Save; Reset deletes that
 * stored file. BackUp and BackUpReset decide whether a backup is needed from flags gathered once
 * in the constructor, so they reflect the state at construction time.
 */
using System;
using System.Linq;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.LocalData;
using System.IO;

namespace norbelix.InvoiceSolution.Common
{
    public class Dropbox
    {
        /// <summary>
        /// Appended directly to the Dropbox root, so the leading backslash is what separates the
        /// two parts.
        /// </summary>
        private const string SystemFolderPartialPath = @"\norbelix System\norbelixInvoice";

        /// <summary>
        /// Stays null when no Dropbox folder was found, which makes MoveToDropbox return false.
        /// </summary>
        private string dropBoxFolderPath;

        /// <summary>
        /// True only if the database file exists in the Dropbox subfolder and Static.UserDataExists
        /// reports data; otherwise it keeps the default false.
        /// </summary>
        private bool dropBoxHasData;
        private bool originalHasData;


        public Dropbox()
        {

            GatherInformation();
        }

        public static void Reset()
        {
            IsoStoreConnection connection = new IsoStoreConnection();
            connection.DeleteFile();
        }

        /// <summary>
        /// Move to dropbox.
        /// </summary>
        /// <returns> returns true if the connection string is changed. </returns>
        public bool MoveToDropbox()
        {
            // Without a Dropbox folder nothing is created, copied or saved.
            if (string.IsNullOrEmpty(dropBoxFolderPath))
            {
                return false;
            }

            string settingFolder = dropBoxFolderPath;

            // Must run before the copy, since File.Copy does not create missing directories.
            CreateFolderStructure();

            //Only copy the database if there is no data on the server folder.

            if (!dropBoxHasData)
                File.Copy(PublicGeneral.ConnectionPath, settingFolder + "\\InvoiceSolution.sdf",true);

            // The folder is saved whether or not the database was copied, so existing Dropbox data
            // is kept as is.
            IsoStoreConnection connection = new IsoStoreConnection();
            connection.Save(settingFolder);

            return true;
        }

        public bool BackUp()
        {
            bool backUpSuccess = false;

            // A backup runs only when both locations hold data; otherwise the method reports
            // success without backing up.
            if (dropBoxHasData && originalHasData)
            {
                backUpSuccess= General.BackupDatabase();
            }
            else
            {
                backUpSuccess = true;
            }

            return backUpSuccess;
        }

        public bool BackUpReset()
        {
            bool backUpSuccess = false;

            // Unlike BackUp, only the Dropbox data decides here.
            if (dropBoxHasData)
            {
                backUpSuccess= General.BackupDatabase();
            }
            else
            {
                backUpSuccess = true;
            }

            return backUpSuccess;
        }

        public static bool IsConnectionDropbox(string connectionString)
        {
            bool toreturn = false;

            // The "Dropbox" match on the argument is case-sensitive, while the folder names are
            // checked on PublicGeneral.ConnectionFolder after ToLower.
            if (connectionString.Contains("Dropbox") && PublicGeneral.ConnectionFolder.ToLower().Contains("norbelix system") &&
                    PublicGeneral.ConnectionFolder.ToLower().Contains("norbelixinvoice"))
                toreturn = true;

            return toreturn;
        }

        public static bool Exists()
        {
            string path = GetDropboxPath();

            if (string.IsNullOrEmpty(path))
                return false;
            else
                return true;
        }

        public static bool DatabaseVersionsIsConsistent()
        {
            return Static.DatabaseVersionsIsConsistent(GetDropboxPath()+SystemFolderPartialPath);
        }

        private void GatherInformation()
        {
            string dropboxPath = GetDropboxPath();

            if (!string.IsNullOrEmpty(dropboxPath))
            {
                SetDropboxFolderPath(dropboxPath);

                //Check if any database exists in dropbox folder
                if (File.Exists(dropBoxFolderPath + "\\InvoiceSolution.sdf"))
                    dropBoxHasData = Static.UserDataExists(dropBoxFolderPath);

                // Checked whenever a Dropbox folder exists, independent of whether the Dropbox
                // database file is there.
                originalHasData = Static.UserDataExists(PublicGeneral.ConnectionFolder);
            }
        }

        private void SetDropboxFolderPath(string dropBoxPath)
        {
            dropBoxFolderPath = dropBoxPath + SystemFolderPartialPath;
        }
        
        private static string GetDropboxPath()
        {
            string dropboxPath=null;
            string appDataPath=System.Environment.GetEnvironmentVariable("USERPROFILE");

            // Major version below 6 means XP or earlier, where Documents is searched instead of
            // the profile.
            if (System.Environment.OSVersion.Version.Major<6) //Windows xp
                appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Only direct children named Dropbox match; the first match is used.
            string[] dropBoxFolder = Directory.GetDirectories(appDataPath,
                                "Dropbox", SearchOption.TopDirectoryOnly);

            if (dropBoxFolder.Length>0)
            {
                dropboxPath = dropBoxFolder[0];
            }
            return dropboxPath;

        }

        private void CreateFolderStructure()
        {
            if (!Directory.Exists(dropBoxFolderPath))
            {
                DirectoryInfo directoryInfo=Directory.CreateDirectory(dropBoxFolderPath);
                // Hides the parent, e.g. "norbelix System" in Dropbox\norbelix
                // System\norbelixInvoice, and only when the folder was newly created.
                directoryInfo.Parent.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }
        }

    }
}
