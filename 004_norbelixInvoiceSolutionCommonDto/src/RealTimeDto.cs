using System;
using System.Collections.Generic;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// The sums of an invoice: net, VAT per rate, rounding and total.
	/// </summary>
	public class RealTimeDto
	{
		#region member variables
		bool isCreditInvoice;
		SortedList<decimal, VatSumDto> vatList = new SortedList<decimal, VatSumDto>();
		decimal netSum;
		decimal vatSum;
		RotDto rotDto;
		#endregion // member variables

		public bool IsCreditInvoice{
			get{ return isCreditInvoice; }
			set{ isCreditInvoice = value; }
		}

		/// <summary>
		/// Net amount and VAT per VAT rate.
		/// </summary>
		public SortedList<decimal, VatSumDto> VatList{
			get{ return vatList; }
			set{ vatList = value; }
		}

		public decimal NetSum{
			get{ return netSum; }
			set{ netSum = value; }
		}

		public decimal VatSum{
			get{ return vatSum; }
			set{ vatSum = value; }
		}

		/// <summary>
		/// Null when no row qualifies for ROT.
		/// </summary>
		public RotDto RotDto{
			get{ return rotDto; }
			set{ rotDto = value; }
		}

		/// <summary>
		/// What rounds NetSum + VatSum to the amount to pay.
		/// </summary>
		public decimal RoundSum{
			get{ return PublicGeneral.GetRoundAmount( netSum + vatSum, isCreditInvoice ); }
		}

		public decimal TotalSum{
			get{ return netSum + vatSum + RoundSum; }
		}
	}
}
