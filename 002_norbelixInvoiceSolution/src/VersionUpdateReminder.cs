/*
 * Checks a remote page for a newer version number and, if it is higher than the one held locally,
 * asks the user through a dialog whether to take it. The remote number is downloaded and cut out
 * of the page text between two markers. The local number comes from a text file in isolated
 * storage, or from the built-in version constant when that file is absent. Only the first two
 * dot-separated numbers are compared. When the user agrees, the offered number is written to the
 * stored file, so later checks compare against it and stop reminding until a higher number
 * appears.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using norbelix.InvoiceSolution.Dialogs;

namespace norbelix.InvoiceSolution
{
    public class VersionUpdateReminder
    {
        private static string fileName = "Version.txt";
        private static string directory = "norbelixStore";
        /// <summary>
        /// Machine plus assembly scope gives one store shared by every user on the machine for this
        /// assembly; each storage method here opens it with this same scope.
        /// </summary>
        private static IsolatedStorageScope scope = IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine;

        public static void RemindUpdate()
        {
            string updateVersion = GetUpdateVersion();

            // Null means the download or the parse failed, so no reminder is shown.
            if (updateVersion == null) return;

            string presentVersion = GetPresentVersion();
            bool isUpdateNeeded = IsUpdateNeeded(presentVersion, updateVersion);

            if (isUpdateNeeded==true)
            {
                MessageUpdateForm form = new MessageUpdateForm();
                // Only an affirmative answer records the version; declining leaves the stored
                // value as it was, so the reminder comes back on the next call.
                bool doWant = form.DisplayDialog(updateVersion);
                if (doWant == true)
                {
                    Set(updateVersion);
                }
            }
        }

        public static bool IsLatestVersion()
        {
            // Any failure, including a version string without a dot, is treated as up to date, so
            // callers never see an exception.
            try
            {
                string updateVersion = GetUpdateVersion();

                if (updateVersion == null) return true;

                string presentVersion = GetPresentVersion();
                bool isUpdateNeeded = IsUpdateNeeded(presentVersion, updateVersion);
                return !isUpdateNeeded;
            }
            catch (Exception)
            {
                return true;
            }
        }

        private static void Set(string updateVersion)
        {
            using (IsolatedStorageFile store =
              IsolatedStorageFile.GetStore(scope, null, null))
            {
                // Ensure this directory exists
                if (store.GetDirectoryNames(directory).Length == 0)
                {
                    store.CreateDirectory(directory);
                }

                // FileMode.Create replaces any earlier content, so the file holds only the latest
                // accepted version.
                using (IsolatedStorageFileStream stream =
                  new IsolatedStorageFileStream(
                  Path.Combine(directory, fileName),
                  FileMode.Create,
                  FileAccess.Write,
                  FileShare.Write,
                  store))
                {
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        writer.Write(updateVersion);
                    }
                }
            }
        }

        private static string GetPresentVersion()
        {
            string presentVersion;
            // FileExists is checked first because opening a missing file with FileMode.Open would
            // throw.
            if(FileExists()==true){
            using (IsolatedStorageFile store = IsolatedStorageFile.GetStore(scope, null, null))
            {
                using (IsolatedStorageFileStream stream =
                    new IsolatedStorageFileStream(Path.Combine(directory, fileName),
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read,
                    store))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        presentVersion = reader.ReadToEnd();
                    }
                }
            }
            }else{
                presentVersion = norbelix.InvoiceSolution.Common.PublicGeneral.Version;
            }
            return presentVersion;
        }

        private static string GetUpdateVersion()
        {
            string updateVersion;

            string webPageAddress = norbelix.InvoiceSolution.Common.Resources.General.String43;

            WebClient webClient = new WebClient();

            // Any download or parse error in this block yields null rather than an exception.
            try
            {
                string html = webClient.DownloadString(webPageAddress);
                updateVersion = ParseHtml(html);
            }
            catch (Exception)
            {
                updateVersion = null;
            }

            return updateVersion;
        }

        private static string ParseHtml(string html)
        {
            string startTag = "epicversion:";
            string endTag = "endepicversion";

            // Example: "epicversion:2.5endepicversion" puts the start just after the colon and
            // leaves "2.5endepicversion"; the end index is then 3 and the result is "2.5".
            int startIndex = html.IndexOf(startTag, 0);
            if (startIndex == -1)
            {
                return null;
            }
            startIndex = startIndex + startTag.Length;

            html = html.Substring(startIndex);

            int endIndex = html.IndexOf(endTag, 0);

            // Rejects a missing end marker (-1) and any value shorter than three characters, such
            // as "epicversion:2endepicversion", where the index is 1.
            if (endIndex < 3)
            {
                return null;
            }

            string version = html.Substring(0, endIndex);

            return version;
        }

        private static bool FileExists()
        {
            bool fileExists = false;
            using (IsolatedStorageFile store =
              IsolatedStorageFile.GetStore(scope, null, null))
            {
                // The directory is tested before the file, and the file lookup uses the combined
                // directory and file path as its pattern.
                if (
                    (store.GetDirectoryNames(directory).Length != 0)
                    &&
                    (store.GetFileNames(
                    Path.Combine(directory, fileName)).Length != 0)
                  )
                {
                    fileExists = true;
                }
            }

            return fileExists;
        }

        private static bool IsUpdateNeeded(string presentVersion,string updateVersion)
        {
            bool isNeeded = false;
            // Text before the first dot is the major number; a string with no dot makes IndexOf
            // return -1 and Substring throw.
            int presentfirstDigit = Convert.ToInt32(presentVersion.Substring(0,presentVersion.IndexOf(".")));
            int updatefirstDigit = Convert.ToInt32(updateVersion.Substring(0, updateVersion.IndexOf(".")));

            if (presentfirstDigit < updatefirstDigit)
            {
                isNeeded = true;
            }
            else
            {
                if (presentfirstDigit > updatefirstDigit)
                {
                    return false;
                }
                // Example: present "2.3.1" and update "2.4" share major 2, and the remainders
                // "3.1" and "4" give minors 3 and 4, so an update is needed. Third and later parts
                // are never compared.
                presentVersion = presentVersion.Substring(presentVersion.IndexOf(".") + 1);
                updateVersion = updateVersion.Substring(updateVersion.IndexOf(".") + 1);
                int presentsecondDigit;
                int updatesecondDigit;
                if (presentVersion.IndexOf(".") == -1)
                {
                    presentsecondDigit = Convert.ToInt32(presentVersion);
                }
                else
                {
                    presentsecondDigit = Convert.ToInt32(presentVersion.Substring(0, presentVersion.IndexOf(".")));
                }

                if (updateVersion.IndexOf(".") == -1)
                {
                    updatesecondDigit = Convert.ToInt32(updateVersion);
                }
                else
                {
                    updatesecondDigit = Convert.ToInt32(updateVersion.Substring(0, updateVersion.IndexOf(".")));
                }
                // Equal minors leave isNeeded false, so the same version is never offered again.
                if (presentsecondDigit < updatesecondDigit)
                {
                    isNeeded = true;
                }
            }
            return isNeeded;
        }
    }
}
