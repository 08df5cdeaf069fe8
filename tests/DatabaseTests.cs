/*
 * Builds a fresh version-1 database for each test and checks the upgrade chain. A new seed ends at
 * version 17 with the standard company, its settings, the VAT list and the system item, and data
 * in version-1 tables survives under the new names. UseNewSeed is also the first step of every
 * business and register test, so besides creating the file it points PublicGeneral at it, selects
 * company 1 and disposes forms left open.
 */
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;
using Xunit;

// The program keeps its connection, company and settings in statics: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The installed version-1 seed upgraded by the update chain, as on the first start.
/// </summary>
public class DatabaseTests
{
    /// <summary>
    /// Creates the seed in a new folder as the install step does and points the program at it.
    /// </summary>
    internal static void UseNewSeed()
    {
        // A random temp folder per call keeps each test's database apart.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        // CodeBase is a file URI, so LocalPath turns it into a path; the first .. drops the
        // assembly file name and the other four climb out of the build output to the schema
        // script.
        string schema = Path.GetFullPath(Path.Combine(new System.Uri(typeof(DatabaseTests).Assembly.CodeBase).LocalPath,
            "../../../../../003_norbelixInvoiceSolutionData/src/Database/InvoiceSolution.sql"));
        // The database path is quoted for folders with spaces, and stdin is redirected so the
        // schema script can be piped in.
        var install = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(folder, "InvoiceSolution.sdf") + "\"") { UseShellExecute = false, RedirectStandardInput = true };
        using (Process process = Process.Start(install))
        {
            process.StandardInput.Write(File.ReadAllText(schema));
            // Closing stdin ends the script's input so the process can exit; a non-zero exit code
            // fails the test.
            process.StandardInput.Close();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }
        PublicGeneral.SetConnectionFolder(folder);
        // Company 1 is the standard company the upgrade creates.
        PublicGeneral.CompanyId = 1;
        // Windows an earlier test left are neither parent nor closed (with questions) in the next.
        PublicGeneral.MdiParent = null;
        System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList().ForEach(form => form.Dispose());
    }

    [Fact]
    public void SeedUpgradesToVersion17WithStandardCompanyAndItsSettings()
    {
        UseNewSeed();

        Assert.True(Static.UpdateDatabase());

        Assert.Equal(17, UpdateDatabaseData.GetDatabaseVersion(PublicGeneral.ConnectionString));
        Assert.Equal(1, Company.GetList().Single().CompanyId);
        Static.GetCompanySetting();
        Assert.Equal(30, CompanySetting.DefaultTerms);
        Assert.True(DocumentSetting.WaterMark);
        Static.GetProgramSetting();
        Assert.False(ProgramSetting.MultiCompany);
        Assert.Equal(string.Empty, ComputerSetting.GetMachineName());
        // The seed's four rates in sort order; the 0% row is the no-VAT row with id -1, and item
        // -1 is the item-less row that Row in BusinessTests defaults to.
        Assert.Equal(new[] { 25m, 12m, 6m, 0m }, Vat.GetList().Select(vat => vat.VatValue));
        Assert.Equal(-1, Vat.GetList().Last().VatId);
        Assert.Equal("System Value", Item.Get(-1).ItemName);
    }

    [Fact]
    public void CustomerArticleAndInvoiceOfVersion1AreKeptAsCustomerItemAndInvoice()
    {
        UseNewSeed();
        using (var connection = new SqlCeConnection(PublicGeneral.ConnectionString))
        {
            connection.Open();
            // Written with the version-1 names (Organization, Article) and columns (Entered,
            // Payed) before the upgrade runs.
            foreach (string sql in new[] {
                "INSERT Organization (OrganizationName, Terms) VALUES ('Berg AB', 20)",
                "INSERT Vat (VatValue) VALUES (25)",
                "INSERT Article (ArticleName, UnitPrice, VatId) VALUES ('Screw', 12.5, 1)",
                "INSERT Invoice (OrganizationId, InvoiceDate, DueDate, Entered, Payed, Credited) VALUES (1, '2020-01-02', '2020-02-01', 1, 0, 0)",
                "INSERT InvoiceRow (InvoiceId, ArticleId, VatId, InvoiceRowText, Quantity, UnitPrice, Amount) VALUES (1, 1, 1, 'Screws', 4, 12.5, 50)" })
            {
                new SqlCeCommand(sql, connection).ExecuteNonQuery();
            }
        }

        Assert.True(Static.UpdateDatabase());

        Assert.Equal("Berg AB", Customer.Get(1).CustomerName);
        ItemDto item = Item.Get(1);
        Assert.Equal("Screw", item.ItemName);
        Assert.Equal(12.5m, item.UnitPrice);
        InvoiceDto invoice = Invoice.Get(1);
        Assert.Equal(1, invoice.InvoiceNo);
        Assert.Equal(1, invoice.CustomerDto.CustomerId);
        // The version-1 Entered value of 1 reads as IsSent.
        Assert.True(invoice.IsSent);
        InvoiceRowDto row = invoice.RowList.Single();
        Assert.Equal(1, row.ItemId);
        Assert.Equal(50m, row.Amount);
        Assert.Equal(25m, row.VatDto.VatValue);
    }
}
