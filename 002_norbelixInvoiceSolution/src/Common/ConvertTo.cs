/*
 * Translates lists of DTOs between the invoice model and the grid model. Invoice rows and
 * real-time rows convert in both directions, while VAT rates, items and discount rows convert one
 * way only. Each method walks its input once and builds a new object from each element's fields,
 * so the output keeps the input's count and order. An empty list gives an empty list, and a null
 * list throws at the foreach.
 */
using System.Collections.Generic;
using norbelix.Windows.Controls;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Common
{
    public static class ConvertTo
    {
        /// <summary>
        /// Flattens each row's nested VatDto into separate VatId and VatValue arguments, so a row
        /// whose VatDto is null throws NullReferenceException and no list is returned.
        /// </summary>
        internal static IList<GridRowDto> GridList(IList<InvoiceRowDto> list)
        {
            IList<GridRowDto> gridList = new List<GridRowDto>();

            GridRowDto gridRow;
            foreach (var item in list)
            {
                gridRow = new GridRowDto(item.InvoiceRowId, item.ItemId, item.Text, item.Quantity, item.UnitPrice, item.Amount, item.RowState, item.RowIndex, item.VatDto.VatId, item.VatDto.VatValue, item.Discount, item.IsRot);
                gridList.Add(gridRow);
            }
            return gridList;
        }

        /// <summary>
        /// Reverses the invoice-to-grid mapping above. RowId is passed in the first position, where
        /// GridList reads InvoiceRowId, and the VAT pair comes from GridVatDto instead of VatDto.
        /// </summary>
        internal static IList<InvoiceRowDto> List(IList<GridRowDto> list)
        {
            IList<InvoiceRowDto> gridList = new List<InvoiceRowDto>();

            InvoiceRowDto invoiceRow;
            foreach (var item in list)
            {
                invoiceRow = new InvoiceRowDto(item.RowId, item.ItemId, item.Text, item.Quantity, item.UnitPrice, item.Amount, item.RowState, item.RowIndex, item.GridVatDto.VatId, item.GridVatDto.VatValue, item.Discount, item.IsRot);
                gridList.Add(invoiceRow);
            }
            return gridList;
        }

        /// <summary>
        /// The List and GridList overloads share names and are picked by the argument's element
        /// type. This one keeps only four fields: VAT value, amount, the IsRot flag and discount.
        /// </summary>
        internal static IList<RealTimeRowDto> List(IList<GridRealTimeRowDto> list)
        {
            IList<RealTimeRowDto> gridList = new List<RealTimeRowDto>();

            RealTimeRowDto realTimeRow;
            foreach (var item in list)
            {
                realTimeRow = new RealTimeRowDto(item.VatValue, item.Amount, item.IsRot, item.Discount);
                gridList.Add(realTimeRow);
            }
            return gridList;
        }

        internal static IList<GridRealTimeRowDto> GridList(IList<RealTimeRowDto> list)
        {
            IList<GridRealTimeRowDto> gridList = new List<GridRealTimeRowDto>();

            GridRealTimeRowDto realTimeRow;
            foreach (var item in list)
            {
                realTimeRow = new GridRealTimeRowDto(item.VatValue, item.Amount, item.IsRot, item.Discount);
                gridList.Add(realTimeRow);
            }
            return gridList;
        }

        /// <summary>
        /// VAT converts only toward the grid; there is no overload from GridVatDto back to VatDto.
        /// </summary>
        internal static IList<GridVatDto> GridList(IList<VatDto> list)
        {
            IList<GridVatDto> gridList = new List<GridVatDto>();

            GridVatDto gridVat;
            foreach (var item in list)
            {
                gridVat = new GridVatDto(item.VatId, item.VatValue);
                gridList.Add(gridVat);
            }
            return gridList;
        }

        internal static IList<GridItemDto> GridList(IList<ItemDto> list)
        {
            IList<GridItemDto> gridList = new List<GridItemDto>();

            GridItemDto gridItem;
            foreach (var item in list)
            {
                // Each item's unit price travels with its VAT id and value, so a null VatDto on
                // any item throws here.
                gridItem = new GridItemDto(item.ItemId, item.ItemName, item.UnitPrice, item.VatDto.VatId, item.VatDto.VatValue);
                gridList.Add(gridItem);
            }
            return gridList;
        }

        internal static IList<DiscountRowDto> List(IList<GridDiscountRowDto> list)
        {
            IList<DiscountRowDto> gridList = new List<DiscountRowDto>();

            DiscountRowDto discountRow;
            foreach (var item in list)
            {
                // Discount rows carry only VAT id, item id and amount, and they convert only from
                // the grid form.
                discountRow = new DiscountRowDto(item.VatId, item.ItemId, item.Amount);
                gridList.Add(discountRow);
            }
            return gridList;
        }

    }
}
