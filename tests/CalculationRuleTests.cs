/*
 * Checks three calculation rules by typing into line item rows or adding items straight to the
 * model and reading the total boxes and the model. The form runs in de-DE, so a comma is the
 * decimal separator.
 */
using talvaVex.BRIDENIX.xRechnung.Model;

namespace talvaVex.BRIDENIX.xRechnung.Tests;

/// <summary>The rules the line item, discount and totals jobs rest on.</summary>
public class CalculationRuleTests
{
    [Fact]
    public void Amounts_AreRoundedHalfAwayFromZero()
    {
        using var driver = new FormDriver();

        // Quantity 1 at 2,345 gives 2,345. Rounding half away from zero makes that 2,35, where
        // rounding half to even would give 2,34.
        driver.AddItem("1", "2,345", "0");

        Assert.Equal("2,35", driver.Box("txtTotalSum").Text);
        Assert.Equal(2.35m, driver.Form.GetxRechnung().Items[0].TotalPriceNet);
    }

    [Fact]
    public void ZeroRateBucket_CollectsEveryRateOtherThan19And7()
    {
        using var driver = new FormDriver();
        var model = driver.Form.GetxRechnung();
        // These items go straight into the model with no row controls, so only CalculateInvoice
        // recomputes the buckets. Both the 16 % and the 0 % item land in the zero-rate bucket: 100
        // + 5 = 105,00 net with 0,00 VAT.
        model.Items.Add(new xRechnungItemCalcModel { VAT = 16, TotalPriceNet = 100m });
        model.Items.Add(new xRechnungItemCalcModel { VAT = 0, TotalPriceNet = 5m });

        driver.Form.CalculateInvoice();

        Assert.Equal("105,00", driver.Box("txtTotalNET0").Text);
        Assert.Equal("0,00", driver.Box("txtAmtVAT0").Text);
        Assert.Equal("0,00", driver.Box("txtTotalNET19").Text);
    }

    [Fact]
    public void Row_WithUnparsableQuantity_CountsAsZero()
    {
        using var driver = new FormDriver();
        driver.AddItem("1", "10,00", "19");

        // Under de-DE "1,2,3" is not a decimal, so this row totals 0. The sums then hold only the
        // first row: 10,00 net and 10,00 × 1,19 = 11,90 gross.
        driver.AddItem("1,2,3", "10,00", "19");

        Assert.Equal(0m, driver.Form.GetxRechnung().Items[1].TotalPriceNet);
        Assert.Equal("10,00", driver.Box("txtTotalSum").Text);
        Assert.Equal("11,90", driver.Box("txtTotalGross").Text);
    }
}
