/*
 * Carries one reminder's data as a plain mutable object; each property reads and writes its
 * private field directly, with no validation and no derived values.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One reminder sent for an invoice; Level counts the reminders, 1 to 3.
	/// </summary>
	public class ReminderDto
	{
		#region member variables
		int reminderId;
		int invoiceId;
		int invoiceNo;
		/// <summary>
		/// Empty string until set, so CustomerName does not start as null; a set can still store
		/// null.
		/// </summary>
		string customerName = string.Empty;
		int customerNo;
		decimal amount;
		/// <summary>
		/// Both dates stay DateTime.MinValue until a caller sets them.
		/// </summary>
		DateTime dueDate;
		DateTime reminderDate;
		/// <summary>
		/// Stored as a byte, so it is 0 until set and the setter keeps any value from 0 to 255 as
		/// given.
		/// </summary>
		byte level;
		#endregion // member variables

		public int ReminderId{
			get{ return reminderId; }
			set{ reminderId = value; }
		}

		public int InvoiceId{
			get{ return invoiceId; }
			set{ invoiceId = value; }
		}

		public int InvoiceNo{
			get{ return invoiceNo; }
			set{ invoiceNo = value; }
		}

		public string CustomerName{
			get{ return customerName; }
			set{ customerName = value; }
		}

		public int CustomerNo{
			get{ return customerNo; }
			set{ customerNo = value; }
		}

		public decimal Amount{
			get{ return amount; }
			set{ amount = value; }
		}

		public DateTime DueDate{
			get{ return dueDate; }
			set{ dueDate = value; }
		}

		public DateTime ReminderDate{
			get{ return reminderDate; }
			set{ reminderDate = value; }
		}

		public byte Level{
			get{ return level; }
			set{ level = value; }
		}
	}
}
