/*
 * Holds one VAT rate for the invoice grid: the id is fixed by the constructor and only read, while
 * the rate value can still be changed afterwards.
 */
using System;

namespace norbelix.Windows.Controls
{
    /// <summary>
    /// A VAT rate as the invoice grid offers it.
    /// </summary>
    public class GridVatDto
    {
        #region member variables
        int vatId;
        decimal vatValue;
        #endregion // member variables

        public GridVatDto(int vatId, decimal vatValue)
        {
            this.vatId = vatId;
            this.vatValue = vatValue;
        }

        public int VatId
        {
            get { return vatId; }
        }

        public decimal VatValue
        {
            get { return vatValue; }
            set { vatValue = value; }
        }
    }
}
