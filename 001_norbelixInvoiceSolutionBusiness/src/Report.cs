using System;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Holds the reports
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Set time block
        /// Adds all sales for each day within the given timespan
        /// </summary>
        /// <param name="list">TimeBlock to added to</param>
        /// <param name="selection">InvoiceSelection</param>
        public static void SetTimeBlock(IList<TimeBlock> list, SalesSumsDto.InvoiceSelection selection)
        {
            // The caller's list is filled in place rather than a new list being returned, so the
            // caller keeps ownership and must pass a list that is not null.
            ReportData.SetTimeBlock(list, selection);
        }

        /// <summary>
        /// Gets customer block
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="selection">Invoice selection</param>
        /// <returns>IList<CustomerBlock></returns>
        public static IList<CustomerBlock> GetCustomerBlock(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
        {
            // Data layer does the date filtering and grouping, so this wrapper adds no checks on
            // the date range or its order.
            return ReportData.GetCustomerBlock(startDate, endDate, selection);
        }

        /// <summary>
        /// Gets itemblock
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="selection">Invoice selection</param>
        /// <returns>IList<ItemBlock></returns>
        public static IList<ItemBlock> GetItemBlock(DateTime startDate, DateTime endDate, SalesSumsDto.InvoiceSelection selection)
        {
            return ReportData.GetItemBlock(startDate, endDate, selection);
        }
    }
}
