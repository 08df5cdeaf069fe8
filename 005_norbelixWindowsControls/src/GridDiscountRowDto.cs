namespace norbelix.Windows.Controls
{
    /// <summary>
    /// The part of a grid row the discount rows are worked out from.
    /// </summary>
    public class GridDiscountRowDto
    {
        public GridDiscountRowDto(int vatId, int itemId, decimal amount)
        {
            VatId = vatId;
            ItemId = itemId;
            Amount = amount;
        }

        public int VatId { get; set; }
        public int ItemId { get; set; }
        public decimal Amount { get; set; }
    }
}
