namespace norbelix.InvoiceSolution.Reports
{
    /// <summary>
    /// What the invoice preview did, read by the caller once the dialog has closed.
    /// </summary>
    public class InvoiceReportResult
    {
        /// <summary>
        /// The user asked for a new invoice from the preview.
        /// </summary>
        public bool NewInvoice { get; set; }

        /// <summary>
        /// The invoice was printed, saved as PDF or mailed while the company marks invoices as
        /// sent after print.
        /// </summary>
        public bool EnteredAfterPrint { get; set; }
    }
}
