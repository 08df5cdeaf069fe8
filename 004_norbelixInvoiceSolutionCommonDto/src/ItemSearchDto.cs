using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One row of the item search list, with the text the list shows.
	/// </summary>
	public class ItemSearchDto
	{
		#region member variables
		int itemId;
		string itemName = string.Empty;
		decimal unitPrice;
		decimal vatValue;
		bool active;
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

		public decimal VatValue{
			get{ return vatValue; }
			set{ vatValue = value; }
		}

		public bool Active{
			get{ return active; }
			set{ active = value; }
		}

		public string UnitPriceToString{
			get{ return PublicGeneral.ToCurrencyNumberString( unitPrice ); }
		}

		/// <summary>
		/// The unit price with VAT added, rounded to two decimals.
		/// </summary>
		public string UnitPriceVatToString{
			get{ return PublicGeneral.ToCurrencyNumberString( Decimal.Round( unitPrice + PublicGeneral.CalculateVat( vatValue, unitPrice ), 2 ) ); }
		}

		public string VatValueToString{
			get{ return PublicGeneral.VatToString( vatValue ); }
		}

		public string ActiveString{
			get{ return active ? Resources.ItemSearchDto.String1 : Resources.ItemSearchDto.String2; }
		}
	}
}
