using System.Collections.Generic;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Builds negative discount rows, one per VAT id, from the sum of the rows at that VAT.
    /// </summary>
    public class Discount
    {
        private static IList<DiscountRowDto> discountRowList;

        public static IList<InvoiceRowDto> Get(IList<DiscountRowDto> list, decimal discount, string text )
        {
            // Static shared state, so calls from two threads at the same time would mix their
            // lists.
            discountRowList = list;

            SortedList<int, DiscountDto> sortedVatList = GetDiscountList();

            return GetDiscountRows(sortedVatList, discount, text);
        }

        /// <summary>
        /// Get discount rows
        /// </summary>
        /// <param name="sumList">Sums per vat id</param>
        /// <param name="discount">Discount</param>
        /// <param name="text">Row text</param>
        /// <returns>List<InvoiceRowDto></returns>
        private static IList<InvoiceRowDto> GetDiscountRows(SortedList<int, DiscountDto> sumList, decimal discount, string text)
        {
            //// Get keys
            IList<int> keys = sumList.Keys;
            IList<InvoiceRowDto> discountRows = new List<InvoiceRowDto>();
            {
                InvoiceRowDto dto;
                int key;

                // Must iterate backwards to have the lowest Vat on the top
                for (int index = keys.Count - 1; index >= 0; index--)
                {
                    key = keys[index];
                    dto = new InvoiceRowDto();
                    dto.VatDto.VatId = key;
                    // Discount is a fraction, e.g. rows summing to 800 with discount 0.1 give -80.
                    // The result is not rounded here.
                    dto.Amount = sumList[key].Amount * discount * -1;
                    dto.ItemId = -1;
                    dto.Text = text;
                    // Discount 1 and ItemId -1 mark the row as generated, not an item row: the item
                    // rows carry the discount fraction, so the sales per item count this row as nothing.
                    dto.Discount = 1;
                    
                    discountRows.Add(dto);
                }
            }
            return discountRows;
        }

        private static SortedList<int, DiscountDto> GetDiscountList()
        {
            SortedList<int, DiscountDto> sortedList = new SortedList<int, DiscountDto>();
            int vatId;

            foreach (DiscountRowDto discountRowDto in discountRowList)
            {
                vatId = discountRowDto.VatId;

                if (sortedList.ContainsKey(vatId))
                {
                    // Add up the row for that vat
                    sortedList[vatId].Amount +=  discountRowDto.Amount ;
                }
                else
                {
                    // Rows are grouped by VAT id, not VAT rate, so two ids with the same rate give
                    // two discount rows.
                    sortedList.Add(vatId, new DiscountDto(discountRowDto.VatId,  discountRowDto.Amount));
                }
            }

            return sortedList;
        }
    }
}
