using System;

namespace norbelix.InvoiceSolution.Common{
	/// <summary>
	/// One failed check of an invoice: the field, and the row for a row field.
	/// </summary>
	public class ValidationException : Exception
	{
		#region member variables
		string field;
		int rowIndex = -1;
		#endregion // member variables

		public ValidationException( string field, string message ) : base( message ){
			this.field = field;
		}

		public ValidationException( string field, string message, int rowIndex ) : base( message ){
			this.field = field;
			this.rowIndex = rowIndex;
		}

		public string Field{
			get{ return field; }
		}

		/// <summary>
		/// The invoice row, or -1 for a field of the invoice itself.
		/// </summary>
		public int RowIndex{
			get{ return rowIndex; }
		}
	}
}
