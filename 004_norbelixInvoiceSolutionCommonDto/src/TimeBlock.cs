using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// Sales between StartDate and EndDate, one bar of the period chart.
	/// </summary>
	public class TimeBlock
	{
		#region member variables
		DateTime startDate;
		DateTime endDate;
		decimal value;
		#endregion // member variables

		public DateTime StartDate{
			get{ return startDate; }
			set{ startDate = value; }
		}

		public DateTime EndDate{
			get{ return endDate; }
			set{ endDate = value; }
		}

		public decimal Value{
			get{ return value; }
			set{ this.value = value; }
		}
	}
}
