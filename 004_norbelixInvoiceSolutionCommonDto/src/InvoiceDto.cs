/*
 * One invoice as a mutable object graph: header fields, status flags with their dates, a nested
 * customer and a list of rows. The customer and the row list are created with the object, so a new
 * InvoiceDto never returns null for them unless null is assigned through CustomerDto or
 * SetRowList. DaysNet is the only value worked out here; everything else is stored as given.
 */
using System;
using System.Collections.Generic;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One invoice with its customer and rows.
	/// </summary>
	public class InvoiceDto
	{
		#region member variables
		int invoiceId;
		/// <summary>
		/// Created at once so a caller can fill customer fields on a new invoice without a null
		/// check; the setter can still replace it.
		/// </summary>
		CustomerDto customerDto = new CustomerDto();
		int invoiceNo;
		DateTime invoiceDate;
		/// <summary>
		/// Left unset, both dates are DateTime.MinValue, which makes DaysNet 0.
		/// </summary>
		DateTime dueDate;
		string ourRef = string.Empty;
		string yourRef = string.Empty;
		string address1 = string.Empty;
		string address2 = string.Empty;
		string address3 = string.Empty;
		bool isPaid;
		/// <summary>
		/// PayDate and CreditDate are separate from IsPaid and IsCredited, and nothing here keeps
		/// them consistent, so a date can be set while its flag is false.
		/// </summary>
		DateTime payDate;
		bool isSent;
		bool isCredited;
		DateTime creditDate;
		string freeText = string.Empty;
		string versionId = string.Empty;
		string userName = string.Empty;
		string title = string.Empty;
		bool isCreditInvoice;
		int originId;
		bool reminded;
		/// <summary>
		/// RowList has no setter, but the list it returns is mutable, so callers add and remove
		/// rows through it.
		/// </summary>
		IList<InvoiceRowDto> rowList = new List<InvoiceRowDto>();
		#endregion // member variables

		public int InvoiceId{
			get{ return invoiceId; }
			set{ invoiceId = value; }
		}

		public CustomerDto CustomerDto{
			get{ return customerDto; }
			set{ customerDto = value; }
		}

		/// <summary>
		/// 0 asks the data layer for the next number.
		/// </summary>
		public int InvoiceNo{
			get{ return invoiceNo; }
			set{ invoiceNo = value; }
		}

		public DateTime InvoiceDate{
			get{ return invoiceDate; }
			set{ invoiceDate = value; }
		}

		public DateTime DueDate{
			get{ return dueDate; }
			set{ dueDate = value; }
		}

		public string OurRef{
			get{ return ourRef; }
			set{ ourRef = value; }
		}

		public string YourRef{
			get{ return yourRef; }
			set{ yourRef = value; }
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

		public bool IsPaid{
			get{ return isPaid; }
			set{ isPaid = value; }
		}

		public DateTime PayDate{
			get{ return payDate; }
			set{ payDate = value; }
		}

		public bool IsSent{
			get{ return isSent; }
			set{ isSent = value; }
		}

		public bool IsCredited{
			get{ return isCredited; }
			set{ isCredited = value; }
		}

		public DateTime CreditDate{
			get{ return creditDate; }
			set{ creditDate = value; }
		}

		public string FreeText{
			get{ return freeText; }
			set{ freeText = value; }
		}

		public string VersionId{
			get{ return versionId; }
			set{ versionId = value; }
		}

		public string UserName{
			get{ return userName; }
			set{ userName = value; }
		}

		public string Title{
			get{ return title; }
			set{ title = value; }
		}

		public bool IsCreditInvoice{
			get{ return isCreditInvoice; }
			set{ isCreditInvoice = value; }
		}

		/// <summary>
		/// The invoice a credit invoice credits, 0 for none.
		/// </summary>
		public int OriginId{
			get{ return originId; }
			set{ originId = value; }
		}

		/// <summary>
		/// A reminder has been sent.
		/// </summary>
		public bool Reminded{
			get{ return reminded; }
			set{ reminded = value; }
		}

		/// <summary>
		/// Days from invoice date to due date.
		/// </summary>
		public int DaysNet{
			// Uses only the date parts, so times of day are ignored: an invoice on day 1 at 23:00
			// that is due on day 31 of the same month at 01:00 gives 30. A due date before the
			// invoice date gives a negative number.
			get{ return ( dueDate.Date - invoiceDate.Date ).Days; }
		}

		public IList<InvoiceRowDto> RowList{
			get{ return rowList; }
		}

		/// <summary>
		/// Replaces the rows.
		/// </summary>
		public void SetRowList( IList<InvoiceRowDto> list ){
			// Keeps the caller's list by reference, not a copy, so later changes to that list show
			// in RowList; passing null makes RowList return null.
			rowList = list;
		}
	}
}
