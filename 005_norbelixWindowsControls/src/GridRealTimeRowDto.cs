/*
 * An immutable grid row for the running totals: the constructor stores its four values and the
 * read-only properties return them, with no VAT computed here, unlike RealTimeRowDto.
 */
using System;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// A grid row as the running totals need it.
    /// </summary>
    public class GridRealTimeRowDto
    {
        #region member variables
        decimal vatValue;
        decimal amount;
        bool isRot;
        decimal discount;
        #endregion // member variables

        /// <summary>
        /// Takes its arguments in the same order and types as RealTimeRowDto's constructor, so each
        /// value can be passed across one to one.
        /// </summary>
        public GridRealTimeRowDto(decimal vatValue, decimal amount, bool isRot, decimal discount)
        {
            this.vatValue = vatValue;
            this.amount = amount;
            this.isRot = isRot;
            this.discount = discount;
        }

        public decimal VatValue
        {
            get { return vatValue; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public bool IsRot
        {
            get { return isRot; }
        }

        public decimal Discount
        {
            get { return discount; }
        }
    }
}
