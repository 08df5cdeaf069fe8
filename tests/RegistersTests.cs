/*
 * Drives the program's forms through reflection on the upgraded seed, one register job per test,
 * then checks the outcome in the database through the business classes. Call invokes a form's
 * private handlers by name. Answering runs a step while a 50 ms timer answers each modal dialog in
 * turn with Reply, Press, Fill or Choose, and it collects the dialog messages for the assertions.
 * Tests that change statics such as IsVatPrice, the culture, USERPROFILE or the connection folder
 * put them back, and those that open a MainForm clear PublicGeneral.MdiParent afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using norbelix.InvoiceSolution;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Forms;
using Xunit;
using Settings = norbelix.InvoiceSolution.Properties.Settings;
using Strings = norbelix.InvoiceSolution.Forms.Resources;
using Timer = System.Windows.Forms.Timer;
using static BusinessTests;
using static FormDriver;

/// <summary>
/// The register jobs through the program's own forms on the upgraded seed: customers, items,
/// options, program settings, backup and restore, the cloud move and the ownership question.
/// The modal dialogs a step opens are answered in turn by a timer. Where the program restarts,
/// Application.Restart throws NotSupportedException here (the test host has no entry assembly).
/// </summary>
public class RegistersTests
{
    /// <summary>
    /// DeclaredOnly limits the lookup to members the form's own class declares, private ones
    /// included.
    /// </summary>
    private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    /// <summary>
    /// The program start with the base titles made. As in a new process there is no logotype (the
    /// settings read keep one another test left).
    /// </summary>
    private static void Start()
    {
        DocumentSetting.Logotype = DocumentSetting.LogotypeText = null;
        BusinessTests.Start();
        Title.CreateTitles(PublicGeneral.CompanyId);
    }

    private static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the handler's own exception with its stack, so Assert.Throws sees the
            // NotSupportedException of a restart rather than TargetInvocationException; the bare
            // throw after it never runs.
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>
    /// OptionsForm lists the workstation's region first: the start command sets the locale.
    /// </summary>
    private static void InRegion(Action step)
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // The culture is restored in finally even when the step throws.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        try
        {
            step();
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    private static object Click(object form, string handler)
    {
        return Call(form, handler, null, EventArgs.Empty);
    }

    /// <summary>
    /// Runs a step while a timer answers each modal dialog it opens with the next answer (one
    /// beyond them, or one whose answer fails, is cancelled); gives back each dialog's message,
    /// or its title. Forms open before the step (another test's) are left alone.
    /// </summary>
    private static List<string> Answering(Action step, params Action<Form>[] answers)
    {
        var seen = new List<string>();
        // Forms already open are marked as answered, so a dialog another test left is never taken
        // for this step's.
        var answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                // The last open form that is modal, visible and unanswered is the newest dialog;
                // nothing happens until one appears.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible && !answered.Contains(form));
                if (dialog == null) return;
                answered.Add(dialog);
                // A message box keeps its text in the private field msgbox_text; any other dialog
                // is recorded by its title.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text == null ? dialog.Text : (string)text.GetValue(dialog));
                // The nth dialog gets the nth answer; any dialog beyond the answers given is
                // cancelled.
                try
                {
                    (seen.Count <= answers.Length ? answers[seen.Count - 1] : Reply(DialogResult.Cancel))(dialog);
                }
                catch (Exception failure)
                {
                    // An answer that throws, e.g. when no control has the name, is recorded by its
                    // message, and the dialog is cancelled so the step can return.
                    seen.Add(failure.Message);
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            // A quit another test's Application.Exit left in the queue would end the first dialog.
            Application.DoEvents();
            timer.Start();
            // The step runs on this thread; each modal dialog's own message loop lets the timer
            // tick.
            step();
        }
        return seen;
    }

    private static Action<Form> Reply(DialogResult result)
    {
        return dialog => dialog.DialogResult = result;
    }

    private static Action<Form> Press(string button)
    {
        // Controls.Find also searches nested controls; the first match is clicked, and an empty
        // result throws inside the tick handler.
        return dialog => ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
    }

    private static Action<Form> Fill(string box, string text)
    {
        // Types into the box, then saves through the dialog's saveButton.
        return dialog => { dialog.Controls.Find(box, true)[0].Text = text; Press("saveButton")(dialog); };
    }

    /// <summary>
    /// Mono's file dialog: the full path in its file name box, then Open or Save.
    /// </summary>
    private static Action<Form> Choose(string path)
    {
        return dialog =>
        {
            // The window shown is Mono's dialog form; its owner field leads to the FileDialog,
            // whose file name box takes the path.
            Field<ComboBox>(Field<FileDialog>(dialog, "owner"), "fileNameComboBox").Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        };
    }

    /// <summary>
    /// Brings a tab to the front as a click does: Mono's list views select only once shown.
    /// </summary>
    private static void Show(Form form, string tab)
    {
        Field<TabControl>(form, "userSettingsTabControl").SelectedTab = Field<TabPage>(form, tab);
        // DoEvents lets the tab show before any list items are selected.
        Application.DoEvents();
    }

    private static void Select(ListView list, int index)
    {
        foreach (ListViewItem item in list.Items)
        {
            // Selects only the given index and clears every other selection, so the handler sees
            // one selected row.
            item.Selected = item.Index == index;
        }
    }

    private static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    /// <summary>
    /// Searches by name (contains) and number (equals) as the Search button does, and waits for
    /// the list the worker thread fills.
    /// </summary>
    private static string Find(CustomerSearchForm search, string name, string number)
    {
        search.criteriaComboBox0.SelectedValue = 1;
        search.operatorComboBox0.SelectedValue = 1;
        search.criteriaComboBox1.SelectedValue = 10;
        search.operatorComboBox1.SelectedValue = 4;
        search.searchTextBox0.Text = name;
        search.searchTextBox1.Text = number;
        // Wrapped in Answering so that any dialog the search opens is cancelled instead of
        // blocking.
        Answering(() => Click(search, "SearchButton_Click"));
        // Polls for up to 10 seconds, pumping messages so the worker's results reach the list; an
        // empty result therefore costs the full wait.
        for (DateTime until = DateTime.Now.AddSeconds(10); search.resultListView.Items.Count == 0 && DateTime.Now < until; )
        {
            Application.DoEvents();
        }
        // The hits' customer names, comma-joined.
        return string.Join(",", search.resultListView.Items.Cast<ListViewItem>().Select(item => item.Text));
    }

    [Fact]
    public void NewCustomerNeedsItsNameThenIsFoundByNameAndNumberAsTyped()
    {
        Start();
        using (var form = new CustomerForm())
        {
            form.Display();
            // Saving with no name raises exactly one message, String32, which is answered OK.
            Assert.Equal(new[] { Strings.CustomerForm.String32 }, Answering(() => Call(form, "Save"), Reply(DialogResult.OK)));
            Field<TextBox>(form, "customerNameTextBox").Text = "O'Brien Ltd";
            Field<CheckBox>(form, "regCheckBox").Checked = true;
            Field<TextBox>(form, "freeTextBox").Text = "Net 10";
            Field<TextBox>(form, "discountTextBox").Text = "5";
            Call(form, "Save");
            // After a successful save the form is cleared for a new customer: free text empty and
            // discount back to 0.
            Assert.Equal((string.Empty, "0"), (Field<TextBox>(form, "freeTextBox").Text, Field<TextBox>(form, "discountTextBox").Text));
        }
        using (var search = new CustomerSearchForm())
        {
            search.Display(false);
            // Found by part of a name that contains an apostrophe, and by customer number 1 as
            // typed.
            Assert.Equal("O'Brien Ltd", Find(search, "Brien", string.Empty));
            Assert.Equal("O'Brien Ltd", Find(search, string.Empty, "1"));
        }
    }

    [Fact]
    public void CustomerFormDeletesACustomerButNotOneWithAnInvoice()
    {
        Start();
        int used = NewCustomer("Berg AB"), unused = NewCustomer("Ahl HB");
        NewInvoice(used, DateTime.Today, Row("Work", 1, 10, 25));
        foreach (int id in new[] { used, unused })
        {
            using (var form = new CustomerForm())
            {
                form.Display(id, null);
                // Each delete is confirmed with Yes and the message that follows is answered OK;
                // only the customer without an invoice goes.
                Answering(() => Call(form, "Delete"), Reply(DialogResult.Yes), Reply(DialogResult.OK));
            }
        }
        Assert.Equal(new[] { "Berg AB" }, Customer.GetList().Select(customer => customer.CustomerName));
    }

    [Fact]
    public void ItemFormSavesPricesExcludingOrIncludingVatAndKeepsAnItemInUse()
    {
        Start();
        foreach (bool isVatPrice in new[] { false, true })
        {
            // The same price is typed both ways, 100 excluding VAT and 125 including it, and both
            // read back as 100 once the flag is off.
            CompanySetting.IsVatPrice = isVatPrice;
            using (var form = new ItemForm())
            {
                form.Display();
                Field<TextBox>(form, "itemNameTextBox").Text = isVatPrice ? "Glue" : "Joe's hammer";
                Field<TextBox>(form, "unitPriceTextBox").Text = isVatPrice ? "125" : "100";
                Call(form, "Save");
            }
        }
        CompanySetting.IsVatPrice = false;
        // ItemId > 0 leaves out item -1, the system item.
        Assert.Equal(new[] { "Glue 100", "Joe's hammer 100" }, Item.GetList().Where(item => item.ItemId > 0).Select(item => item.ItemName + " " + item.UnitPrice));

        int hammer = Item.GetList().Single(item => item.ItemName == "Joe's hammer").ItemId;
        NewInvoice(NewCustomer("Berg AB"), DateTime.Today, Row("Hammer", 1, 10, 25, hammer));
        using (var form = new ItemForm())
        {
            form.Display(hammer, null);
            // Deleting an item used on an invoice ends with message String10, and the item
            // remains.
            Assert.Equal(Strings.ItemSearchForm.String10, Answering(() => Call(form, "Delete"), Reply(DialogResult.Yes), Reply(DialogResult.OK)).Last());
        }
        Assert.Equal(hammer, Item.Get(hammer).ItemId);
    }

    [Fact]
    public void OptionsFormSavesVatRatesAndTitlesInTheirNewOrder()
    {
        Start();
        // An item on the second rate, 12%, puts that rate in use.
        new Item(new ItemDto { ItemName = "Book", UnitPrice = 10, VatDto = Vat.GetList()[1] }).Insert();
        InRegion(() =>
        {
            using (var form = new OptionsForm())
            {
                form.Display();
                Show(form, "vatTabPage");
                // The new 20% row goes to the end, [25, 12, 6, 0, 20], and two moves up give [25,
                // 12, 20, 6, 0]; index 1 is then the 12% rate in use, refused with String5, and
                // index 3, the 6% rate, is deleted after Yes.
                Answering(() => Click(form, "AddButton_Click"), Fill("vatTextBox", "20"));
                Click(form, "UpButton_Click");
                Click(form, "UpButton_Click");
                ListView vats = Field<ListView>(form, "vatListView");
                Select(vats, 1);
                Assert.Equal(new[] { Strings.OptionsForm.String5 }, Answering(() => Click(form, "VatDeleteButton_Click"), Reply(DialogResult.OK)));
                Select(vats, 3);
                Answering(() => Click(form, "VatDeleteButton_Click"), Reply(DialogResult.Yes));
                Show(form, "titleTabPage");
                // The new title, moved up once, ends third of four.
                Answering(() => Click(form, "TitleAddButton_Click"), Fill("titleTextBox", "Pro forma"));
                Click(form, "TitleUpButton_Click");
                // OK saves and closes without any dialog.
                Assert.Empty(Answering(() => Click(form, "OKButton_Click")));
            }
        });
        Assert.Equal(new[] { 25m, 12m, 20m, 0m }, Vat.GetList().Select(vat => vat.VatValue));
        Assert.Equal("Pro forma", Title.GetList()[2].Title);
        Assert.Equal(4, Title.GetList().Count);
    }

    [Fact]
    public void OptionsFormSavesLogotypeImageTextAndPosition()
    {
        Start();
        string jpg = Path.Combine(NewFolder(), "logo.jpg");
        // A 400 × 160 image saved as JPEG is the file chosen below.
        using (var bitmap = new Bitmap(400, 160))
        {
            bitmap.Save(jpg, ImageFormat.Jpeg);
        }
        InRegion(() =>
        {
            using (var form = new OptionsForm())
            {
                form.Display();
                // Choose the file, then answer Yes to the question that follows.
                Answering(() => Call(form, "SetImage"), Choose(jpg), Reply(DialogResult.Yes));
                Answering(() => Call(form, "PreviewImageLogotype"), dialog =>
                {
                    Field<NumericUpDown>(dialog, "xNumericUpDown").Value = 40;
                    Field<NumericUpDown>(dialog, "yNumericUpDown").Value = 20;
                    Press("saveButton")(dialog);
                });
                // Setting the text last leaves LogotypeIsImage false while the image stays stored.
                Answering(() => Call(form, "SetText"), Fill("logotypeTextBox", "Norbert & Co"));
                Assert.Empty(Answering(() => Click(form, "OKButton_Click")));
            }
        });
        // Cleared in memory so the values below come from the database: the image reads back 300
        // wide, the format JPG upper case, at position 40, 20.
        DocumentSetting.Logotype = DocumentSetting.LogotypeText = null;
        Static.GetCompanySetting();
        Assert.Equal((300, "JPG", 40, 20, false), (DocumentSetting.Logotype.Width, DocumentSetting.LogotypeFormat, DocumentSetting.LogotypeX, DocumentSetting.LogotypeY, DocumentSetting.LogotypeIsImage));
        Assert.NotNull(DocumentSetting.LogotypeText);
    }

    [Fact]
    public void ProgramSettingFormSavesMultiCompanyAndBackupThenRestarts()
    {
        Start();
        string folder = NewFolder();
        using (var form = new ProgramSettingForm())
        {
            form.Display();
            Field<CheckBox>(form, "multiCompanyCheckBox").Checked = true;
            Field<RadioButton>(form, "backupOffRadioButton").Checked = true;
            Field<TextBox>(form, "backupLocationTextBox").Text = folder;
            // The saved message, then the failed restart's.
            Assert.Contains(Strings.ProgramSettingForm.String2, Answering(() => Call(form, "Save"), Reply(DialogResult.OK), Reply(DialogResult.OK)));
        }
        // Reset in memory so the read below has to restore it.
        ProgramSetting.MultiCompany = false;
        Static.GetProgramSetting();
        // backupOffRadioButton stores AutoBackUp as false; the folder is stored as typed.
        Assert.Equal((true, false, folder), (ProgramSetting.MultiCompany, Settings.Default.AutoBackUp, Settings.Default.BackupFolder));
    }

    [Fact]
    public void BackupWritesAFileThatRestoreCopiesBackOverChangedData()
    {
        Start();
        NewCustomer("Kept AB");
        Settings.Default.BackupFolder = NewFolder();
        string file = Path.Combine(Settings.Default.BackupFolder, "backup.epicbak");
        // The backup asks for the file, then confirms with message String33.
        Assert.Equal(Strings.MainForm.String33, Answering(() => Assert.True(General.BackupDatabase()), Choose(file), Reply(DialogResult.OK)).Last());
        // Added after the backup, so the restore must remove it.
        NewCustomer("Changed AB");

        // Behind the licence check: the demo disables the menu item that runs this.
        using (var main = new MainForm())
        {
            // Restore chooses the backup, confirms with Yes and answers OK; then the restart
            // throws NotSupportedException through Call.
            Assert.Throws<NotSupportedException>(() => Answering(() => Call(main, "RestoreDatabase"), Choose(file), Reply(DialogResult.Yes), Reply(DialogResult.OK)));
        }
        // Cleared so later forms are not parented to this MainForm.
        PublicGeneral.MdiParent = null;
        Assert.Equal(new[] { "Kept AB" }, Customer.GetList().Select(customer => customer.CustomerName));
    }

    [Fact]
    public void CloudFormMovesTheDatabaseToDropboxAndBack()
    {
        Start();
        // USERPROFILE points at a temp home holding an empty Dropbox folder, so the move targets
        // it; the old value is put back in finally.
        string profile = Environment.GetEnvironmentVariable("USERPROFILE");
        string home = NewFolder();
        Directory.CreateDirectory(Path.Combine(home, "Dropbox"));
        Environment.SetEnvironmentVariable("USERPROFILE", home);
        try
        {
            using (var cloud = new CloudForm())
            {
                Answering(() => Click(cloud, "DataStorageDropboxButton_Click"), Reply(DialogResult.Yes));
                // Save restarts the program, which throws here.
                Assert.Throws<NotSupportedException>(() => Call(cloud, "Save"));
            }
            // The database now sits in the shared folder under the temp home's Dropbox.
            Assert.True(File.Exists(Path.Combine(home, "Dropbox", "norbelix System", "norbelixInvoice", "InvoiceSolution.sdf")));
            Assert.True((bool)Call(new ProgramStart(), "IsDropboxConnection"));
            // Restarted on the Dropbox database, the Dropbox question's Close keeps the program and its hold on it.
            string local = PublicGeneral.ConnectionFolder;
            // Set up as the restarted program would be: connection on the Dropbox copy, no pending
            // restart, and this machine as owner.
            PublicGeneral.SetConnectionFolder(Path.Combine(home, "Dropbox", "norbelix System", "norbelixInvoice"));
            Settings.Default.Restart = false;
            ComputerSetting.SetMachineName(Environment.MachineName);
            using (var main = new MainForm())
            {
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Pressing Close in the question cancels the closing, so the program stays open
                // and the ownership is kept.
                Answering(() => Call(main, "MainForm_FormClosing", main, closing), Press("closeButton"));
                Assert.True(closing.Cancel);
            }
            PublicGeneral.MdiParent = null;
            Assert.Equal(Environment.MachineName, ComputerSetting.GetMachineName());
            // Back on the local folder before the reset.
            PublicGeneral.SetConnectionFolder(local);

            using (var cloud = new CloudForm())
            {
                // The reset asks for a backup file path in the temp home, then shows a message
                // answered OK.
                Answering(() => Click(cloud, "DataStoragesResetButton_Click"), Choose(Path.Combine(home, "backup.epicbak")), Reply(DialogResult.OK));
                Assert.Throws<NotSupportedException>(() => Call(cloud, "Save"));
            }
            Assert.False((bool)Call(new ProgramStart(), "IsDropboxConnection"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("USERPROFILE", profile);
            Dropbox.Reset();
        }
    }

    [Fact]
    public void CloudFormRefusesADropboxDatabaseOfAnotherVersion()
    {
        Start();
        string current = PublicGeneral.ConnectionFolder;
        // A fresh seed that is not upgraded stays at version 1; its file, copied into the Dropbox
        // folder, is the other version.
        DatabaseTests.UseNewSeed();
        string profile = Environment.GetEnvironmentVariable("USERPROFILE");
        string home = NewFolder();
        string shared = Directory.CreateDirectory(Path.Combine(home, "Dropbox", "norbelix System", "norbelixInvoice")).FullName;
        File.Copy(Path.Combine(PublicGeneral.ConnectionFolder, "InvoiceSolution.sdf"), Path.Combine(shared, "InvoiceSolution.sdf"));
        // The program stays on the upgraded database, so the two versions differ.
        PublicGeneral.SetConnectionFolder(current);
        Environment.SetEnvironmentVariable("USERPROFILE", home);
        try
        {
            using (var cloud = new CloudForm())
            {
                // Exactly one message, String29, is shown.
                Assert.Equal(new[] { Strings.ProgramSettingForm.String29 }, Answering(() => Click(cloud, "DataStorageDropboxButton_Click"), Reply(DialogResult.OK)));
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("USERPROFILE", profile);
        }
    }

    [Fact]
    public void StartAsksToTakeOverADatabaseAnotherMachineOwns()
    {
        Start();
        // The stored owner is another machine's name.
        ComputerSetting.SetMachineName("OFFICE-PC");
        var start = new ProgramStart();
        // SetActiveComputer writes into the private programStartDto, so one is put there first.
        typeof(ProgramStart).GetField("programStartDto", Members).SetValue(start, new ProgramStartDto());
        Call(start, "SetActiveComputer");
        Assert.Equal("OFFICE-PC", Field<ProgramStartDto>(start, "programStartDto").ActiveComputerName);

        // Exactly one dialog appears; pressing OK makes the question return true, and this machine
        // becomes the owner.
        Assert.Single(Answering(() => Assert.True((bool)Call(start, "TakeOwnerShipQuestion")), Press("okButton")));
        Assert.Equal(Environment.MachineName, ComputerSetting.GetMachineName());
    }
}
