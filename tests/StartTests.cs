/*
 * Checks that the form built by FormDriver starts with eight tabs captioned from the shared
 * resources, owner-drawn tab headers, payment method value 58 selected, and the SEPA transfer
 * group visible while the debit group is hidden.
 */
namespace talvaVex.BRIDENIX.xRechnung.Tests;

public class StartTests
{
    [Fact]
    public void Start_ShowsEightLocalizedTabsAndTheTransferGroup()
    {
        using var driver = new FormDriver();

        Assert.Equal(8, driver.Tabs.TabCount);
        Assert.Equal(FormDriver.Resource.GetString("tabBillingData"), driver.Tabs.TabPages[0].Text);
        // Index 7 is the last tab when the count is eight.
        Assert.Equal(FormDriver.Resource.GetString("tabTotal"), driver.Tabs.TabPages[7].Text);
        Assert.Equal(FormDriver.Resource.GetString("txtInvoiceNumber"), driver.Get<Label>("lblInvoiceNumber").Text);
        Assert.Equal(TabDrawMode.OwnerDrawFixed, driver.Tabs.DrawMode);
        Assert.Equal(58, driver.Get<ComboBox>("cmbPaymentMethod").SelectedValue);
        // Visibility is asserted only after this Show call on the second IBAN box.
        driver.Show(driver.Box("txtPayIBAN2"));
        Assert.True(driver.Get<GroupBox>("grpSepaTransfer").Visible);
        Assert.False(driver.Get<GroupBox>("grpSepaDebit").Visible);
    }
}
