namespace norbelix.InvoiceSolution.Reports
{
    using System;
    using System.Collections.Generic;
    using Common;
    using Common.Dto;

    /// <summary>
    /// Counts the pages of an invoice the way the documents' Details fill them: rows first, kept
    /// whole, then the free text, between the limits in InvoiceConstants.
    /// </summary>
    internal static class InvoicePageCounter
    {
        internal static int GetNumberOfPages(IList<InvoiceRowDto> rows, int freeTextLines)
        {
            int yStart = PublicGeneral.CurrentUICulture == "en-US" ? InvoiceConstants.YStartUS : InvoiceConstants.YStart;
            int pages = 1;
            int y = yStart;

            foreach (InvoiceRowDto row in rows)
            {
                int lines = General.GetInvoiceRowsLinesFromTextBox(row.Text).Count;

                // A row that starts below the end, or whose last line would, goes to the next page.
                if (y > InvoiceConstants.YEnd || (lines - 1) * InvoiceConstants.FreetextRowDistance + y > InvoiceConstants.YEnd)
                {
                    pages++;
                    y = yStart;
                }

                y += Math.Max(lines - 1, 0) * InvoiceConstants.FreetextRowDistance + InvoiceConstants.InvoiceRowDistance;
            }

            y += InvoiceConstants.FreeTextBeginPosition;

            for (int i = 0; i < freeTextLines; i++)
            {
                // Free text on a new page also starts below the blank row.
                if (y > InvoiceConstants.YEnd)
                {
                    pages++;
                    y = yStart + InvoiceConstants.FreeTextBeginPosition;
                }

                y += InvoiceConstants.FreetextRowDistance;
            }

            return pages;
        }
    }
}
