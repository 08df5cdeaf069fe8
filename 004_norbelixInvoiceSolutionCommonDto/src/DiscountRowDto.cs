using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// An invoice row as the discount calculation needs it.
	/// </summary>
	public class DiscountRowDto
	{
		#region member variables
		int vatId;
		int itemId;
		decimal amount;
		#endregion // member variables

		public DiscountRowDto( int vatId, int itemId, decimal amount ){
			this.vatId = vatId;
			this.itemId = itemId;
			this.amount = amount;
		}

		public int VatId{
			get{ return vatId; }
		}

		public int ItemId{
			get{ return itemId; }
		}

		public decimal Amount{
			get{ return amount; }
		}
	}
}
