/*
 * Holds one editable row of the invoice grid as a mutable object whose properties read and write
 * their fields directly. Nothing here derives one value from another: Amount is not recomputed
 * from Quantity, UnitPrice or Discount, and changing a property does not update RowState. The VAT
 * id and rate enter as two constructor arguments but are kept together in one GridVatDto.
 */
using System;
using norbelix.InvoiceSolution.Common;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// One row of the invoice grid; RowId is the invoice row id, 0 for a new row.
    /// </summary>
    public class GridRowDto
    {
        #region member variables
        int rowId;
        int itemId;
        /// <summary>
        /// The empty-string default is always replaced, because the constructor assigns the text
        /// argument, so a null passed in stays null.
        /// </summary>
        string text = string.Empty;
        decimal quantity;
        decimal unitPrice;
        decimal amount;
        /// <summary>
        /// One of Unchanged, New, Modified or Deleted; the setters of the other properties leave it
        /// as it is, so a caller that edits the row must also set this.
        /// </summary>
        PublicGeneral.RowState rowState;
        /// <summary>
        /// The row's position in the grid. It is separate from rowId, which identifies the stored
        /// invoice row and is 0 for a row not yet saved.
        /// </summary>
        int rowIndex;
        GridVatDto gridVatDto;
        decimal discount;
        bool isRot;
        #endregion // member variables

        public GridRowDto(int rowId, int itemId, string text, decimal quantity, decimal unitPrice, decimal amount, PublicGeneral.RowState rowState, int rowIndex, int vatId, decimal vatValue, decimal discount, bool isRot)
        {
            this.rowId = rowId;
            this.itemId = itemId;
            this.text = text;
            this.quantity = quantity;
            this.unitPrice = unitPrice;
            this.amount = amount;
            this.rowState = rowState;
            this.rowIndex = rowIndex;
            // Wraps the two VAT arguments in a new GridVatDto for each row, so rows built by this
            // constructor never share one; the GridVatDto setter replaces the whole object.
            this.gridVatDto = new GridVatDto(vatId, vatValue);
            this.discount = discount;
            this.isRot = isRot;
        }

        public int RowId
        {
            get { return rowId; }
            set { rowId = value; }
        }

        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public PublicGeneral.RowState RowState
        {
            get { return rowState; }
            set { rowState = value; }
        }

        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public GridVatDto GridVatDto
        {
            get { return gridVatDto; }
            set { gridVatDto = value; }
        }

        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        public bool IsRot
        {
            get { return isRot; }
            set { isRot = value; }
        }
    }
}
