namespace norbelix.InvoiceSolution.Base
{
    /// <summary>
    /// A search operator. Bound to the operator combos with ValueMember "id" and DisplayMember
    /// "DisplayValue"; Value is the SQL operator text.
    /// </summary>
    public class OperatorItem
    {
        public OperatorItem(int id, string displayValue, string value)
        {
            this.id = id;
            DisplayValue = displayValue;
            Value = value;
        }

        public int id { get; }

        public string DisplayValue { get; }

        public string Value { get; }
    }
}
