using norbelix.InvoiceSolution.Common;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// One invoice row in the grid. RowState tells the save what to do with it.
    /// </summary>
    public class GridRowDto
    {
        public GridRowDto(int rowId, int itemId, string text, decimal quantity, decimal unitPrice, decimal amount, PublicGeneral.RowState rowState, int rowIndex, int vatId, decimal vatValue, decimal discount, bool isRot)
        {
            RowId = rowId;
            ItemId = itemId;
            Text = text;
            Quantity = quantity;
            UnitPrice = unitPrice;
            Amount = amount;
            RowState = rowState;
            RowIndex = rowIndex;
            GridVatDto = new GridVatDto(vatId, vatValue);
            Discount = discount;
            IsRot = isRot;
        }

        public int RowId { get; set; }
        public int ItemId { get; set; }
        public string Text { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        public PublicGeneral.RowState RowState { get; set; }
        public int RowIndex { get; set; }
        public GridVatDto GridVatDto { get; set; }
        public decimal Discount { get; set; }
        public bool IsRot { get; set; }
    }
}
