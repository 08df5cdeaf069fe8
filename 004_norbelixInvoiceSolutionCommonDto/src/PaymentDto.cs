/*
 * Carries one invoice's payment details and turns them into display strings. Setters store raw
 * values. The string getters format those values on each read: dates use the short date form,
 * flags map to resource strings, and sums are formatted by PublicGeneral. Because formatting
 * happens on read, a string reflects the field values at that moment, so setters can be called in
 * any order.
 */
using System;

using norbelix.InvoiceSolution.Common.Dto.Resources;

namespace norbelix.InvoiceSolution.Common.Dto{
	public class PaymentDto
	{
		#region member variables
		int invoiceId;
		string customerName = string.Empty;
		int invoiceNo;
		string ourRef = string.Empty;
		string yourRef = string.Empty;
		/// <summary>
		/// DateTime.MinValue marks a date that has not been set, and the date getters turn it into
		/// an empty string.
		/// </summary>
		DateTime invoiceDate = DateTime.MinValue;
		DateTime dueDate = DateTime.MinValue;
		DateTime payDate = DateTime.MinValue;
		DateTime creditDate = DateTime.MinValue;
		DateTime reminderDate = DateTime.MinValue;
		decimal invoiceSum;
		decimal invoiceSumVat;
        string title = string.Empty;
        byte level;
		bool isSent;
		bool isCreditInvoice;
		bool isPaid;
		bool isCredited;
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

		public string InvoiceNoString{
			// Plain int.ToString with no padding, so invoice number 42 reads as "42".
			get{ return invoiceNo.ToString(); }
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
			// Write-only: this date can only be read back through InvoiceDateString.
			set{ invoiceDate = value; }
		}

		public string InvoiceDateString{
			get{
				return GetInvoiceDateString();
			}
		}

		public DateTime DueDate{
			set{ dueDate = value; }
		}

		public string DueDateString{
			get{
				return GetDueDateString();
			}
		}

		public DateTime PayDate{
			set{ payDate = value; }
		}

		public DateTime CreditDate{
			set{ creditDate = value; }
		}

		public DateTime ReminderDate{
			set{ reminderDate = value; }
		}

		public string ReminderDateString{
			get{
				return GetReminderDateString();
			}
		}

		public string InvoiceSumRounded{
			get{
				// Formats the stored sum as is, without the rounding adjustment that
				// InvoiceSumVatRounded adds.
				return PublicGeneral.ToCurrencyNumberString( invoiceSum );
			}
		}

		public decimal InvoiceSum{
			get{ return invoiceSum; }
			set{ invoiceSum = value; }
		}

		public string InvoiceSumVatRounded{
			get{
				// Adds the rounding amount from GetRoundAmount, which also receives
				// isCreditInvoice, to the VAT total before formatting. The stored InvoiceSumVat
				// stays unrounded, and changing IsCreditInvoice changes this result on the next
				// read.
				return PublicGeneral.ToCurrencyNumberString( invoiceSumVat + PublicGeneral.GetRoundAmount( invoiceSumVat, isCreditInvoice ) );
			}
		}

		public decimal InvoiceSumVat{
			get{ return invoiceSumVat; }
			set{ invoiceSumVat = value; }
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

		public string IsSentString{
			get{ return GetIsSentString(); }
		}

		public string IsPaidString{
			get{ return GetIsPaidString(); }
		}

		public string IsCreditedString{
			get{ return GetIsCreditedString(); }
		}

		public byte Level{
			get{ return level; }
			set{ level = value; }
		}

		private string GetInvoiceDateString(){
			string isDate = string.Empty;
			// Any value other than MinValue is formatted with ToShortDateString, which follows the
			// current culture's short date pattern.
			if( invoiceDate != DateTime.MinValue ){
				isDate = invoiceDate.ToShortDateString();
			}
			return isDate;
		}

		private string GetDueDateString(){
			string isDate = string.Empty;
			if( dueDate != DateTime.MinValue ){
				isDate = dueDate.ToShortDateString();
			}
			return isDate;
		}

		private string GetPayDateString(){
			string isDate = string.Empty;
			if( payDate != DateTime.MinValue ){
				isDate = payDate.ToShortDateString();
			}
			return isDate;
		}

		private string GetCreditDateString(){
			string isDate = string.Empty;
			if( creditDate != DateTime.MinValue ){
				isDate = creditDate.ToShortDateString();
			}
			return isDate;
		}

		private string GetReminderDateString(){
			string isDate = string.Empty;
			if( reminderDate != DateTime.MinValue ){
				isDate = reminderDate.ToShortDateString();
			}
			return isDate;
		}

		private string GetIsSentString(){
			// Starts from String2 and switches to String1 only when isSent is true, so a new
			// object reports String2.
			string isYes = Resources.ItemSearchDto.String2;
			if( isSent ){
				isYes = Resources.ItemSearchDto.String1;
			}
			return isYes;
		}

		private string GetIsPaidString(){
			// Uses the same String1/String2 pair as the other flag strings, chosen by isPaid.
			string isYes = Resources.ItemSearchDto.String2;
			if( isPaid ){
				isYes = Resources.ItemSearchDto.String1;
			}
			return isYes;
		}

		private string GetIsCreditedString(){
			// Reflects only isCredited, not isCreditInvoice; the two flags are separate.
			string isYes = Resources.ItemSearchDto.String2;
			if( isCredited ){
				isYes = Resources.ItemSearchDto.String1;
			}
			return isYes;
		}
	}
}
