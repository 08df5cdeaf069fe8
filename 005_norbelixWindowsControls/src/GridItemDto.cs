/*
 * An immutable description of one item the invoice grid offers: the constructor stores its name,
 * price and VAT data once, and the read-only properties return them unchanged.
 */
using System;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// An item as the invoice grid offers it, with its VAT rate.
    /// </summary>
    public class GridItemDto
    {
        #region member variables
        int itemId;
        /// <summary>
        /// The initializer's empty string never survives, because the constructor always overwrites
        /// it with the itemName argument, so a null passed in stays null.
        /// </summary>
        string itemName = string.Empty;
        decimal unitPrice;
        int vatId;
        /// <summary>
        /// Stored next to vatId; the constructor takes both as given and nothing here checks that
        /// they agree.
        /// </summary>
        decimal vatValue;
        #endregion // member variables

        public GridItemDto(int itemId, string itemName, decimal unitPrice, int vatId, decimal vatValue)
        {
            this.itemId = itemId;
            this.itemName = itemName;
            this.unitPrice = unitPrice;
            this.vatId = vatId;
            this.vatValue = vatValue;
        }

        public int ItemId
        {
            get { return itemId; }
        }

        public string ItemName
        {
            get { return itemName; }
        }

        public decimal UnitPrice
        {
            get { return unitPrice; }
        }

        public int VatId
        {
            get { return vatId; }
        }

        public decimal VatValue
        {
            get { return vatValue; }
        }
    }
}
