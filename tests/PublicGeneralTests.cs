/*
 * Checks the money, VAT and rounding helpers of PublicGeneral, which take the culture from the
 * static CompanySetting, so each test sets its culture first.
 */
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using Xunit;

/// <summary>
/// Money, VAT and rounding rules of PublicGeneral that sums, lists and printouts rest on.
/// </summary>
public class PublicGeneralTests
{
    [Fact]
    public void CurrencyFollowsTheCompanyCulture()
    {
        CompanySetting.Culture = "en-US";
        Assert.Equal("$1,234.50", PublicGeneral.ToCurrencyString(1234.5m));
        // The currency string carries the symbol; the number string does not.
        Assert.Equal("1,234.50", 1234.5m.ToCurrencyNumberString());
    }

    [Fact]
    public void VatRatesShowWithoutTrailingZerosAndTheNoVatRowAsZero()
    {
        CompanySetting.Culture = "sv-SE";
        // Trailing zeros are dropped and the decimal separator follows sv-SE, so 12.5 shows as
        // 12,5.
        Assert.Equal("25 %", PublicGeneral.VatToString(25.0000000000m));
        Assert.Equal("12,5 %", 12.5000m.VatToString());
        // -1, the rate of the no-VAT row, shows as 0 %.
        Assert.Equal("0 %", PublicGeneral.VatToString(-1m));
    }

    [Fact]
    public void SwedishSumsRoundToWholeKronorAndCreditInvoicesMirrorThem()
    {
        CompanySetting.Culture = "sv-SE";
        // The result is the rounding difference to whole kronor: 100.49 → 100 gives -0.49, 100.50
        // → 101 gives +0.50, and a credit sum of -100.50 goes to -101, giving -0.50.
        Assert.Equal(-0.49m, PublicGeneral.GetRoundAmount(100.49m, false));
        Assert.Equal(0.50m, PublicGeneral.GetRoundAmount(100.50m, false));
        Assert.Equal(-0.50m, PublicGeneral.GetRoundAmount(-100.50m, true));
        CompanySetting.Culture = "en-US";
        // In en-US only cents count: 10.005 goes to 10.01, a difference of 0.005.
        Assert.Equal(0.005m, PublicGeneral.GetRoundAmount(10.005m, false));
    }

    [Fact]
    public void VatIsTheRateOfTheNetAmountAndNoneForTheNoVatRow()
    {
        Assert.Equal(50m, PublicGeneral.CalculateVat(new VatDto { VatId = 1, VatValue = 25m }, 200m));
        // VatId -1 gives no VAT whatever its value; otherwise 25% of 200 is 50.
        Assert.Equal(0m, PublicGeneral.CalculateVat(new VatDto { VatId = -1, VatValue = -1m }, 200m));
    }
}
