/*
 * Tests the sales reports as the Reports menu runs them. Seed calls BusinessTests.Start, sets the
 * culture and the PDF font resolver, and creates two customers, two items and four invoices. Run
 * shows a criteria form, sets its dates and radio buttons, presses OK and gives the form that
 * opens to an action, which reads the report's private fields: the list, the chart's first series
 * or the print document. Any failure inside the action is thrown again from Run once both forms
 * are closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Reports;
using ReportTexts = norbelix.InvoiceSolution.Reports.Resources;
using Xunit;
using static BusinessTests;
using static FormDriver;

/// <summary>
/// The Reports menu's jobs: each criteria form is shown and its OK button pressed, as the menu
/// does, on invoices made as the invoice editor makes them; the report it opens is read and closed.
/// </summary>
public class ReportTests
{
    /// <summary>
    /// March is 1 March 2020 and April is 30 April 2020; the seed dates come from offsets, so
    /// March.AddDays(1) is 2 March, AddDays(4) is 5 March, AddDays(9) is 10 March and
    /// April.AddDays(-28) is 2 April.
    /// </summary>
    static readonly DateTime March = new DateTime(2020, 3, 1), April = new DateTime(2020, 4, 30);

    /// <summary>
    /// Berg AB (10 % discount): invoice 1 on 2 March, 2 screws and a book (net 360, total 426.60),
    /// sent and paid 10 March. Ahl HB: invoice 2 on 5 March, 3 screws and freight without item
    /// (net 350, total 437.50), sent; invoice 3 on 2 April, a book, credited by invoice 4.
    /// </summary>
    static void Seed()
    {
        Start();
        // Window messages that earlier tests left behind go first.
        Application.DoEvents();
        // As the start command (a set locale) and Main (PDFsharp's font resolver) have them.
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // The resolver is a process-wide setting, so it is only assigned while none is set yet,
        // even though every test calls Seed.
        if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        int berg = NewCustomer("Berg AB", 10), ahl = NewCustomer("Ahl HB");
        int screw = NewItem("Screw", 25), book = NewItem("Book", 12);
        // The figures give the summary's totals: screws 2 × 100 less 10 % is 180 at 25 % VAT (45),
        // and the book 200 less 10 % is 180 at 12 % VAT (21.60), so net 360 and total 426.60.
        int first = NewInvoice(berg, March.AddDays(1), Row("Screw", 2, 100, 25, screw, 0.1m), Row("Book", 1, 200, 12, book, 0.1m)).Id;
        // The freight row passes no item id, so it belongs to no item; 300 + 50 is net 350, and 25
        // % VAT of 87.50 makes 437.50.
        int second = NewInvoice(ahl, March.AddDays(4), Row("Screw", 3, 100, 25, screw), Row("Freight", 1, 50, 25)).Id;
        int third = NewInvoice(ahl, April.AddDays(-28), Row("Book", 1, 200, 12, book)).Id;
        Invoice.SetToSent(first);
        Invoice.SetToSent(second);
        Payment.SetPayed(first, March.AddDays(9));
        // The credit invoice becomes invoice 4; the bookkeeping test expects it to be dated today,
        // not in the seeded period.
        new Invoice(Invoice.Get(third)).CreditInvoice("Credit");
    }

    /// <summary>
    /// Each item costs 100 and takes the VAT entry whose value equals vat; First throws if the
    /// database has no such rate.
    /// </summary>
    static int NewItem(string name, decimal vat) =>
        new Item(new ItemDto { ItemName = name, UnitPrice = 100, VatDto = Vat.GetList().First(v => v.VatValue == vat) }).Insert();

    /// <summary>
    /// Shows the criteria form for the period, checks the radio buttons named, presses OK and
    /// hands the first other form that opens (the report, or a message box) to the action; what
    /// the action throws is thrown here once the form is closed.
    /// </summary>
    static void Run(Form criteria, DateTime from, DateTime to, Action<Form> action, params string[] check)
    {
        // The form is shown before its controls are set, as it would be from the menu.
        criteria.Show();
        Field<DateTimePicker>(criteria, "fromDateTimePicker").Value = from;
        Field<DateTimePicker>(criteria, "toDateTimePicker").Value = to;
        foreach (string name in check)
            Field<RadioButton>(criteria, name).Checked = true;
        // The error starts out set, so if pressing OK opens no other form, Run throws "Nothing
        // opened".
        Exception error = new InvalidOperationException("Nothing opened");
        // The answer handles the first form other than the criteria form, and it is disposed once
        // the click returns.
        using (Answer(f => f != criteria, form =>
        {
            try { action(form); error = null; }
            catch (Exception e) { error = e; }
            // The report is closed even when the action fails, so the click returns and the
            // criteria form can be closed.
            form.Close();
        }))
        {
            Click(criteria, "oKButton");
        }
        criteria.Close();
        // Capture rethrows the assertion with its original stack trace rather than a new one from
        // here.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    static IList<SalesSumsDto> Sums(Form report) => Field<IList<SalesSumsDto>>(report, "list");

    /// <summary>
    /// Each bar is read as its label and its first Y value.
    /// </summary>
    static IEnumerable<(string, double)> Points(Form report) =>
        Field<Chart>(report, "SalesPeriodChart").Series[0].Points.Select(p => (p.Label, p.YValues[0]));

    [Fact]
    public void BookkeepingShowsThePaymentAndTheCreditInvoiceOfThePeriod()
    {
        Seed();
        IList<BookkeepingDto> events = null;

        // The period runs to today so that it takes in the credit invoice, which is dated today.
        Run(new BookkeepingReportForm(), March, DateTime.Today, report => events = Field<IList<BookkeepingDto>>(report, "list"));

        // Invoice 1's payment on 10 March carries its total of 426.60, and credit invoice 4 today
        // carries −224, the negative of invoice 3's 200 plus 12 % VAT.
        Assert.Equal(new[] { (1, March.AddDays(9), 426.60m), (4, DateTime.Today, -224m) },
            events.Select(e => (e.InvoiceDto.InvoiceNo, e.EventDate, e.RealTimeDto.TotalSum)));
    }

    [Fact]
    public void SalesByInvoicePdfHoldsTheTotalAndEachInvoiceLargestFirst()
    {
        Seed();
        string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
        IList<SalesSumsDto> sums = null;

        Run(new InvoicePerInvoiceForm(), March, April, report =>
        {
            sums = Sums(report);
            new InvoicePerInvoicePdfDocument(sums, March, April, Field<string>(report, "title"), Field<string>(report, "invoiceSelection")).Save(pdf);
        }, "allRadioButton", "totalSumRadioButton");

        // The first row is the total, 437.50 + 426.60 = 864.10; the invoices follow, largest
        // first.
        Assert.Equal(new[] { 864.10m, 437.50m, 426.60m }, sums.Select(s => s.TotalSum));
        // With "-" as its output, pdftotext writes the text to standard output, and -layout keeps
        // each row on one line.
        string text = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
        Assert.Contains(PublicGeneral.ToCurrencyString(710m), text);
        Assert.Contains(PublicGeneral.ToCurrencyString(864.10m), text);
        Assert.True(text.IndexOf("Ahl HB") < text.IndexOf("Berg AB"));
    }

    [Fact]
    public void SalesByCustomerPrintsFortyRowsAPage()
    {
        Seed();
        // The 39 customers, each with one small invoice of at most 48 net, join the two seeded
        // customers, which makes more rows than one forty-row page holds.
        for (int i = 0; i < 39; i++)
            NewInvoice(NewCustomer("Customer " + i), March.AddDays(20), Row("Work", 1, 10 + i, 25));
        int pages = 0;

        Run(new InvoicePerCustomerForm(), March, April, report =>
        {
            var document = Field<PrintDocument>(report, "printDocument");
            // The preview controller renders the pages in memory, without a printer, and keeps one
            // page-info entry per page.
            var preview = new PreviewPrintController();
            document.PrintController = preview;
            document.Print();
            pages = preview.GetPreviewPageInfo().Length;
            // Row 0 is the total, so row 1 is the largest customer: Ahl HB at 437.50.
            Assert.Equal(("Ahl HB", 437.50m), (Sums(report)[1].Specification, Sums(report)[1].TotalSum));
        }, "allRadioButton", "totalSumRadioButton");

        Assert.Equal(2, pages);
    }

    [Fact]
    public void SalesByItemKeepsTheSavedSortByNameAndCountsTheDiscountOnce()
    {
        Seed();
        // The form reads the saved sort order, so it is set before the form is made.
        norbelix.InvoiceSolution.Properties.Settings.Default.InvoicePerItemSortOrder = (int)SalesSumsDto.SortOrder.InvoiceName;
        IList<SalesSumsDto> sums = null;

        Run(new InvoicePerItemForm(), March, April, report => sums = Sums(report), "allRadioButton");

        // After the total of 710 come freight with no item (50), then Book and Screw by name: Book
        // is invoice 1's discounted 180, and Screw is 180 + 300 = 480, so each discount is taken
        // once.
        Assert.Equal(new[] { 710m, 50m, 180m, 480m }, sums.Select(s => s.NetSum));
        Assert.Equal(new[] { "Book", "Screw" }, sums.Skip(2).Select(s => s.Specification));
    }

    [Fact]
    public void SalesByPeriodCutsTheMonthsToTheRangeAndAnEmptyRangeGivesTheMessage()
    {
        Seed();
        IList<TimeBlock> blocks = null;
        double[] bars = null;

        // The range runs from 2 March to 10 May, so the first and last months are cut to it.
        Run(new PeriodForm(), March.AddDays(1), April.AddDays(10), report =>
        {
            blocks = Field<IList<TimeBlock>>(report, "list");
            bars = Points(report).Select(p => p.Item2).ToArray();
        }, "allRadioButton");

        Assert.Equal(new[] { (2, 31), (1, 30), (1, 10) }, blocks.Select(b => (b.StartDate.Day, b.EndDate.Day)));
        // All 710 of net sales fall in March; April and May show 0.
        Assert.Equal(new[] { 710d, 0, 0 }, bars);
        string message = null;
        // From 1 May to 29 June there are no invoices, so a message box opens instead of the
        // report.
        Run(new PeriodForm(), April.AddDays(1), April.AddDays(60), box => message = Field<string>(box, "msgbox_text"), "allRadioButton");
        Assert.Equal(ReportTexts.PeriodForm.String12, message);
    }

    [Fact]
    public void SalesByCustomerChartHasABarOfNetSalesForEachCustomer()
    {
        Seed();
        (string, double)[] bars = null;

        Run(new PeriodCustomerForm(), March, April, report => bars = Points(report).ToArray(), "allRadioButton");

        // One bar per customer, with net sales and without VAT.
        Assert.Equal(new[] { ("Ahl HB", 350d), ("Berg AB", 360d) }, bars);
    }

    [Fact]
    public void SalesByItemChartAddsUpToTheNetOfTheInvoices()
    {
        Seed();
        (string, double)[] bars = null;

        Run(new PeriodItemForm(), March, April, report => bars = Points(report).ToArray(), "allRadioButton");

        // The freight, which has no item, is shown under the report's own label.
        Assert.Equal(new[] { ("Book", 180d), ("Screw", 480d), (ReportTexts.PeriodItemReport.String1, 50d) }, bars);
    }
}
