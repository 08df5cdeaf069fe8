using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One customer as stored; CustomerId 0 is a new customer and CustomerNo -1 asks the data
	/// layer for the next free number.
	/// </summary>
	public class CustomerDto
	{
		#region member variables
		int customerId;
		int customerNo = -1;
		string customerName = string.Empty;
		string address1 = string.Empty;
		string address2 = string.Empty;
		string address3 = string.Empty;
		string ourRef = string.Empty;
		string yourRef = string.Empty;
		string tel = string.Empty;
		string email = string.Empty;
		int terms;
		string note = string.Empty;
		decimal discount;
		string freeText = string.Empty;
		string identityNo = string.Empty;
		bool isDouble;
		#endregion // member variables

		public int CustomerId{
			get{ return customerId; }
			set{ customerId = value; }
		}

		public int CustomerNo{
			get{ return customerNo; }
			set{ customerNo = value; }
		}

		public string CustomerName{
			get{ return customerName; }
			set{ customerName = value; }
		}

		public string Address1{
			get{ return address1; }
			set{ address1 = value; }
		}

		public string Address2{
			get{ return address2; }
			set{ address2 = value; }
		}

		public string Address3{
			get{ return address3; }
			set{ address3 = value; }
		}

		public string OurRef{
			get{ return ourRef; }
			set{ ourRef = value; }
		}

		public string YourRef{
			get{ return yourRef; }
			set{ yourRef = value; }
		}

		public string Tel{
			get{ return tel; }
			set{ tel = value; }
		}

		public string Email{
			get{ return email; }
			set{ email = value; }
		}

		public int Terms{
			get{ return terms; }
			set{ terms = value; }
		}

		public string Note{
			get{ return note; }
			set{ note = value; }
		}

		public decimal Discount{
			get{ return discount; }
			set{ discount = value; }
		}

		public string FreeText{
			get{ return freeText; }
			set{ freeText = value; }
		}

		public string IdentityNo{
			get{ return identityNo; }
			set{ identityNo = value; }
		}

		/// <summary>
		/// The name cut to 25 characters, for narrow report columns.
		/// </summary>
		public string CustomerShortName{
			get{ return PublicGeneral.StringLimiter( customerName, 25 ); }
		}

		/// <summary>
		/// The short name with the characters a file name cannot hold replaced.
		/// </summary>
		public string CustomerFileName{
			get{ return PublicGeneral.CleanStringForFileName( CustomerShortName ); }
		}

		/// <summary>
		/// Marks a customer whose name another customer in the same list also has; ToString then adds
		/// the customer number so the two can be told apart.
		/// </summary>
		public void SetDouble(){
			isDouble = true;
		}

		public override string ToString(){
			return isDouble ? customerName + " (" + customerNo + ")" : customerName;
		}
	}
}
