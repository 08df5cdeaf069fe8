/*
 * Holds one VAT rate with its id and sort order, and copies it to and from VatDto. Item treats
 * VatValue as a percentage when adding or removing VAT from prices. The static methods hand lists
 * and ids straight to VatData without checking them.
 */
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    public class Vat
    {
        #region Private Variables

        private int vatId;
        private decimal vatValue;
        private int sortOrder;

        #endregion Private Variables

        #region Constructors

        public Vat()
        { 
        }

        public Vat(VatDto vatDto)
        {
            Fill(vatDto);
        }

        #endregion Constructors

        #region Properties

        public int VatId
        {
            get { return vatId; }
            set { vatId = value; }
        }

        public decimal VatValue
        {
            get { return vatValue; }
            set { vatValue = value; }
        }

        /// <summary>
        /// Formatting is left entirely to PublicGeneral.VatToString.
        /// </summary>
        public string VatToString
        {
            get { return PublicGeneral.VatToString(vatValue); }
        }

        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        #endregion Properties

        #region Public Static Methods

        public static IList<VatDto> GetList()
        {
            return VatData.GetList();
        }

        /// <summary>
        /// Passes three separate sets to the data layer in one call: rows to reorder, rows to
        /// insert, and ids to delete. It adds no checks of its own.
        /// </summary>
        public static void Save(IList<VatDto> dtoOrderList, IList<VatDto> dtoInserList, IList<int> deleteList)
        {
            VatData.Save(dtoOrderList, dtoInserList, deleteList);
        }

        /// <summary>
        /// Returns VatData's answer on whether the rate is still in use.
        /// </summary>
        public static bool CheckInUse(int vatId)
        {
            return VatData.CheckInUse(vatId);
        }

        #endregion Public Static Methods

        #region Public Methods

        /// <summary>
        /// Builds a new DTO on each call, so later changes to the DTO do not reach this Vat.
        /// </summary>
        public VatDto GetDto()
        {
            VatDto dto = new VatDto();
            dto.VatId = vatId;
            dto.VatValue = vatValue;
            dto.SortOrder = sortOrder;
            
            return dto;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Copies all three values from the DTO and keeps no reference to it.
        /// </summary>
        private void Fill(VatDto vatDto)
        {
            vatId = vatDto.VatId;
            vatValue = vatDto.VatValue;
            sortOrder = vatDto.SortOrder;
        }
        #endregion Private Methods
    }
}
