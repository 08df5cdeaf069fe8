/*
 * A flat row for the customer search list: only the id is a number, and every other field is text
 * that starts empty, so an unset cell is empty rather than null unless a caller assigns null.
 * Nothing here parses or checks what is stored.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One row of the customer search list; number and terms come as text.
	/// </summary>
	public class CustomerSearchDto
	{
		#region member variables
		/// <summary>
		/// The id stays an int while CustomerNo and Terms are strings, so any formatting of those
		/// two is done before they are assigned here.
		/// </summary>
		int customerId;
		/// <summary>
		/// Starts empty, not at -1 as in CustomerDto, so a fresh row carries no number.
		/// </summary>
		string customerNo = string.Empty;
		string customerName = string.Empty;
		string address1 = string.Empty;
		string address2 = string.Empty;
		string address3 = string.Empty;
		string ourRef = string.Empty;
		string yourRef = string.Empty;
		string tel = string.Empty;
		string email = string.Empty;
		/// <summary>
		/// Kept as text; nothing here checks that it holds a number of days.
		/// </summary>
		string terms = string.Empty;
		string identityNo = string.Empty;
		#endregion // member variables

		public int CustomerId{
			get{ return customerId; }
			set{ customerId = value; }
		}

		public string CustomerNo{
			get{ return customerNo; }
			set{ customerNo = value; }
		}

		public string CustomerName{
			get{ return customerName; }
			set{ customerName = value; }
		}

		public string Address1{
			get{ return address1; }
			set{ address1 = value; }
		}

		public string Address2{
			get{ return address2; }
			set{ address2 = value; }
		}

		public string Address3{
			get{ return address3; }
			set{ address3 = value; }
		}

		public string OurRef{
			get{ return ourRef; }
			set{ ourRef = value; }
		}

		public string YourRef{
			get{ return yourRef; }
			set{ yourRef = value; }
		}

		public string Tel{
			get{ return tel; }
			set{ tel = value; }
		}

		public string Email{
			get{ return email; }
			set{ email = value; }
		}

		public string Terms{
			get{ return terms; }
			set{ terms = value; }
		}

		public string IdentityNo{
			get{ return identityNo; }
			set{ identityNo = value; }
		}
	}
}
