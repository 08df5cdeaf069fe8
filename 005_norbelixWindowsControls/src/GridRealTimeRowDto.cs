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
            set { vatValue = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public bool IsRot
        {
            get { return isRot; }
            set { isRot = value; }
        }

        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }
    }
}
