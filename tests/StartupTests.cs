/*
 * Tests the program start that Main runs, and the main window, with each dialog answered through
 * FormDriver's Answer, which is always registered before the call that opens the dialog.
 * NewMachine deletes the stored connection, copy marker, demo and licence files, and installs a
 * Windows Forms synchronization context so that the start's background work completes on the test
 * thread. Some tests point XDG_DATA_HOME or BROWSER at temporary files, or change program
 * settings, and set them back at the end. A local HTTP listener serves the version page that the
 * update check reads.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using norbelix.InvoiceSolution;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;
using norbelix.InvoiceSolution.Dialogs;
using norbelix.InvoiceSolution.Forms;
using norbelix.InvoiceSolution.LocalData;
using Xunit;
using MainFormTexts = norbelix.InvoiceSolution.Forms.Resources.MainForm;
using static FormDriver;

/// <summary>
/// The start as Main runs it (splash, demo, database, update check, company) and the main window,
/// answered as a user would.
/// </summary>
public class StartupTests
{
    /// <summary>
    /// A machine where the program never ran: no stored database path, demo or licence.
    /// </summary>
    static void NewMachine()
    {
        new IsoStoreConnection().DeleteFile();
        new IsoStoreConnection().DeleteCopyIsDoneFile();
        new IsoStoreDemo().DeleteFile();
        new IsoStoreLicence().DeleteFile();
        // The worker's completion must come back to this thread, as in the program's Main.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
    }

    [Fact]
    public void FirstStartCopiesTheSeedAndContinueDemoGoesOnAndASecondStartKeepsTheData()
    {
        // The seed database is copied under XDG_DATA_HOME, which here is a new temporary folder,
        // so a first start always finds no database there.
        string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
        NewMachine();
        // The login form opens during StartProgram, so its answer is registered first; Continue
        // keeps the program in demo mode.
        Answer<LogInForm>(form => Click(form, "continueButton"));

        Assert.True(new ProgramStart().StartProgram(DateTime.Today));

        Assert.True(PublicGeneral.IsDemo);
        Assert.True(File.Exists(Path.Combine(data, "norbelix", "norbelix Invoice", "InvoiceSolution.sdf")));
        // 17 is the database version that the copied seed is expected to have.
        Assert.Equal(17, UpdateDatabaseData.GetDatabaseVersion(PublicGeneral.ConnectionString));
        Company.Insert(new CompanyDto() { CompanyName = "Berg AB" });

        // A second start needs its own answer, because each registered answer is used by one form.
        Answer<LogInForm>(form => Click(form, "continueButton"));
        Assert.True(new ProgramStart().StartProgram(DateTime.Today));
        // The company added after the first start is still there, so the second start did not copy
        // the seed again.
        Assert.Equal(2, Company.GetList().Count);
        Assert.Equal(1, PublicGeneral.CompanyId);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
    }

    [Fact]
    public void DemoOver31DaysCannotBeContinuedAndStopsTheStart()
    {
        DatabaseTests.UseNewSeed();
        NewMachine();
        // A stored connection folder lets the start find the database without copying the seed.
        new IsoStoreConnection().Save(PublicGeneral.ConnectionFolder);
        new IsoStoreDemo().DemoAccess(DateTime.Today);
        bool canContinue = true;
        // The answer records whether Continue is enabled, then closes the form as a user would
        // when unable to continue.
        Answer<LogInForm>(form => { canContinue = Field<Button>(form, "continueButton").Enabled; form.Close(); });

        // The start is dated 31 days after the recorded demo access, one day past what the demo
        // allows.
        Assert.False(new ProgramStart().StartProgram(DateTime.Today.AddDays(31)));
        Assert.False(canContinue);
        new IsoStoreConnection().DeleteFile();
    }

    [Fact]
    public void HigherVersionOnTheUpdatePageShowsTheReminder()
    {
        // The major version is raised by one; for example, version 3.2 gives "4.0".
        string higher = (int.Parse(PublicGeneral.Version.Split('.')[0]) + 1) + ".0";
        using (var page = new HttpListener())
        {
            page.Prefixes.Add("http://localhost:8095/");
            page.Start();
            new Thread(() =>
            {
                try
                {
                    // GetContext blocks until a request comes in; when the listener is disposed at
                    // the end of the using block, it throws, and the catch ends the loop.
                    while (true)
                    {
                        HttpListenerContext request = page.GetContext();
                        // Every request gets the same reply, with the version between the markers.
                        byte[] text = Encoding.ASCII.GetBytes("epicversion:" + higher + "endepicversion");
                        request.Response.OutputStream.Write(text, 0, text.Length);
                        request.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            string shown = null;
            Answer<MessageUpdateForm>(form => { shown = Field<Label>(form, "versionLabel").Text; Click(form, "laterButton"); });

            Assert.False(VersionUpdateReminder.IsLatestVersion());
            VersionUpdateReminder.RemindUpdate();

            Assert.Equal("Version " + higher, shown);
        }
    }

    [Fact]
    public void MadeUpLicenceKeyIsRefusedAndNoLicenceIsStored()
    {
        NewMachine();
        int refusals = 0;
        Answer<LicenceAddForm>(form =>
        {
            Field<TextBox>(form, "customerNumberTextBox").Text = "10042";
            Field<TextBox>(form, "keyTextBox").Text = "QWxhZGRpbjpvcGVuIHNlc2FtZQ==";
            // The refusal box opens from within the OK click, so its answer is registered inside
            // the licence form's answer, before the click.
            Answer(IsMessageBox, box => { refusals++; box.Close(); });
            Click(form, "okButton");
            Click(form, "cancelButton");
        });
        using (var main = new MainForm())
        {
            // Disposing the main window at the end of the block also disposes the licence form it
            // opened.
            Click(main, "licenceAddMenuItem");
        }

        // The key is refused once, and no licence file is written.
        Assert.Equal(1, refusals);
        Assert.False(new IsoStoreLicence().FileExists());
    }

    [Fact]
    public void MultiCompanyStartAsksForTheCompanyAndUsesTheOneAdded()
    {
        BusinessTests.Start();
        ProgramSetting.MultiCompany = true;
        // The setting is saved, so the start reads multi-company mode.
        Static.UpdateProgramSetting();
        NewMachine();
        new IsoStoreConnection().Save(PublicGeneral.ConnectionFolder);
        Answer<LogInForm>(form => Click(form, "continueButton"));
        // The company form adds the typed name and then confirms it as the company to use.
        Answer<CompanyForm>(form =>
        {
            Field<TextBox>(form, "nameTextBox").Text = "Berg Consulting";
            Click(form, "addButton");
            Click(form, "okButton");
        });

        Assert.True(new ProgramStart().StartProgram(DateTime.Today));

        // The added company receives id 2, and it becomes the current company.
        Assert.Equal(2, PublicGeneral.CompanyId);
        Assert.Equal("Berg Consulting", PublicGeneral.CompanyName);
        Assert.False(Title.BaseTitlesNeeded());
        ProgramSetting.MultiCompany = false;
        new IsoStoreConnection().DeleteFile();
    }

    [Fact]
    public void MainWindowShowsItsTitleTheWelcomePageAndListsItsWindows()
    {
        BusinessTests.Start();
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // With this setting on, showing the main window opens the welcome page.
        norbelix.InvoiceSolution.Properties.Settings.Default.WelcomeForm = true;
        using (var main = new MainForm())
        {
            main.Show();
            // DoEvents lets the window's show handlers run, so the welcome form exists before it
            // is looked up.
            Application.DoEvents();
            // The page's text is read from the program's folder, which a test host is not.
            HelpForm welcome = Application.OpenForms.OfType<HelpForm>().Single(form => form.Visible);
            Assert.Equal("Welcome - norbelix Invoice", welcome.Text);
            Assert.Equal("norbelix Invoice " + PublicGeneral.Version, main.Text);
            welcome.Close();

            Click(main, "customerButton");
            Click(main, "itemButton");
            var windowMenu = Field<ToolStripMenuItem>(main, "windowMenuItem");
            windowMenu.ShowDropDown();
            Application.DoEvents();
            // An open drop-down outliving its window fails in its next paint.
            windowMenu.HideDropDown();

            Assert.Equal(main.MdiChildren.Select(child => child.Text),
                windowMenu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text.Substring(item.Text.IndexOf(" ") + 1)));
            // Each of the two buttons opened one child window.
            Assert.Equal(2, main.MdiChildren.Length);
        }
    }

    [Fact]
    public void HelpItemAndAboutOpenTheirAddressWithTheSystemOpener()
    {
        string opened = Path.GetTempFileName();
        string browser = Path.GetTempFileName();
        // The script appends its first argument, the address, to the file named opened, so each
        // opened address adds one line.
        File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
        Process.Start("chmod", "+x " + browser).WaitForExit();
        Environment.SetEnvironmentVariable("BROWSER", browser);
        using (Answer(IsMessageBox, box => box.Close()))
        using (var main = new MainForm())
        {
            foreach (string item in new[] { "invoiceHelpMenuItem", "aboutMenuItem" })
            {
                int count = File.ReadAllLines(opened).Length;
                Click(main, item);
                // The opener runs in another process, so the test polls for a new line for up to
                // 100 × 50 ms, which is 5 seconds.
                for (int i = 0; i < 100 && File.ReadAllLines(opened).Length == count; i++) Thread.Sleep(50);
            }
        }
        Environment.SetEnvironmentVariable("BROWSER", null);

        // The help item and About each opened one address, in the order they were clicked.
        Assert.Equal(new[] { MainFormTexts.String60, MainFormTexts.String1 }, File.ReadAllLines(opened));
    }
}
