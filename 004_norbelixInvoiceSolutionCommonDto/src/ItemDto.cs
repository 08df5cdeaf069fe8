/*
 * One item with a name, unit price, VAT and active flag. A new instance has ItemId 0, an empty
 * name, its own fresh VatDto, and is active until Active is cleared.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One item as stored; ItemId 0 is a new item.
	/// </summary>
	public class ItemDto
	{
		#region member variables
		int itemId;
		string itemName = string.Empty;
		decimal unitPrice;
		/// <summary>
		/// Created with the item so VatDto is never null unless a caller assigns null.
		/// </summary>
		VatDto vatDto = new VatDto();
		bool active = true;
		#endregion // member variables

		public int ItemId{
			get{ return itemId; }
			set{ itemId = value; }
		}

		public string ItemName{
			get{ return itemName; }
			set{ itemName = value; }
		}

		public decimal UnitPrice{
			get{ return unitPrice; }
			set{ unitPrice = value; }
		}

		public VatDto VatDto{
			get{ return vatDto; }
			set{ vatDto = value; }
		}

		public bool Active{
			get{ return active; }
			set{ active = value; }
		}
	}
}
