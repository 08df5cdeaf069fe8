namespace norbelix.Windows.Controls
{
    /// <summary>
    /// The part of a grid row the running totals need.
    /// </summary>
    public class GridRealTimeRowDto
    {
        public GridRealTimeRowDto(decimal vatValue, decimal amount, bool isRot, decimal discount)
        {
            VatValue = vatValue;
            Amount = amount;
            IsRot = isRot;
            Discount = discount;
        }

        public decimal VatValue { get; set; }
        public decimal Amount { get; set; }
        public bool IsRot { get; set; }
        public decimal Discount { get; set; }
    }
}
