using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One invoice event (invoiced, paid, credited) for the bookkeeping report, with the invoice
	/// and its sums.
	/// </summary>
	public class BookkeepingDto
	{
		#region member variables
		int invoiceId;
		string invoiceEvent = string.Empty;
		DateTime eventDate;
		RealTimeDto realTimeDto;
		InvoiceDto invoiceDto;
		#endregion // member variables

		public int InvoiceId{
			get{ return invoiceId; }
			set{ invoiceId = value; }
		}

		public string InvoiceEvent{
			get{ return invoiceEvent; }
			set{ invoiceEvent = value; }
		}

		public DateTime EventDate{
			get{ return eventDate; }
			set{ eventDate = value; }
		}

		public RealTimeDto RealTimeDto{
			get{ return realTimeDto; }
			set{ realTimeDto = value; }
		}

		public InvoiceDto InvoiceDto{
			get{ return invoiceDto; }
			set{ invoiceDto = value; }
		}
	}
}
