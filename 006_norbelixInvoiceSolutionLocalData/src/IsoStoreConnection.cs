/*
 * Keeps a connection string and a "database copy done" marker as small text files in a folder
 * inside machine-wide, assembly-scoped isolated storage. Each method opens its own store handle,
 * and the helpers StoreExists and FileExists open further ones, so the files themselves are the
 * only state shared between calls. Save creates the folder when needed and replaces the file's
 * content, and Get returns null when nothing was saved. For the marker, only the file's presence
 * matters: SetDatabaseCopyDone creates it, IsDatabaseCopyDone tests for it and
 * DeleteCopyIsDoneFile removes it.
 */
using System.IO.IsolatedStorage;
using System.IO;

namespace norbelix.InvoiceSolution.LocalData
{
    public class IsoStoreConnection
    {
        /// <summary>
        /// Relative to the folder below; every access combines the two with Path.Combine.
        /// </summary>
        private string fileName = @"ConnectionString.txt";
        private string copyIsDoneFileName = @"CopyIsDone.txt";
        /// <summary>
        /// IsoStoreDemo and IsoStoreLicence use the same folder name and scope, so their files end
        /// up next to these.
        /// </summary>
        private string directory = @"norbelixStore";
        /// <summary>
        /// Machine scope with Assembly means the store is not per user: every user on the machine
        /// running this assembly sees the same files.
        /// </summary>
        private IsolatedStorageScope scope = IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine;
        
        public enum ConnectionStatus
        {
            None,
            Active
        }
        
        /// <summary>
        /// Deletes the stored file, if one exist.
        /// </summary>
        public void DeleteFile()
        {
            // Does nothing when the folder or the file is missing, so calling it again after a
            // delete is harmless.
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

        /// <summary>
        /// Saves the connection string in a local storage
        /// </summary>
        public void Save(string connectionPath)
        {
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                // With a plain name, GetDirectoryNames acts as a search pattern at the store root.
                // Zero matches means the folder must be created before a stream can be opened
                // inside it.
                if (userfile.GetDirectoryNames(directory).Length == 0)
                {
                    userfile.CreateDirectory(directory);
                }
                if (this.FileExists())
                {
                    // Truncate empties the existing file first, so a shorter new string leaves no
                    // tail of the previous value behind.
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Truncate, FileAccess.Write, FileShare.Write, userfile))
                    {
                        // Disposing the writer flushes its buffered text into the stream before
                        // the stream itself is closed.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            writer.Write(connectionPath);
                        }
                    }
                }
                else
                {
                    // Only reached when the file is missing, so OpenOrCreate effectively creates a
                    // new file here.
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write, userfile))
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            writer.Write(connectionPath);
                        }
                    }
                }
            }
           
        }

        public string Get()
        {
            string connectionPath = null;
            // The existence check keeps FileMode.Open from throwing on a missing file. A null
            // result means nothing was saved, which differs from an empty string that was saved.
            if (this.FileExists())
            {
                using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Open, FileAccess.Read, FileShare.Read, userfile))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // Save writes no line ending, so ReadToEnd returns the value exactly
                            // as it was written.
                            connectionPath = reader.ReadToEnd();
                        }
                    }
                }
            }
            return connectionPath;
        }

        /// <summary>
        /// Need for the 'MA' .exe, who needs to know if the database file were copied or not, 
        /// because the user might have to re-start the computer before it was done!
        /// </summary>
        public bool IsDatabaseCopyDone()
        {
            bool ok = false;
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                // The && skips the file lookup when the folder is absent. A non-empty match for
                // the combined path means the marker file exists.
                if (userfile.GetDirectoryNames(directory).Length > 0 && userfile.GetFileNames(Path.Combine(directory, copyIsDoneFileName)).Length > 0)
                {
                    ok = true;
                }
            }
            return ok;
        }

        public bool SetDatabaseCopyDone()
        {
            bool ok = false;
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                // The result means "this call created the marker": false when it already existed,
                // even though the copy is then reported as done.
                if (!this.IsDatabaseCopyDone())
                {
                    if (userfile.GetDirectoryNames(directory).Length == 0)
                    {
                        userfile.CreateDirectory(directory);
                    }    

                    //Store the file
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(Path.Combine(directory, copyIsDoneFileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write, userfile))
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            // IsDatabaseCopyDone only checks that the file exists, so this text is
                            // never what gets tested.
                            writer.Write("DB är nu kopierad");
                            ok = true;
                        }
                    }
                }
            }
            return ok;
        }

        public void DeleteCopyIsDoneFile()
        {
            using (IsolatedStorageFile userfile = IsolatedStorageFile.GetStore(scope, null, null))
            {
                //Delete the file if any exists
                if (this.IsDatabaseCopyDone())
                {
                    // The guard turns a missing marker into a no-op instead of a failed delete.
                    userfile.DeleteFile(Path.Combine(directory, copyIsDoneFileName));
                }
            }
        }
        
        #region Helpers
        private bool StoreExists()
        {
            // True when the folder exists, no matter which files it holds.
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

        private bool FileExists()
        {
            // Opens its own store handle, so callers that already hold one have two open at the
            // same time.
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
        #endregion
    }
}
