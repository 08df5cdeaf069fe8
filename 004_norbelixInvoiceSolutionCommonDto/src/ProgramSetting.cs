using System;
using System.Data;

namespace norbelix.InvoiceSolution.Common{
	/// <summary>
	/// Settings of the program (all companies), loaded by ProgramSettingData.Get.
	/// </summary>
	public static class ProgramSetting
	{
		#region member variables
		static bool multiCompany;
		static int printAdjustmentX;
		static int printAdjustmentY;
		static DataTable licenceTable;
		#endregion // member variables

		public static bool MultiCompany{
			get{ return multiCompany; }
			set{ multiCompany = value; }
		}

		/// <summary>
		/// Moves the printout right (X) and down (Y).
		/// </summary>
		public static int PrintAdjustmentX{
			get{ return printAdjustmentX; }
			set{ printAdjustmentX = value; }
		}

		public static int PrintAdjustmentY{
			get{ return printAdjustmentY; }
			set{ printAdjustmentY = value; }
		}

		/// <summary>
		/// The licences, as LicenceForm shows them.
		/// </summary>
		public static DataTable LicenceTable{
			get{ return licenceTable; }
			set{ licenceTable = value; }
		}

		/// <summary>
		/// The backup folder used when the user has chosen none.
		/// </summary>
		public static string DefaultBackupFolder{
			get{ return Environment.GetFolderPath( Environment.SpecialFolder.MyDocuments ) + @"\norbelix Invoice Backup"; }
		}
	}
}
