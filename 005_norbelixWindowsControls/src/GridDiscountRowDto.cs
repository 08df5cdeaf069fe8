/*
 * An immutable view of one grid row for the discount calculation: the constructor stores the
 * values once, and the read-only properties return them unchanged.
 */
using System;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// A grid row as the discount calculation needs it.
    /// </summary>
    public class GridDiscountRowDto
    {
        #region member variables
        int vatId;
        int itemId;
        decimal amount;
        #endregion // member variables

        /// <summary>
        /// Stores the values as given, with no check on the ids or the amount.
        /// </summary>
        public GridDiscountRowDto(int vatId, int itemId, decimal amount)
        {
            this.vatId = vatId;
            this.itemId = itemId;
            this.amount = amount;
        }

        public int VatId
        {
            get { return vatId; }
        }

        public int ItemId
        {
            get { return itemId; }
        }

        public decimal Amount
        {
            get { return amount; }
        }
    }
}
