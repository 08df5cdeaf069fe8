using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// An invoice row as the sum calculation needs it; Amount is net of VAT.
	/// </summary>
	public class RealTimeRowDto
	{
		#region member variables
		decimal vatValue;
		decimal amount;
		bool isRot;
		decimal discount;
		#endregion // member variables

		public RealTimeRowDto( decimal vatValue, decimal amount, bool isRot, decimal discount ){
			this.vatValue = vatValue;
			this.amount = amount;
			this.isRot = isRot;
			this.discount = discount;
		}

		public decimal VatValue{
			get{ return vatValue; }
		}

		public decimal Amount{
			get{ return amount; }
		}

		public bool IsRot{
			get{ return isRot; }
		}

		public decimal Discount{
			get{ return discount; }
		}

		/// <summary>
		/// The row's VAT, unrounded.
		/// </summary>
		public decimal Vat{
			get{ return PublicGeneral.CalculateVat( vatValue, amount ); }
		}
	}
}
