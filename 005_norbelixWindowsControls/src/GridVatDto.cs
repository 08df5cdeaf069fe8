namespace norbelix.Windows.Controls
{
    /// <summary>
    /// A VAT rate as the invoice grid shows it.
    /// </summary>
    public class GridVatDto
    {
        public GridVatDto(int vatId, decimal vatValue)
        {
            VatId = vatId;
            VatValue = vatValue;
        }

        public int VatId { get; set; }
        public decimal VatValue { get; set; }
    }
}
