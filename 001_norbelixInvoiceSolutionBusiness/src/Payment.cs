using System;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Holds the payment stuff
    /// </summary>
    public class Payment
    {
        /// <summary>
        /// Set invoice paid
        /// </summary>
        /// <param name="invoiceId">Invoice id</param>
        /// <param name="payDate">Payday</param>
        public static void SetPayed(int invoiceId, DateTime payDate)
        {
            // Paid state is written straight to the database; no check is made here on whether the
            // invoice is already paid.
            PaymentData.SetPayed(invoiceId, payDate);
        }

        /// <summary>
        /// Get all unpayed
        /// </summary>
        /// <returns>List<PaymentDto></returns>
        public static IList<PaymentDto> GetUnpaid()
        {
            return PaymentData.GetUnpaid();
        }

        /// <summary>
        /// Get search
        /// </summary>
        /// <param name="where">Where sql</param>
        /// <returns>List<PaymentDto></returns>
        public static IList<PaymentDto> GetSearch(string where)
        {
            // The where text is passed on as SQL as it stands, so callers build and own its
            // contents.
            return PaymentData.GetSearch(where);
        }
    }
}
