using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One line of a sales report: what it sums (customer, invoice or item) and its sums.
	/// </summary>
	public class SalesSumsDto : IComparable<SalesSumsDto>
	{
		/// <summary>
		/// Which invoices a report takes.
		/// </summary>
		public enum InvoiceSelection{ InvoiceDate, PaidInvoices, SentInvoices, UnpaidInvoices }

		public enum SortOrder{ TotalSum, InvoiceName }

		#region member variables
		string specification = string.Empty;
		int invoiceNo;
		string invoiceDate = string.Empty;
		decimal netSum;
		decimal vatSum;
		decimal totalSum;
		#endregion // member variables

		public string Specification{
			get{ return specification; }
			set{ specification = value; }
		}

		public int InvoiceNo{
			get{ return invoiceNo; }
			set{ invoiceNo = value; }
		}

		public string InvoiceDate{
			get{ return invoiceDate; }
			set{ invoiceDate = value; }
		}

		public decimal NetSum{
			get{ return netSum; }
			set{ netSum = value; }
		}

		public decimal VatSum{
			get{ return vatSum; }
			set{ vatSum = value; }
		}

		public decimal TotalSum{
			get{ return totalSum; }
			set{ totalSum = value; }
		}

		/// <summary>
		/// Orders by TotalSum, highest first.
		/// </summary>
		public int CompareTo( SalesSumsDto other ){
			return other.totalSum.CompareTo( totalSum );
		}

		/// <summary>
		/// Orders by Specification, alphabetically.
		/// </summary>
		public static int CompareBySpecification( SalesSumsDto x, SalesSumsDto y ){
			return string.Compare( x.specification, y.specification, StringComparison.CurrentCulture );
		}
	}
}
