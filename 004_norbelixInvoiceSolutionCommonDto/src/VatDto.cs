using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One VAT rate; VatId -1 is the "no VAT" row every company lists.
	/// </summary>
	public class VatDto
	{
		#region member variables
		int vatId;
		decimal vatValue;
		int sortOrder;
		#endregion // member variables

		public int VatId{
			get{ return vatId; }
			set{ vatId = value; }
		}

		public decimal VatValue{
			get{ return vatValue; }
			set{ vatValue = value; }
		}

		public int SortOrder{
			get{ return sortOrder; }
			set{ sortOrder = value; }
		}

		/// <summary>
		/// The rate as shown in lists and combo boxes.
		/// </summary>
		public string VatToString{
			get{ return PublicGeneral.VatToString( vatValue ); }
		}
	}
}
