using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// Sum of the amounts at one VAT id, the base of a discount row.
	/// </summary>
	public class DiscountDto
	{
		#region member variables
		int vatId;
		decimal amount;
		#endregion // member variables

		public DiscountDto( int vatId, decimal amount ){
			this.vatId = vatId;
			this.amount = amount;
		}

		public int VatId{
			get{ return vatId; }
		}

		public decimal Amount{
			get{ return amount; }
			set{ amount = value; }
		}
	}
}
