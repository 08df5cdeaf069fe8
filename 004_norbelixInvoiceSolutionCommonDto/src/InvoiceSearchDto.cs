/*
 * A display row for the invoice lists. Callers set the raw fields, and the read-only string
 * properties turn them into list text. Dates still at MinValue become empty, the three flags
 * become yes or no texts from the ItemSearchDto resources, and the sum has PublicGeneral's
 * rounding amount added before it is formatted.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One row of the invoice lists (search, reminders, credit); dates left at
	/// DateTime.MinValue show blank.
	/// </summary>
	public class InvoiceSearchDto
	{
		#region member variables
		int invoiceId;
		string customerName = string.Empty;
		int invoiceNo;
		string ourRef = string.Empty;
		string yourRef = string.Empty;
		/// <summary>
		/// MinValue is the blank marker the date strings test for, so a real MinValue date would
		/// also show blank.
		/// </summary>
		DateTime invoiceDate = DateTime.MinValue;
		DateTime dueDate = DateTime.MinValue;
		DateTime payDate = DateTime.MinValue;
		DateTime creditDate = DateTime.MinValue;
		DateTime reminderDate = DateTime.MinValue;
		decimal invoiceSum;
		string title = string.Empty;
		bool isSent;
		bool isCreditInvoice;
		bool isPaid;
		bool isCredited;
		/// <summary>
		/// A byte, so the count runs from 0 to 255.
		/// </summary>
		byte level;
		#endregion // member variables

		public int InvoiceId{
			get{ return invoiceId; }
			set{ invoiceId = value; }
		}

		public string CustomerName{
			get{ return customerName; }
			set{ customerName = value; }
		}

		public int InvoiceNo{
			get{ return invoiceNo; }
			set{ invoiceNo = value; }
		}

		public string OurRef{
			get{ return ourRef; }
			set{ ourRef = value; }
		}

		public string YourRef{
			get{ return yourRef; }
			set{ yourRef = value; }
		}

		public DateTime InvoiceDate{
			get{ return invoiceDate; }
			set{ invoiceDate = value; }
		}

		public DateTime DueDate{
			get{ return dueDate; }
			set{ dueDate = value; }
		}

		public DateTime PayDate{
			get{ return payDate; }
			set{ payDate = value; }
		}

		public DateTime CreditDate{
			get{ return creditDate; }
			set{ creditDate = value; }
		}

		public DateTime ReminderDate{
			get{ return reminderDate; }
			set{ reminderDate = value; }
		}

		/// <summary>
		/// The sum with VAT.
		/// </summary>
		public decimal InvoiceSum{
			get{ return invoiceSum; }
			set{ invoiceSum = value; }
		}

		public string Title{
			get{ return title; }
			set{ title = value; }
		}

		public bool IsSent{
			get{ return isSent; }
			set{ isSent = value; }
		}

		public bool IsCreditInvoice{
			get{ return isCreditInvoice; }
			set{ isCreditInvoice = value; }
		}

		public bool IsPaid{
			get{ return isPaid; }
			set{ isPaid = value; }
		}

		public bool IsCredited{
			get{ return isCredited; }
			set{ isCredited = value; }
		}

		/// <summary>
		/// Number of reminders sent.
		/// </summary>
		public byte Level{
			get{ return level; }
			set{ level = value; }
		}

		public string InvoiceNoString{
			// Uses the current culture's default integer format.
			get{ return invoiceNo.ToString(); }
		}

		public string InvoiceDateString{
			// ToShortDateString follows the current thread culture, so the same date can be shown
			// differently on different workstations.
			get{ return invoiceDate == DateTime.MinValue ? string.Empty : invoiceDate.ToShortDateString(); }
		}

		public string DueDateString{
			get{ return dueDate == DateTime.MinValue ? string.Empty : dueDate.ToShortDateString(); }
		}

		public string ReminderDateString{
			get{ return reminderDate == DateTime.MinValue ? string.Empty : reminderDate.ToShortDateString(); }
		}

		/// <summary>
		/// The sum with VAT, rounded as the invoice rounds it.
		/// </summary>
		public string InvoiceSumRounded{
			// Adds the amount returned by GetRoundAmount, which also receives isCreditInvoice, to
			// the raw sum and formats the result; InvoiceSum itself is left unchanged.
			get{ return PublicGeneral.ToCurrencyNumberString( invoiceSum + PublicGeneral.GetRoundAmount( invoiceSum, isCreditInvoice ) ); }
		}

		public string IsSentString{
			get{ return YesNo( isSent ); }
		}

		public string IsPaidString{
			get{ return YesNo( isPaid ); }
		}

		public string IsCreditedString{
			get{ return YesNo( isCredited ); }
		}

		/// <summary>
		/// Shared by the three flag strings: true gives String1 and false gives String2 of the
		/// ItemSearchDto resources, the same pair ActiveString there uses.
		/// </summary>
		private static string YesNo( bool value ){
			return value ? Resources.ItemSearchDto.String1 : Resources.ItemSearchDto.String2;
		}
	}
}
