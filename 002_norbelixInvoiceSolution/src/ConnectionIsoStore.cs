/*
 * Stores one connection string as a text file in a fixed directory of a machine-wide,
 * assembly-scoped isolated store. Every method opens its own store handle with the same scope, so
 * no handle is shared between calls. Set creates the directory when needed and replaces any
 * earlier value, Get returns null when no file exists, and DeleteFile removes the file only after
 * both existence checks pass.
 */
namespace norbelix.InvoiceSolution {
	using System.IO.IsolatedStorage;

	using System.IO;

	public class ConnectionIsoStore
	{
		private string fileName = "ConnectionString.txt";
		private string directory = "norbelixStore";
		private IsolatedStorageScope scope;

		public ConnectionIsoStore()
		{
			// Machine scope makes the value shared by all users on the machine who run this
			// assembly, not kept per user.
			scope = IsolatedStorageScope.Machine | IsolatedStorageScope.Assembly;
		}

		internal void DeleteFile()
		{
			using(IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(scope, null, null))
			{
				if(this.StoreExists() && this.FileExists())
				{
					string isoPath = Path.Combine(directory, fileName);
					isoFile.DeleteFile(isoPath);
				}
			}
		}

		private bool StoreExists()
		{
			bool isValid = false;

			using(IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(scope, null, null))
			{
				// The directory name acts as a search pattern, so a non-empty result means that
				// directory exists at the store root.
				string[] directories = isoFile.GetDirectoryNames(directory);

				if(directories.Length != 0)
					isValid = true;
			}

			return isValid;
		}

		public void Set(string connectionPath)
		{
			using(IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(scope, null, null))
			{
				string[] directories = isoFile.GetDirectoryNames(directory);

				if(directories.Length == 0)
					isoFile.CreateDirectory(directory);
				if(this.FileExists())
				{
					// Truncate empties the existing file first, so a shorter new value leaves no
					// characters of the old one behind.
					using(IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Truncate, FileAccess.Write, FileShare.Write, isoFile))
					{
						using(StreamWriter writer = new StreamWriter(isoStream))
						writer.Write(connectionPath);
					}
				}
				else
				{
					// This branch runs only when the file was not found, so OpenOrCreate creates
					// it here.
					using(IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write, isoFile))
					{
						using(StreamWriter writer = new StreamWriter(isoStream))
							writer.Write(connectionPath);
					}
				}
			}
		}

		public string Get()
		{
			string connectionString = null;

			if(this.FileExists())
			{
				using(IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(scope, null, null))
				{
					using(IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(Path.Combine(directory, fileName), FileMode.Open, FileAccess.Read, FileShare.Read, isoFile))
					{
						using(StreamReader reader = new StreamReader(isoStream))
							connectionString = reader.ReadToEnd();
					}
				}
			}

			return connectionString;
		}

		private bool FileExists()
		{
			bool isValid = false;

			using(IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(scope, null, null))
			{
				string[] directories = isoFile.GetDirectoryNames(directory);

				if(directories.Length != 0)
				{
					// Same check one level down: a match on the combined path means the file
					// itself is present.
					string[] files = isoFile.GetFileNames(Path.Combine(directory, fileName));
					if(files.Length != 0)
						isValid = true;
				}
			}

			return isValid;
		}

		public enum ConnectionStatus
		{
			None,
			Active
		}
	}
}
