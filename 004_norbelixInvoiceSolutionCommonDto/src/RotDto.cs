using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// The ROT/RUT deduction of an invoice: half the labour cost with VAT, up to MaxRot.
	/// </summary>
	public class RotDto
	{
		#region member variables
		bool isRot;
		decimal baseSum;
		decimal discountSum;
		decimal toPaySum;
		#endregion // member variables

		public bool IsRot{
			get{ return isRot; }
			set{ isRot = value; }
		}

		public decimal BaseSum{
			get{ return baseSum; }
			set{ baseSum = value; }
		}

		/// <summary>
		/// The deduction, negative.
		/// </summary>
		public decimal DiscountSum{
			get{ return discountSum; }
			set{ discountSum = value; }
		}

		public decimal ToPaySum{
			get{ return toPaySum; }
			set{ toPaySum = value; }
		}

		/// <summary>
		/// The line the invoice prints under the payment information.
		/// </summary>
		public string DiscountText{
			get{ return ( CompanySetting.IsRut ? "Begärt rutavdrag " : "Begärt rotavdrag " ) + PublicGeneral.ToCurrencyString( -discountSum ); }
		}
	}
}
