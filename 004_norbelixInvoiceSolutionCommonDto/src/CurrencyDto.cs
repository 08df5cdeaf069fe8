using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One currency choice: the culture that formats it, its ISO code and the name shown.
	/// </summary>
	public class CurrencyDto
	{
		#region member variables
		string culture;
		string currencyCode = string.Empty;
		string displayName = string.Empty;
		#endregion // member variables

		public string Culture{
			get{ return culture; }
			set{ culture = value; }
		}

		public string CurrencyCode{
			get{ return currencyCode; }
			set{ currencyCode = value; }
		}

		public string DisplayName{
			get{ return displayName; }
			set{ displayName = value; }
		}

		/// <summary>
		/// The display name; lists of currencies sort on it.
		/// </summary>
		public override string ToString(){
			return displayName;
		}
	}
}
