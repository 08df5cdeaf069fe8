/*
 * Holds a company's id and name as plain settable values, with no checks on either.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One company of a multi-company database.
	/// </summary>
	public class CompanyDto
	{
		#region member variables
		int companyId;
		/// <summary>
		/// Starts empty, so a new instance gives "" rather than null until a name is set.
		/// </summary>
		string companyName = string.Empty;
		#endregion // member variables

		public int CompanyId{
			get{ return companyId; }
			set{ companyId = value; }
		}

		public string CompanyName{
			get{ return companyName; }
			set{ companyName = value; }
		}
	}
}
