using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// Id and number given to a newly inserted row.
	/// </summary>
	public class IdNoDto
	{
		#region member variables
		int id;
		int no;
		#endregion // member variables

		public int Id{
			get{ return id; }
			set{ id = value; }
		}

		public int No{
			get{ return no; }
			set{ no = value; }
		}
	}
}
