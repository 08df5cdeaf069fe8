/*
 * A plain holder for one title of a company: its id, the title text, a sort position and the
 * owning company's id.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One document title (at most 19 characters) of a company.
	/// </summary>
	public class TitleDto
	{
		#region member variables
		int titleId;
		/// <summary>
		/// Starts empty rather than null, so a new instance reads as an empty title until set.
		/// </summary>
		string title = string.Empty;
		int sortOrder;
		int companyId;
		#endregion // member variables

		public int TitleId{
			get{ return titleId; }
			set{ titleId = value; }
		}

		public string Title{
			get{ return title; }
			set{ title = value; }
		}

		public int SortOrder{
			get{ return sortOrder; }
			set{ sortOrder = value; }
		}

		public int CompanyId{
			get{ return companyId; }
			set{ companyId = value; }
		}
	}
}
