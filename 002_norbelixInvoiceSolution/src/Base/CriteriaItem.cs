namespace norbelix.InvoiceSolution.Base
{
    /// <summary>
    /// A field to search on. Bound to the criteria combos with ValueMember "id" and DisplayMember
    /// "DisplayValue"; Value is the column name in the where clause.
    /// </summary>
    public class CriteriaItem
    {
        public CriteriaItem(int id, string displayValue, string value, DBDataType type)
        {
            this.id = id;
            DisplayValue = displayValue;
            Value = value;
            DBDataType = type;
        }

        public int id { get; }

        public string DisplayValue { get; }

        public string Value { get; }

        public DBDataType DBDataType { get; }
    }
}
