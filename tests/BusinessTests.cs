/*
 * Runs the business classes against a freshly upgraded database, one scenario per test: customers,
 * items, titles, companies, invoices with discount and credit rows, payments, reminders, sales
 * reports and machine ownership. Every test first calls Start, which builds a new database through
 * DatabaseTests.UseNewSeed, upgrades it and loads the program and company settings into the static
 * setting classes. NewCustomer, Row and NewInvoice build data the way the forms do. Row finds its
 * VAT id through VatOf, so the rate must be in Vat.GetList() when Row runs. CompanySetting and
 * DocumentSetting are static, so a step that turns IsVatPrice on turns it off again before later
 * steps that expect prices excluding VAT.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using Xunit;
using RowState = norbelix.InvoiceSolution.Common.PublicGeneral.RowState;
using Selection = norbelix.InvoiceSolution.Common.Dto.SalesSumsDto.InvoiceSelection;

/// <summary>
/// The jobs of the business classes on the seed upgraded to version 17, called as the forms call
/// them; WHERE texts are written as Base/Search.cs builds them.
/// </summary>
public class BusinessTests
{
    /// <summary>
    /// Fixed invoice date in the past, so an invoice dated here with 30 days' terms is already
    /// overdue when the reminder test runs.
    /// </summary>
    private static readonly DateTime March = new DateTime(2020, 3, 2);

    /// <summary>
    /// The program start: database upgraded, program settings and the standard company's settings read.
    /// </summary>
    internal static void Start()
    {
        // The upgrade must succeed on the fresh seed before the two setting reads, since both load
        // from the upgraded database into the static setting classes.
        DatabaseTests.UseNewSeed();
        Assert.True(Static.UpdateDatabase());
        Static.GetProgramSetting();
        Static.GetCompanySetting();
    }

    internal static int NewCustomer(string name, decimal discount = 0)
    {
        // Returns the database id, not the customer number; terms are fixed at 30 days and the
        // discount is a percent, e.g. 10 for ten percent.
        return new Customer(new CustomerDto { CustomerName = name, Terms = 30, Discount = discount }).Insert().Id;
    }

    private static VatDto VatOf(decimal value)
    {
        // Matches on the rate itself, e.g. 25, in the current VAT list; First throws if no rate
        // matches, which is why the second-company test saves a 25% rate before it calls Row.
        return Vat.GetList().First(vat => vat.VatValue == value);
    }

    internal static InvoiceRowDto Row(string text, decimal quantity, decimal price, decimal vat, int itemId = -1, decimal discount = 0)
    {
        // The amount is quantity times price, e.g. 2 × 400 = 800; itemId -1 is the item-less row,
        // and the last false leaves the row out of ROT work, which the roof row in the invoice
        // test sets to true.
        return new InvoiceRowDto(0, itemId, text, quantity, price, quantity * price, RowState.New, 0, VatOf(vat).VatId, vat, discount, false);
    }

    /// <summary>
    /// Saves a new invoice as InvoiceForm does: the rows, then one discount row per VAT from the
    /// customer's discount (percent), validated first.
    /// </summary>
    internal static IdNoDto NewInvoice(int customerId, DateTime date, params InvoiceRowDto[] rows)
    {
        // The due date is always the invoice date plus 30 days, whatever the customer's terms.
        var dto = new InvoiceDto { CustomerDto = Customer.Get(customerId), InvoiceDate = date, DueDate = date.AddDays(30), Title = "Invoice" };
        rows.ToList().ForEach(dto.RowList.Add);
        if (dto.CustomerDto.Discount != 0)
        {
            // Discount.Get receives one (VAT id, item id, amount) entry per row and the percent as
            // a fraction, 10 → 0.1. For the first invoice of the invoice test, Work 800 at 25% and
            // Book 250 at 12%, this gives rows of -80 and -25, which the saved invoice lists as
            // Discount -25, then Discount -80.
            foreach (InvoiceRowDto row in Discount.Get(rows.Select(r => new DiscountRowDto(r.VatDto.VatId, r.ItemId, r.Amount)).ToList(), dto.CustomerDto.Discount / 100, "Discount"))
            {
                // Rounded to cents before saving; decimal.Round takes a midpoint to the even cent,
                // so 0.125 becomes 0.12.
                row.Amount = decimal.Round(row.Amount, 2);
                // Marked New like the item rows, so the insert stores them with the invoice.
                row.RowState = RowState.New;
                dto.RowList.Add(row);
            }
        }
        var invoice = new Invoice(dto);
        // Asserting Validate first makes a test fail here, on invalid data, rather than inside
        // Insert.
        Assert.True(invoice.Validate());
        // The result carries the new invoice's database id and its invoice number, which the tests
        // check separately.
        return invoice.Insert();
    }

    [Fact]
    public void CustomersNumberedUpdatedAndListed()
    {
        Start();
        IdNoDto berg = new Customer(new CustomerDto { CustomerName = "Berg AB", Terms = 20 }).Insert();
        // Number 7 is free before the second insert and taken after it.
        Assert.False(Customer.CheckCustomerNoExists(7));
        IdNoDto ahl = new Customer(new CustomerDto { CustomerName = "Ahl HB", CustomerNo = 7 }).Insert();
        Assert.True(Customer.CheckCustomerNoExists(7));
        // An explicit number is kept, and the next automatic number continues above the highest:
        // 1, then 7 as given, then 8.
        Assert.Equal(new[] { 1, 7, 8 }, new[] { berg.No, ahl.No, new Customer(new CustomerDto { CustomerName = "Cedergren" }).Insert().No });

        CustomerDto dto = Customer.Get(berg.Id);
        dto.Address1 = "Storgatan 1";
        dto.Discount = 5;
        Assert.True(new Customer(dto).Update());
        dto = Customer.Get(berg.Id);
        // Update changes only the edited fields: the name, number and 20-day terms from the insert
        // survive next to the new address and 5% discount.
        Assert.Equal(("Berg AB", 1, 20, "Storgatan 1", 5m), (dto.CustomerName, dto.CustomerNo, dto.Terms, dto.Address1, dto.Discount));

        // With a limit of 2, the list holds the first two names in alphabetical order, not the
        // first two customers inserted.
        Assert.Equal(new[] { "Ahl HB", "Berg AB" }, Customer.GetSearch(2).Select(c => c.CustomerName));
    }

    [Fact]
    public void ItemsWithPricesExcludingAndIncludingVat()
    {
        Start();
        VatDto vat = VatOf(25);
        int screw = new Item(new ItemDto { ItemName = "Screw", UnitPrice = 80, VatDto = vat }).Insert();
        ItemDto dto = Item.Get(screw);
        Assert.Equal((screw, "Screw", 80m, vat.VatId, true), (dto.ItemId, dto.ItemName, dto.UnitPrice, dto.VatDto.VatId, dto.Active));

        // With prices including VAT, reads add the rate: 80 stored at 25% reads as 100.
        CompanySetting.IsVatPrice = true;
        Assert.Equal(100m, Item.Get(screw).UnitPrice);
        // Entered at 12.5 including VAT, the nail reads back as 12.5 while the flag stays on.
        int nail = new Item(new ItemDto { ItemName = "Nail", UnitPrice = 12.5m, VatDto = vat }).Insert();
        dto = Item.Get(nail);
        Assert.Equal(12.5m, dto.UnitPrice);
        dto.ItemName = "Nails";
        dto.UnitPrice = 25;
        Assert.True(new Item(dto).Update());
        Assert.Equal(25m, Item.GetList().Single(item => item.ItemName == "Nails").UnitPrice);
        Assert.Equal(100m, Item.GetSearch("ItemName LIKE 'scr%' ").Single().UnitPrice);

        CompanySetting.IsVatPrice = false;
        Assert.Equal(20m, Item.Get(nail).UnitPrice);
        Assert.Equal(new[] { "Nails", "Screw" }, new Item().GetSearch(10).Select(item => item.ItemName));
        // The comparison runs on the stored price excluding VAT, so the screw's 80 passes 50 and
        // the nail's 20 does not.
        Assert.Equal("Screw", Item.GetSearch("UnitPrice >= '50'  AND Active = 1 ").Single().ItemName);

        Assert.True(Item.Delete(nail));
        // A deleted item reads back as an empty DTO with ItemId 0 instead of throwing.
        Assert.Equal(0, Item.Get(nail).ItemId);
    }

    [Fact]
    public void BaseTitlesForEachCompanyThenSaved()
    {
        Start();
        int second = Company.Insert(new CompanyDto { CompanyName = "Andra AB" });
        foreach (int company in new[] { 1, second })
        {
            // As the program start does once the company is chosen.
            PublicGeneral.CompanyId = company;
            // Titles are created only when needed, so a company never gets a second set;
            // afterwards each company has three.
            if (Title.BaseTitlesNeeded())
            {
                Title.CreateTitles(PublicGeneral.CompanyId);
            }
            Assert.False(Title.BaseTitlesNeeded());
            Assert.Equal(3, Title.GetList().Count);
        }

        IList<TitleDto> titles = Title.GetList();
        // Save takes updated titles with a new sort order, new titles and ids to delete: titles[2]
        // moves to first, titles[0] to second, Proforma is added third and titles[1] is removed.
        Title.Save(new[] { new TitleDto { TitleId = titles[2].TitleId, SortOrder = 1 }, new TitleDto { TitleId = titles[0].TitleId, SortOrder = 2 } },
            new[] { new TitleDto { Title = "Proforma", SortOrder = 3 } }, new[] { titles[1].TitleId });
        Assert.Equal(new[] { titles[2].Title, titles[0].Title, "Proforma" }, Title.GetList().Select(title => title.Title));
        // The save ran for the second company, the last one the loop set; the standard company
        // keeps its three titles.
        PublicGeneral.CompanyId = 1;
        Assert.Equal(3, Title.GetList().Count);
    }

    [Fact]
    public void CompaniesWithTheirSettingsAndData()
    {
        Start();
        int second = Company.Insert(new CompanyDto { CompanyName = "Andra AB" });
        Assert.True(Company.Update(new CompanyDto { CompanyId = second, CompanyName = "Second AB" }));
        // Each id is paired with its name, the standard company first with id 1.
        Assert.Equal(new[] { "1 " + PublicGeneral.StandardCompanyName, second + " Second AB" }, Company.GetList().Select(c => c.CompanyId + " " + c.CompanyName));

        PublicGeneral.CompanyId = second;
        Static.GetCompanySetting();
        // A new company starts with default settings: 30-day terms, prices excluding VAT and the
        // watermark on.
        Assert.Equal((30, false, true), (CompanySetting.DefaultTerms, CompanySetting.IsVatPrice, DocumentSetting.WaterMark));
        CompanySetting.DefaultTerms = 10;
        CompanySetting.ReminderFee = 60;
        CompanySetting.ReminderFeeLevel = CompanySetting.FeeLevel.Reminder2;
        DocumentSetting.Logotype = new Bitmap(30, 20);
        DocumentSetting.LogotypeFormat = "bmp";
        DocumentSetting.FootText1 = "Bank 123";
        Static.UpdateCompanySetting();
        // The values are cleared in memory before reading back, so the assertions below prove they
        // came from the database; the format saved as bmp comes back upper case.
        CompanySetting.DefaultTerms = 0;
        CompanySetting.ReminderFee = 0;
        DocumentSetting.Logotype = null;
        Static.GetCompanySetting();
        Assert.Equal((10, 60m, CompanySetting.FeeLevel.Reminder2), (CompanySetting.DefaultTerms, CompanySetting.ReminderFee, CompanySetting.ReminderFeeLevel));
        Assert.Equal((30, "BMP", "Bank 123"), (DocumentSetting.Logotype.Width, DocumentSetting.LogotypeFormat, DocumentSetting.FootText1));

        // Saves one new 25% rate with nothing updated or deleted, giving the second company the
        // rate that VatOf and Row look up.
        Vat.Save(new List<VatDto>(), new[] { new VatDto { VatValue = 25, SortOrder = 1 } }, new List<int>());
        new Item(new ItemDto { ItemName = "Screw", UnitPrice = 10, VatDto = VatOf(25) }).Insert();
        Title.CreateTitles(second);
        IdNoDto invoice = NewInvoice(NewCustomer("Kund AB"), March, Row("Work", 1, 100, 25));
        Reminder.Insert(Invoice.Get(invoice.Id), 1, false);
        // The second company is deleted while it owns a customer, an item, titles, an invoice and
        // a reminder.
        Company.Delete(second);
        PublicGeneral.CompanyId = 1;
        Assert.Equal(new[] { 1 }, Company.GetList().Select(c => c.CompanyId));
        Assert.Empty(Invoice.GetSearch(10, false));
    }

    [Fact]
    public void InvoicesSavedEditedSummedCreditedAndDeleted()
    {
        Start();
        int berg = NewCustomer("Berg AB", 10);
        IdNoDto first = NewInvoice(berg, March, Row("Work", 2, 400, 25, discount: 0.1m), Row("Book", 1, 250, 12, discount: 0.1m));
        IdNoDto second = NewInvoice(berg, March, Row("Screws", 4, 12.5m, 25, discount: 0.1m));
        // Invoice numbers count from 1 in insert order.
        Assert.Equal(new[] { 1, 2 }, new[] { first.No, second.No });

        InvoiceDto dto = Invoice.Get(first.Id);
        // VAT per rate after the 10% discount rows: 12% of (250 − 25) = 27 and 25% of (800 − 80) =
        // 180.
        Assert.Equal(new[] { 27m, 180m }, Invoice.GetRealTimeDto(dto, false).VatList.Values.Select(vat => vat.Vat));

        // Each edit is flagged by RowState: Modified rewrites the Work row, Deleted drops the Book
        // row, and the appended Row is New.
        dto.RowList[0].Quantity = 3;
        dto.RowList[0].Amount = 1200;
        dto.RowList[0].RowState = RowState.Modified;
        dto.RowList[1].RowState = RowState.Deleted;
        dto.RowList.Add(Row("Freight", 1, 50, 25));
        dto.YourRef = "Anna";
        new Invoice(dto).Update();
        dto = Invoice.Get(first.Id);
        // The discount rows are stored rows and are not recomputed, so they still read -25 and -80
        // after the edit; the sum is 1200 − 25 − 80 + 50 = 1145.
        Assert.Equal(new[] { "Work 1200", "Discount -25", "Discount -80", "Freight 50" }, dto.RowList.Select(row => row.Text + " " + row.Amount.ToString("0.##", CultureInfo.InvariantCulture)));
        Assert.Equal(("Anna", 1), (dto.YourRef, dto.InvoiceNo));

        // Newest invoice first.
        Assert.Equal(new[] { 2, 1 }, Invoice.GetSearch(10, false).Select(i => i.InvoiceNo));
        Assert.Equal(1145m, Invoice.GetSearch("CustomerName LIKE '%berg%'  AND InvoiceSum >= '1000' ", false).Single().InvoiceSum);
        Invoice.SetToSent(first.Id);
        Assert.True(Invoice.Get(first.Id).IsSent);

        // The credit invoice copies each row with its sign flipped: -1200, +25, +80, -50, net
        // -1145.
        InvoiceDto credit = new Invoice(Invoice.Get(first.Id)).CreditInvoice("Credit");
        dto = Invoice.Get(credit.InvoiceId);
        Assert.Equal(new[] { -1200m, 25m, 80m, -50m }, dto.RowList.Select(row => row.Amount));
        Assert.Equal(-1145m, Invoice.GetRealTimeDto(dto, false).NetSum);
        // With true, the list leaves out both the credited invoice 1 and the credit invoice 3,
        // which the list with false still shows after the deletion.
        Assert.Equal(new[] { 2 }, Invoice.GetSearch(10, true).Select(i => i.InvoiceNo));
        Assert.Equal(new[] { 3 }, Invoice.GetAllCreditInvoice().Select(i => i.InvoiceNo));

        Assert.True(new Invoice(Invoice.Get(second.Id)).Delete());
        Assert.Equal(new[] { 3, 1 }, Invoice.GetSearch(10, false).Select(i => i.InvoiceNo));

        // With prices including VAT, the amounts set below are stored as given: 29.97 on the Work
        // row, and 75 on Freight even though its quantity and price are 0.
        CompanySetting.IsVatPrice = true;
        dto = Invoice.Get(first.Id);
        (dto.RowList[0].Quantity, dto.RowList[0].UnitPrice, dto.RowList[0].Amount) = (3, 9.99m, 29.97m);
        (dto.RowList[3].Quantity, dto.RowList[3].UnitPrice, dto.RowList[3].Amount) = (0, 0, 75);
        dto.RowList[0].RowState = dto.RowList[3].RowState = RowState.Modified;
        new Invoice(dto).Update();
        dto = Invoice.Get(first.Id);
        Assert.Equal(new[] { 29.97m, 75m }, new[] { dto.RowList[0].Amount, dto.RowList[3].Amount });
        // Reset because the flag is static and the roof invoice below is entered with prices
        // excluding VAT.
        CompanySetting.IsVatPrice = false;

        // A credit of ROT work above the company's maximum is capped at that maximum too.
        var roof = new InvoiceRowDto(0, -1, "Roof", 1, 100000, 100000, RowState.New, 0, VatOf(25).VatId, 25, 0, true);
        credit = new Invoice(Invoice.Get(NewInvoice(NewCustomer("Ahl HB"), March, roof).Id)).CreditInvoice("Credit");
        Assert.Equal(50000m, Invoice.GetRealTimeDto(Invoice.Get(credit.InvoiceId), true).RotDto.DiscountSum);
    }

    [Fact]
    public void PaymentsOfUnpaidInvoicesAndTheirCreditInvoices()
    {
        Start();
        int berg = NewCustomer("Berg AB");
        IdNoDto paid = NewInvoice(berg, March, Row("Work", 1, 800, 25));
        NewInvoice(NewCustomer("Ahl HB"), March, Row("Book", 1, 100, 12));
        // Invoice 3 is credited at once, so neither it nor its credit invoice 4 appears in the
        // unpaid list.
        IdNoDto credited = NewInvoice(berg, March, Row("Work", 1, 200, 25));
        InvoiceDto credit = new Invoice(Invoice.Get(credited.Id)).CreditInvoice("Credit");

        IList<PaymentDto> unpaid = Payment.GetUnpaid();
        Assert.Equal(new[] { 1, 2 }, unpaid.Select(p => p.InvoiceNo).OrderBy(no => no));
        // InvoiceSum is net and InvoiceSumVat includes VAT: 800 at 25% gives 1000.
        Assert.Equal((800m, 1000m), (unpaid.Single(p => p.InvoiceNo == 1).InvoiceSum, unpaid.Single(p => p.InvoiceNo == 1).InvoiceSumVat));
        Assert.Equal(2, Payment.GetSearch("CustomerName LIKE '%ahl%' ").Single().InvoiceNo);

        Payment.SetPayed(paid.Id, March.AddDays(10));
        Assert.Equal(new[] { 2 }, Payment.GetUnpaid().Select(p => p.InvoiceNo));
        // Paying the credited invoice also marks its credit invoice paid.
        Payment.SetPayed(credited.Id, March.AddDays(12));
        Assert.True(Invoice.Get(credit.InvoiceId).IsPaid);
    }

    [Fact]
    public void RemindersOfExpiredInvoicesWithFeeRow()
    {
        Start();
        int berg = NewCustomer("Berg AB");
        IdNoDto expired = NewInvoice(berg, March, Row("Work", 1, 800, 25));
        // Dated today, the second invoice is not yet due, so only the March invoice counts as
        // expired.
        NewInvoice(berg, DateTime.Today, Row("Book", 1, 100, 12));
        Assert.Equal(new[] { 1 }, Reminder.GetExpired().Select(i => i.InvoiceNo));
        Assert.Equal(1, Reminder.GetSearch("CustomerName LIKE 'berg%' ").Single().InvoiceNo);
        Assert.False(Reminder.IsReminded(expired.Id));

        CompanySetting.ReminderFee = 60;
        CompanySetting.ReminderFeeText = "Reminder fee";
        // Level 1, and true is the call that adds the fee row checked below; the company test
        // passes false.
        Reminder.Insert(Invoice.Get(expired.Id), 1, true);

        Assert.True(Reminder.IsReminded(expired.Id));
        Assert.True(Invoice.Get(expired.Id).Reminded);
        ReminderDto reminder = Reminder.Get(expired.Id).Single();
        // The reminder amount is the invoice total including VAT, 800 × 1.25 = 1000, dated today.
        Assert.Equal((1000m, (byte)1, DateTime.Today), (reminder.Amount, reminder.Level, reminder.ReminderDate));
        Assert.True(InvoiceRow.ReminderRowExists(expired.Id));
        InvoiceRowDto fee = Invoice.Get(expired.Id).RowList.Last();
        // The fee row has neither a VAT rate nor an item, both -1, and the fee of 60 as its
        // amount.
        Assert.Equal(("Reminder fee", 60m, -1, -1), (fee.Text, fee.Amount, fee.VatDto.VatId, fee.ItemId));
        Assert.Equal(1, Reminder.GetExpired().Single().Level);
    }

    [Fact]
    public void ReportsForEveryInvoiceSelection()
    {
        Start();
        int berg = NewCustomer("Berg AB"), ahl = NewCustomer("Ahl HB");
        int screw = new Item(new ItemDto { ItemName = "Screw", UnitPrice = 100, VatDto = VatOf(25) }).Insert();
        IdNoDto paid = NewInvoice(berg, March, Row("Screw", 2, 100, 25, screw));
        IdNoDto sent = NewInvoice(ahl, new DateTime(2020, 5, 4), Row("Screw", 1, 100, 25, screw), Row("Work", 1, 300, 12));
        IdNoDto unsent = NewInvoice(berg, new DateTime(2020, 6, 1), Row("Work", 1, 50, 12));
        IdNoDto credited = NewInvoice(ahl, new DateTime(2020, 3, 9), Row("Work", 1, 1000, 25));
        Invoice.SetToSent(paid.Id);
        Invoice.SetToSent(sent.Id);
        Payment.SetPayed(paid.Id, new DateTime(2020, 4, 1));
        int credit = new Invoice(Invoice.Get(credited.Id)).CreditInvoice("Credit").InvoiceId;
        DateTime from = new DateTime(2020, 1, 1), to = DateTime.Today;

        // Without the flag, only the paid invoice (200 + 25% = 250) and the credit invoice (-1250)
        // are listed; with it, every invoice appears and the paid one appears twice.
        Assert.Equal(new[] { (paid.Id, 250m), (credit, -1250m) }, Invoice.BookkeepingReport(from, to, false).Select(e => (e.InvoiceId, e.RealTimeDto.TotalSum)));
        Assert.Equal(new[] { paid.Id, credited.Id, paid.Id, sent.Id, unsent.Id, credit }, Invoice.BookkeepingReport(from, to, true).Select(e => e.InvoiceId));

        // Each tuple holds totals per invoice and per customer including VAT, net sums per item
        // and per month from March to June, then the customer and item blocks; an entry without a
        // name is the grand total. For InvoiceDate: 250 + 461 + 56 = 767, with the credited 1250
        // and its credit cancelling out; the months read 200, 0, 400 (100 + 300) and 50; the
        // item-less rows (300 + 50) appear as missing per item and as System Value, item -1, in
        // the item blocks.
        var expected = new[]
        {
            (Selection.InvoiceDate, "767 461 250 56", "767 Ahl HB 461 Berg AB 306", "650 missing 350 Screw 300", "200 0 400 50", "Ahl HB 400 Berg AB 250", "Screw 300 System Value 350"),
            (Selection.PaidInvoices, "250 250", "250 Berg AB 250", "200 Screw 200", "0 200 0 0", "Berg AB 200", "Screw 200"),
            (Selection.SentInvoices, "711 461 250", "711 Ahl HB 461 Berg AB 250", "600 missing 300 Screw 300", "200 0 400 0", "Ahl HB 400 Berg AB 200", "Screw 300 System Value 300"),
            (Selection.UnpaidInvoices, "461 461", "461 Ahl HB 461", "400 missing 300 Screw 100", "0 0 400 0", "Ahl HB 400", "Screw 100 System Value 300"),
        };
        foreach (var (selection, perInvoice, perCustomer, perItem, months, customers, items) in expected)
        {
            Assert.Equal(perInvoice, Text(Invoice.GetSales(from, to, Invoice.Sales.PerInvoice, SalesSumsDto.SortOrder.TotalSum, selection), s => s.TotalSum));
            Assert.Equal(perCustomer, Text(Invoice.GetSales(from, to, Invoice.Sales.PerOrganizaton, SalesSumsDto.SortOrder.TotalSum, selection), s => s.Specification, s => s.TotalSum).TrimStart());
            Assert.Equal(perItem, Text(Invoice.GetSalesPerItem(from, to, SalesSumsDto.SortOrder.TotalSum, selection), s => s.Specification, s => s.NetSum).TrimStart());
            // Four calendar-month blocks, March to June, each ending the day before the next
            // month's first, so June ends on the 30th.
            var blocks = Enumerable.Range(3, 4).Select(m => new TimeBlock { StartDate = new DateTime(2020, m, 1), EndDate = new DateTime(2020, m + 1, 1).AddDays(-1) }).ToList();
            // SetTimeBlock fills the Value of each block in the list passed in, which the next
            // line reads back.
            Report.SetTimeBlock(blocks, selection);
            Assert.Equal(months, Text(blocks, b => b.Value));
            Assert.Equal(customers, Text(Report.GetCustomerBlock(from, to, selection), b => b.Name, b => b.Value));
            Assert.Equal(items, Text(Report.GetItemBlock(from, to, selection), b => b.Name, b => b.Value));
        }
    }

    [Fact]
    public void ComputerSettingOwnsTheDatabase()
    {
        Start();
        ComputerSetting.SetMachineName(Environment.MachineName);
        Assert.Equal(Environment.MachineName, ComputerSetting.GetMachineName());
        // Deleting clears the name only when it is this machine's; the other machine's name set
        // below survives DeleteMachineName.
        ComputerSetting.DeleteMachineName();
        Assert.Equal(string.Empty, ComputerSetting.GetMachineName());
        ComputerSetting.SetMachineName("OTHER-PC");
        ComputerSetting.DeleteMachineName();
        Assert.Equal("OTHER-PC", ComputerSetting.GetMachineName());
    }

    /// <summary>
    /// A list as text: each entry's name (if given) and amount.
    /// </summary>
    private static string Text<T>(IEnumerable<T> list, Func<T, decimal> value)
    {
        // Passes an empty name; the Trim on each entry drops the space it leaves, so an entry
        // reads just 767.
        return Text(list, item => string.Empty, value).Trim();
    }

    private static string Text<T>(IEnumerable<T> list, Func<T, string> name, Func<T, decimal> value)
    {
        // Amounts print in invariant culture with at most two decimals: 1145.00 → 1145, 29.97
        // stays 29.97, -0.50 → -0.5.
        return string.Join(" ", list.Select(item => (name(item) + " " + value(item).ToString("0.##", CultureInfo.InvariantCulture)).Trim()));
    }
}
