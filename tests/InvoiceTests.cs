/*
 * Runs the invoice jobs end to end through the program's own forms and checks the saved results.
 * The tests build customers and invoices with BusinessTests helpers, and all but the last call
 * Start first. FormDriver reads the forms' private fields by reflection, presses their buttons and
 * answers their dialogs. The checks go through Invoice, Reminder, the PDF classes or a direct
 * query. An Answer must be armed before the click that opens its dialog and disposed after that
 * click, since a modal dialog blocks the click until it closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Dialogs;
using norbelix.InvoiceSolution.Forms;
using norbelix.InvoiceSolution.Reports;
using PdfSharp.Pdf.IO;
using Xunit;
using InvoiceFormTexts = norbelix.InvoiceSolution.Forms.Resources.InvoiceForm;
using static BusinessTests;
using static FormDriver;

/// <summary>
/// The invoice jobs as the user does them: the invoice form, the manage lists, the reminder, the
/// PDF and the print adjustment, driven in the test with the dialogs answered.
/// </summary>
public class InvoiceTests
{
    /// <summary>
    /// A fixed invoice date, so due and pay dates come from a known day rather than from today.
    /// </summary>
    private static readonly DateTime March = new DateTime(2020, 3, 2);

    /// <summary>
    /// Fills the row editor and presses add. The VAT combo is set by id, looked up as the first
    /// listed rate whose value equals vat, so First throws if no rate has that value.
    /// </summary>
    private static void AddRow(InvoiceForm form, string text, string quantity, string price, decimal vat)
    {
        Field<TextBox>(form, "rowTextBox").Text = text;
        Field<TextBox>(form, "quantityTextBox").Text = quantity;
        Field<TextBox>(form, "unitPriceTextBox").Text = price;
        Field<ComboBox>(form, "vatComboBox").SelectedValue = Vat.GetList().First(v => v.VatValue == vat).VatId;
        Click(form, "addRowButton");
    }

    /// <summary>
    /// A new invoice typed into the form for the customer: work at 25 % VAT and a book at 12 %.
    /// </summary>
    private static int SaveNewInvoice(int customerId, DateTime date)
    {
        // Returns the id the form holds after saving; the due date lies 30 days on, so 2 March
        // 2020 gives 1 April 2020.
        using (var form = new InvoiceForm())
        {
            form.Display();
            Field<ComboBox>(form, "customerComboBox").SelectedValue = customerId;
            Field<DateTimePicker>(form, "invoiceDateTimePicker").Value = date;
            Field<DateTimePicker>(form, "dueDateTimePicker").Value = date.AddDays(30);
            // 2 × 400 gives a row of 800 at 25 %, and the next line gives 1 × 250 = 250 at 12 %.
            AddRow(form, "Work", "2", "400", 25);
            AddRow(form, "Book", "1", "250", 12);
            Click(form, "saveButton");
            return form.InvoiceId;
        }
    }

    private static void CloseAll<T>() where T : Form
    {
        // ToList copies the forms first, because disposing a form removes it from
        // Application.OpenForms while that would be enumerated.
        Application.OpenForms.OfType<T>().ToList().ForEach(form => form.Dispose());
    }

    [Fact]
    public void NewInvoiceForDiscountedCustomerSavedWithSumsAndNumber()
    {
        Start();
        InvoiceDto dto = Invoice.Get(SaveNewInvoice(NewCustomer("Berg AB", 10), March));

        // The first invoice saved gets number 1.
        Assert.Equal(1, dto.InvoiceNo);
        // With the customer's 10 % discount, the two rows are followed by -25 (10 % of 250) and
        // -80 (10 % of 800).
        Assert.Equal(new[] { 800m, 250m, -25m, -80m }, dto.RowList.Select(row => row.Amount).ToArray());
        RealTimeDto sums = Invoice.GetRealTimeDto(dto, false);
        // Net 800 + 250 - 25 - 80 = 945; VAT is 25 % of 720 = 180 plus 12 % of 225 = 27, so 207;
        // total 1152.
        Assert.Equal((945m, 207m, 1152m), (sums.NetSum, sums.VatSum, sums.TotalSum));
    }

    [Fact]
    public void InvoiceWithoutCustomerIsNotSaved()
    {
        Start();
        string message = null;
        using (var form = new InvoiceForm())
        {
            form.Display();
            AddRow(form, "Work", "1", "400", 25);
            // The message box is found by its type name and its text is read from a private field.
            // Closing it lets the save click return.
            using (Answer(IsMessageBox, box => { message = Field<string>(box, "msgbox_text"); box.Close(); }))
            {
                Click(form, "saveButton");
            }
        }

        Assert.Equal(InvoiceFormTexts.String49 + Environment.NewLine, message);
        // An empty search result shows that nothing was saved.
        Assert.Empty(Invoice.GetSearch(10, false));
    }

    [Fact]
    public void ReopenedInvoiceWithARowChangedAndOneDeleted()
    {
        Start();
        int id = SaveNewInvoice(NewCustomer("Berg AB", 10), March);
        using (var form = new InvoiceForm())
        {
            form.Display(id);
            ComboBox customers = Field<ComboBox>(form, "customerComboBox");
            // Both the first list item and the shown text are the invoice's customer, so reopening
            // selects it.
            Assert.Equal(("Berg AB", "Berg AB"), (customers.GetItemText(customers.Items[0]), customers.Text));
            ListView rows = Field<ListView>(form, "rowsListView");
            // Row 0 gets quantity 3, and then the row at index 1 is deleted; the saved rows are
            // then only 3 × 400 = 1200 and its discount of -120.
            rows.Items[0].Selected = true;
            Field<TextBox>(form, "quantityTextBox").Text = "3";
            Click(form, "changeRowButton");
            rows.Items[1].Selected = true;
            Click(form, "deleteRowButton");
            Click(form, "saveButton");
        }

        InvoiceDto dto = Invoice.Get(id);
        Assert.Equal(new[] { 1200m, -120m }, dto.RowList.Select(row => row.Amount));
        Assert.Equal(("Work", 1), (dto.RowList[0].Text, dto.InvoiceNo));
        using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
        {
            connection.Open();
            var command = new SqlCeCommand("SELECT ChgName FROM Invoice WHERE InvoiceId = @InvoiceId", connection);
            command.Parameters.AddWithValue("@InvoiceId", id);
            // The direct query checks that saving a change stores the current user as the changer.
            Assert.Equal(PublicGeneral.GetCurrentUser(), command.ExecuteScalar());
        }
    }

    [Fact]
    public void CopySavedAsANewInvoiceOfToday()
    {
        Start();
        int id = SaveNewInvoice(NewCustomer("Berg AB", 10), March);
        int copyId;
        using (var form = new InvoiceForm())
        {
            form.DisplayCopy(Invoice.Get(id));
            Click(form, "saveButton");
            copyId = form.InvoiceId;
        }

        InvoiceDto copy = Invoice.Get(copyId);
        // The copy takes the next number and today's date, not the original's March date.
        Assert.Equal((2, DateTime.Today), (copy.InvoiceNo, copy.InvoiceDate));
        Assert.Equal(Invoice.Get(id).RowList.Select(row => row.Amount), copy.RowList.Select(row => row.Amount));
    }

    [Fact]
    public void CreditInvoiceFromTheCreditList()
    {
        Start();
        int id = SaveNewInvoice(NewCustomer("Berg AB", 10), March);
        using (var manage = new ManageCreditInvoiceForm())
        {
            manage.Display();
            Click(manage, "allButton");
            Field<ListView>(manage, "resultListView").Items[0].Selected = true;
            // Answering Yes confirms the credit; setting DialogResult on the modal box closes it.
            using (Answer(IsMessageBox, box => box.DialogResult = DialogResult.Yes))
            {
                Click(manage, "okButton");
            }
            // Disposes any invoice form still open, so none outlives the test.
            CloseAll<InvoiceForm>();
        }

        Assert.True(Invoice.Get(id).IsCredited);
        InvoiceDto credit = Invoice.Get(Invoice.GetAllCreditInvoice().Single().InvoiceId);
        Assert.Equal((2, id), (credit.InvoiceNo, credit.OriginId));
        // The credit mirrors the original total of 1152 with the opposite sign.
        Assert.Equal(-1152m, Invoice.GetRealTimeDto(credit, false).TotalSum);
    }

    [Fact]
    public void PaidFromThePaymentList()
    {
        Start();
        // No discount is given here, so the invoice carries only its two rows.
        int id = SaveNewInvoice(NewCustomer("Berg AB"), March);
        using (var manage = new ManagePaymentForm())
        {
            manage.Display();
            Click(manage, "unPaidButton");
            Field<ListView>(manage, "resultListView").Items[0].Selected = true;
            Field<DateTimePicker>(manage, "payDatePicker").Value = March.AddDays(20);
            Click(manage, "payButton");
        }

        InvoiceDto dto = Invoice.Get(id);
        Assert.Equal((true, March.AddDays(20)), (dto.IsPaid, dto.PayDate));
    }

    /// <summary>
    /// Reminded twice from the list of expired invoices; the printout is answered without paper.
    /// </summary>
    [Fact]
    public void RemindedAtLevelOneThenTwoWithOneFeeRow()
    {
        Start();
        // The fee applies from the first reminder level, with a fee of 50 and a fixed row text;
        // the print dialog is turned off.
        CompanySetting.ReminderFeeLevel = CompanySetting.FeeLevel.Reminder1;
        CompanySetting.ReminderFee = 50;
        CompanySetting.ReminderFeeText = "Reminder fee";
        CompanySetting.ShowPrintDialog = false;
        int id = SaveNewInvoice(NewCustomer("Berg AB"), March);
        using (var manage = new ManageReminderForm())
        {
            manage.Display();
            // Each pass reminds the same expired invoice again, which should raise its level from
            // 1 to 2.
            for (int level = 1; level <= 2; level++)
            {
                Click(manage, "expiredButton");
                Field<ListView>(manage, "resultListView").Items[0].Selected = true;
                Click(manage, "remindButton");
                using (Answer<InvoiceReportForm>(report =>
                {
                    // Cancelling BeginPrint stops the print job before anything reaches a printer.
                    Field<PrintDocument>(report, "printDocument").BeginPrint += (s, e) => e.Cancel = true;
                    Click(report, "printButton");
                    report.Close();
                }))
                {
                    // The report form opened by this click is answered by the timer armed just
                    // above.
                    Click(Application.OpenForms.OfType<ReminderForm>().Single(), "printButton");
                }
            }
        }

        // Levels are ordered because the order that Get returns them in is not relied on.
        Assert.Equal(new byte[] { 1, 2 }, Reminder.Get(id).Select(reminder => reminder.Level).OrderBy(level => level));
        // Two reminders still leave exactly one fee row on the invoice.
        Assert.Single(Invoice.Get(id).RowList, row => row.Text == "Reminder fee");
    }

    [Fact]
    public void PdfHasThePagesTheCounterGives()
    {
        Start();
        // The font resolver is global, so it is set only when none is set yet.
        if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
        {
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }
        // 60 rows of 1 × 10 at 25 % should spill past one page.
        InvoiceDto dto = Invoice.Get(NewInvoice(NewCustomer("Berg AB"), March, Enumerable.Range(0, 60).Select(i => Row("Row " + i, 1, 10, 25)).ToArray()).Id);
        int pages = InvoicePageCounter.GetNumberOfPages(dto.RowList, 0);
        string path = Path.Combine(PublicGeneral.ConnectionFolder, "invoice.pdf");

        new InvoicePdfDocument(dto, Invoice.GetRealTimeDto(dto, false), dto.Title, new List<string>(), pages).Save(path);

        Assert.True(pages > 1);
        Assert.Equal(pages, PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount);

        // The boxes and lines keep their width, scaled to points, and are not drawn as hairlines.
        byte[] content = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly).Pages[0].Contents.CreateSingleContent().Stream.UnfilteredValue;
        // Collects the operand of each PDF "w" (line width) operator in the first page's content
        // stream.
        var widths = Regex.Matches(Encoding.ASCII.GetString(content), @"([\d.]+) w\n").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).ToList();
        Assert.NotEmpty(widths);
        Assert.DoesNotContain(0, widths);

        // A row taller than a page is drawn from the top of its own page, and the rows after it follow.
        dto.RowList.Insert(30, Row(string.Join("\n", Enumerable.Range(0, 40)), 1, 10, 25));
        pages = InvoicePageCounter.GetNumberOfPages(dto.RowList, 0);
        new InvoicePdfDocument(dto, Invoice.GetRealTimeDto(dto, false), dto.Title, new List<string>(), pages).Save(path);
        Assert.Equal(pages, PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount);

        string text = "Consulting work on the new accounting system, with installation, configuration and a day of training for the staff";
        // Splitting a long row text into printed lines must drop no characters; the pieces rejoin
        // to the input.
        Assert.Equal(text, string.Concat(General.GetInvoiceRowsLinesFromTextBox(text)));
    }

    [Fact]
    public void PrintAdjustmentReturnsThePointSet()
    {
        using (Answer<PrintAdjustmentForm>(form =>
        {
            Field<NumericUpDown>(form, "xNumericUpDown").Value = 4;
            Field<NumericUpDown>(form, "yNumericUpDown").Value = -2;
            Click(form, "okButton");
        }))
        {
            // The dialog returns the offsets entered, x 4 and y -2, as a Point.
            Assert.Equal(new Point(4, -2), new PrintAdjustmentForm().DisplayDialog());
        }
    }
}

/// <summary>
/// Drives the program's forms as a user does: presses their buttons and menu items, reads their
/// fields and answers the dialogs they open.
/// </summary>
internal static class FormDriver
{
    internal static T Field<T>(object owner, string name)
    {
        // Walks from the runtime type up through each base type, because GetField with Instance
        // does not return private fields that a base class declares.
        for (Type type = owner.GetType(); ; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null) return (T)field.GetValue(owner);
        }
    }

    internal static void Click(object form, string name)
    {
        object control = Field<object>(form, name);
        // Menu and tool strip items and plain buttons are both pressed through PerformClick.
        if (control is ToolStripItem) ((ToolStripItem)control).PerformClick(); else ((Button)control).PerformClick();
        // Processes pending messages so the click's effects have run before the caller checks
        // them.
        Application.DoEvents();
    }

    /// <summary>
    /// Runs the action on the first visible open form that matches, once it shows (modal dialogs
    /// run their own message loop, which drives the timer).
    /// </summary>
    internal static IDisposable Answer(Func<Form, bool> match, Action<Form> action)
    {
        // Polls every 50 ms; the timer also ticks inside a modal dialog's own message loop.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Takes the first visible open form that matches; until one shows, the tick does
            // nothing.
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form == null) return;
            // Disposed before the action runs, so the action runs only once even if it opens a
            // modal loop that keeps pumping messages.
            timer.Dispose();
            action(form);
        };
        timer.Start();
        // Returning the timer lets a using block stop it if no matching form ever showed.
        return timer;
    }

    internal static IDisposable Answer<T>(Action<T> action) where T : Form => Answer(f => f is T, f => action((T)f));

    /// <summary>
    /// Matches the message box by the name of its type.
    /// </summary>
    internal static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";
}
