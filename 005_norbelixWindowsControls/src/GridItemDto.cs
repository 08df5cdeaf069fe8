namespace norbelix.Windows.Controls
{
    /// <summary>
    /// An item the invoice grid offers, with the price and VAT a new row takes from it.
    /// </summary>
    public class GridItemDto
    {
        public GridItemDto(int itemId, string itemName, decimal unitPrice, int vatId, decimal vatValue)
        {
            ItemId = itemId;
            ItemName = itemName;
            UnitPrice = unitPrice;
            GridVatDto = new GridVatDto(vatId, vatValue);
        }

        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public decimal UnitPrice { get; set; }
        public GridVatDto GridVatDto { get; set; }
    }
}
