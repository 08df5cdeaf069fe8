using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// Net amount and VAT of all rows at one VAT rate.
	/// </summary>
	public class VatSumDto
	{
		#region member variables
		decimal vat;
		decimal amount;
		#endregion // member variables

		public VatSumDto( decimal vat, decimal amount ){
			this.vat = vat;
			this.amount = amount;
		}

		public decimal Vat{
			get{ return vat; }
			set{ vat = value; }
		}

		public decimal Amount{
			get{ return amount; }
			set{ amount = value; }
		}

		/// <summary>
		/// Amount with VAT.
		/// </summary>
		public decimal Sum{
			get{ return amount + vat; }
		}
	}
}
