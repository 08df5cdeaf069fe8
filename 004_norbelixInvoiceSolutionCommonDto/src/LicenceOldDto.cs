/*
 * A mutable record of one licence: each property reads and writes its private field directly, with
 * no checks.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One licence of the old licence store.
	/// </summary>
	public class LicenceOldDto
	{
		#region member variables
		PublicGeneral.LicenceStatus licenceStatus;
		int licenceId;
		/// <summary>
		/// Starts as an empty string, so CustomerNumber is not null until a caller sets it, and a
		/// set can still store null.
		/// </summary>
		string customerNumber = string.Empty;
		DateTime endDate;
		#endregion // member variables

		public PublicGeneral.LicenceStatus LicenceStatus{
			get{ return licenceStatus; }
			set{ licenceStatus = value; }
		}

		public int LicenceId{
			get{ return licenceId; }
			set{ licenceId = value; }
		}

		public string CustomerNumber{
			get{ return customerNumber; }
			set{ customerNumber = value; }
		}

		public DateTime EndDate{
			get{ return endDate; }
			set{ endDate = value; }
		}
	}
}
