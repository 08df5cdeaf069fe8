/*
 * Checks the demo period and the licence rules kept in isolated storage; each test deletes its
 * store file first so earlier runs do not count.
 */
using System;
using norbelix.InvoiceSolution.LocalData;
using Xunit;

/// <summary>
/// Demo and licence rules of LocalData, on the machine's isolated storage.
/// </summary>
public class LocalDataTests
{
    [Fact]
    public void FreshStoreGivesTheDemo31Days()
    {
        IsoStoreDemo demo = new IsoStoreDemo();
        demo.DeleteFile();
        DateTime today = DateTime.Today;

        Assert.True(demo.DemoAccess(today));
        // Access holds from day 0 through day 30 and ends on day 31.
        Assert.True(demo.DemoAccess(today.AddDays(30)));
        Assert.False(demo.DemoAccess(today.AddDays(31)));
    }

    [Fact]
    public void AddLicenceAcceptsAYearFromItsStartAndRejectsTheRest()
    {
        IsoStoreLicence store = new IsoStoreLicence();
        store.DeleteFile();
        DateTime today = DateTime.Today;
        Assert.Equal(Licence.LicenceStatus.None, store.GetLicenceStatus(today).LicenceStatus);

        // Refused: a start two days ahead or more than a year back; today's start is accepted once
        // and refused the second time.
        Assert.False(store.AddLicence("1001", today.AddDays(2), "A", today));
        Assert.False(store.AddLicence("1001", today.AddYears(-1).AddDays(-2), "A", today));
        Assert.True(store.AddLicence("1001", today, "A", today));
        Assert.False(store.AddLicence("1001", today, "A", today));

        // Valid for one year and one day from the start.
        DateTime end = today.AddYears(1).AddDays(1);
        Assert.Equal(end, store.GetLicenceStatus(today).EndDate);
        Assert.Equal(Licence.LicenceStatus.Active, store.GetLicenceStatus(end.AddDays(-46)).LicenceStatus);
        // Expiring begins 45 days before the end date; on the end date the licence is Expired.
        Assert.Equal(Licence.LicenceStatus.Expiring, store.GetLicenceStatus(end.AddDays(-45)).LicenceStatus);
        Assert.Equal(Licence.LicenceStatus.Expired, store.GetLicenceStatus(end).LicenceStatus);
        store.DeleteFile();
    }
}
