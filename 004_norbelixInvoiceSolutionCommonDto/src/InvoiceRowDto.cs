/*
 * One invoice row that owns a VatDto and an ItemDto, both created with the row. The parameterless
 * constructor leaves the defaults (ItemId -1, zero amounts, default state). The long constructor
 * copies its arguments in and writes the VAT id and value into the row's own VatDto instead of
 * taking one.
 */
using System;

namespace norbelix.InvoiceSolution.Common.Dto{
	/// <summary>
	/// One invoice row. ItemId and VatId -1 mean no item and no VAT.
	/// </summary>
	public class InvoiceRowDto
	{
		#region member variables
		int invoiceRowId;
		int invoiceId;
		VatDto vatDto = new VatDto();
		string text = string.Empty;
		decimal quantity;
		decimal unitPrice;
		/// <summary>
		/// Amount is stored, not worked out from Quantity, UnitPrice or Discount, so the values can
		/// disagree if a caller sets them separately.
		/// </summary>
		decimal amount;
		int itemId = -1;
		/// <summary>
		/// ItemId and ItemDto.ItemId are separate fields and are not kept in step: a new row has
		/// ItemId -1 while its default ItemDto has ItemId 0.
		/// </summary>
		ItemDto itemDto = new ItemDto();
		PublicGeneral.RowState rowState;
		int rowIndex;
		bool isRot;
		decimal discount;
		bool isReminderFee;
		#endregion // member variables

		public InvoiceRowDto(){
		}

		/// <summary>
		/// invoiceId and isReminderFee are not parameters, so they stay 0 and false until set
		/// through their properties, and itemDto keeps its default instance.
		/// </summary>
		public InvoiceRowDto( int invoiceRowId, int itemId, string text, decimal quantity, decimal unitPrice, decimal amount, PublicGeneral.RowState rowState, int rowIndex, int vatId, decimal vatValue, decimal discount, bool isRot ){
			this.invoiceRowId = invoiceRowId;
			this.itemId = itemId;
			this.text = text;
			this.quantity = quantity;
			this.unitPrice = unitPrice;
			this.amount = amount;
			this.rowState = rowState;
			this.rowIndex = rowIndex;
			vatDto.VatId = vatId;
			vatDto.VatValue = vatValue;
			this.discount = discount;
			this.isRot = isRot;
		}

		public int InvoiceRowId{
			get{ return invoiceRowId; }
			set{ invoiceRowId = value; }
		}

		public int InvoiceId{
			get{ return invoiceId; }
			set{ invoiceId = value; }
		}

		public VatDto VatDto{
			get{ return vatDto; }
			set{ vatDto = value; }
		}

		public string Text{
			get{ return text; }
			set{ text = value; }
		}

		public decimal Quantity{
			get{ return quantity; }
			set{ quantity = value; }
		}

		public decimal UnitPrice{
			get{ return unitPrice; }
			set{ unitPrice = value; }
		}

		public decimal Amount{
			get{ return amount; }
			set{ amount = value; }
		}

		public int ItemId{
			get{ return itemId; }
			set{ itemId = value; }
		}

		public ItemDto ItemDto{
			get{ return itemDto; }
			set{ itemDto = value; }
		}

		public PublicGeneral.RowState RowState{
			get{ return rowState; }
			set{ rowState = value; }
		}

		public int RowIndex{
			get{ return rowIndex; }
			set{ rowIndex = value; }
		}

		public bool IsRot{
			get{ return isRot; }
			set{ isRot = value; }
		}

		public decimal Discount{
			get{ return discount; }
			set{ discount = value; }
		}

		public bool IsReminderFee{
			get{ return isReminderFee; }
			set{ isReminderFee = value; }
		}
	}
}
