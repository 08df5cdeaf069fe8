using System;

namespace norbelix.InvoiceSolution.Common{
	/// <summary>
	/// Settings of the current company, loaded by CompanySettingData.Get and saved by its Update.
	/// </summary>
	public static class CompanySetting
	{
		/// <summary>
		/// From which reminder on a fee is charged (none, 1, 2 or 3), stored as 0 to 3.
		/// </summary>
		public enum FeeLevel{ NoFee, Reminder1, Reminder2, Reminder3 }

		#region member variables
		static string defaultFreeText = string.Empty;
		static int copies;
		static string invoiceSubject = string.Empty;
		static bool enteredAfterPrint;
		static bool isVatPrice;
		static int defaultTerms;
		static string defaultOurRef = string.Empty;
		static bool showPrintDialog;
		static int maxRot;
		static string culture;
		static bool isRot;
		static bool isRut;
		static decimal reminderFee;
		static string reminderFeeText = string.Empty;
		static string reminderText1 = string.Empty;
		static string reminderText2 = string.Empty;
		static string reminderText3 = string.Empty;
		static FeeLevel reminderFeeLevel;
		static string windowsCulture;
		#endregion // member variables

		public static string DefaultFreeText{
			get{ return defaultFreeText; }
			set{ defaultFreeText = value; }
		}

		public static int Copies{
			get{ return copies; }
			set{ copies = value; }
		}

		public static string InvoiceSubject{
			get{ return invoiceSubject; }
			set{ invoiceSubject = value; }
		}

		public static bool EnteredAfterPrint{
			get{ return enteredAfterPrint; }
			set{ enteredAfterPrint = value; }
		}

		/// <summary>
		/// Prices are entered and shown with VAT.
		/// </summary>
		public static bool IsVatPrice{
			get{ return isVatPrice; }
			set{ isVatPrice = value; }
		}

		public static int DefaultTerms{
			get{ return defaultTerms; }
			set{ defaultTerms = value; }
		}

		public static string DefaultOurRef{
			get{ return defaultOurRef; }
			set{ defaultOurRef = value; }
		}

		public static bool ShowPrintDialog{
			get{ return showPrintDialog; }
			set{ showPrintDialog = value; }
		}

		public static int MaxRot{
			get{ return maxRot; }
			set{ maxRot = value; }
		}

		/// <summary>
		/// The culture of the company's currency; empty means the workstation's.
		/// </summary>
		public static string Culture{
			get{ return culture; }
			set{ culture = value; }
		}

		public static bool IsRot{
			get{ return isRot; }
			set{ isRot = value; }
		}

		public static bool IsRut{
			get{ return isRut; }
			set{ isRut = value; }
		}

		public static decimal ReminderFee{
			get{ return reminderFee; }
			set{ reminderFee = value; }
		}

		public static string ReminderFeeText{
			get{ return reminderFeeText; }
			set{ reminderFeeText = value; }
		}

		public static string ReminderText1{
			get{ return reminderText1; }
			set{ reminderText1 = value; }
		}

		public static string ReminderText2{
			get{ return reminderText2; }
			set{ reminderText2 = value; }
		}

		public static string ReminderText3{
			get{ return reminderText3; }
			set{ reminderText3 = value; }
		}

		public static FeeLevel ReminderFeeLevel{
			get{ return reminderFeeLevel; }
			set{ reminderFeeLevel = value; }
		}

		/// <summary>
		/// The workstation's culture when the settings were loaded.
		/// </summary>
		public static string WindowsCulture{
			get{ return windowsCulture; }
			set{ windowsCulture = value; }
		}
	}
}
