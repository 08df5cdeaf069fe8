using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// Sales of one item in a period, one bar of the chart.
	/// </summary>
	public class ItemBlock
	{
		#region member variables
		string name = string.Empty;
		decimal value;
		#endregion // member variables

		public string Name{
			get{ return name; }
			set{ name = value; }
		}

		public decimal Value{
			get{ return value; }
			set{ this.value = value; }
		}

		/// <summary>
		/// The bar label: the name cut to 20 characters.
		/// </summary>
		public string Text{
			get{ return PublicGeneral.StringLimiter( name, 20 ); }
		}
	}
}
