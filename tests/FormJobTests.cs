/*
 * Drives the window's jobs that open no dialog, through its controls via FormDriver: tab
 * navigation, optional groups, the payment method groups, date pickers, line item and discount
 * totals, the advance payment and reset. Amounts are typed and read in de-DE, so a comma is the
 * decimal separator and a dot groups thousands. Each test reads the results back from the boxes,
 * and some also from the model.
 */
using System.Reflection;

namespace talvaVex.BRIDENIX.xRechnung.Tests;

/// <summary>The jobs that open no dialog, driven through the window's controls.</summary>
public class FormJobTests
{
    [Fact]
    public void PrevNext_MoveOneTabAndStopAtTheEnds()
    {
        using var driver = new FormDriver();

        // At the first tab Prev does nothing, while Next moves one tab on.
        driver.Click("btnPrev");
        Assert.Equal(0, driver.Tabs.SelectedIndex);
        driver.Click("btnNext");
        Assert.Equal(1, driver.Tabs.SelectedIndex);
        // From index 7 Next leaves the selection at 7, so this test takes 7 as the last tab.
        driver.Tabs.SelectedIndex = 7;
        driver.Click("btnNext");
        Assert.Equal(7, driver.Tabs.SelectedIndex);
    }

    /// <summary>
    /// Each row pairs a toggle button with the group it shows; a second click hides the group
    /// again.
    /// </summary>
    [Theory]
    [InlineData("btnOptBillingData", "grpOptionalBillData")]
    [InlineData("btnOptionalContactDetails", "grpContactPerson")]
    [InlineData("btnOptBillerContact", "grpBillerContact")]
    public void OptionalSectionButton_ShowsAndHidesItsGroup(string button, string group)
    {
        using var driver = new FormDriver();
        var box = driver.Get<GroupBox>(group);

        driver.Click(button);
        Assert.True(box.Visible);
        driver.Click(button);
        Assert.False(box.Visible);
    }

    [Fact]
    public void PaymentMethod_DebitShowsTheDebitGroupAndTransferTheTransferGroup()
    {
        using var driver = new FormDriver();
        var method = driver.Get<ComboBox>("cmbPaymentMethod");
        // The combo's tab is brought forward before its value changes. 59 shows only the debit
        // group and 58 only the transfer group.
        driver.Show(method);

        method.SelectedValue = 59;
        Assert.True(driver.Get<GroupBox>("grpSepaDebit").Visible);
        Assert.False(driver.Get<GroupBox>("grpSepaTransfer").Visible);
        method.SelectedValue = 58;
        Assert.False(driver.Get<GroupBox>("grpSepaDebit").Visible);
        Assert.True(driver.Get<GroupBox>("grpSepaTransfer").Visible);
    }

    [Fact]
    public void Dates_DeleteBlanksAPickerAndAnEarlyPeriodEndIsFlagged()
    {
        using var driver = new FormDriver();
        var invoiceDate = driver.Get<DateTimePicker>("dtpInvDate");
        var from = driver.Get<DateTimePicker>("dtpBillingFrom");
        var to = driver.Get<DateTimePicker>("dtpBillingTo");
        var errors = driver.Get<ErrorProvider>("errorProvider");

        // OnKeyDown is protected, so reflection raises a Delete key as if typed. That sets
        // CustomFormat to a single space, which shows the picker blank; setting a value brings
        // dd.MM.yyyy back.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(invoiceDate, new object[] { new KeyEventArgs(Keys.Delete) });
        Assert.Equal(" ", invoiceDate.CustomFormat);
        invoiceDate.Value = new DateTime(2026, 12, 1);
        Assert.Equal("dd.MM.yyyy", invoiceDate.CustomFormat);

        from.Value = new DateTime(2026, 12, 10);
        to.Value = new DateTime(2026, 12, 1);
        // An end before the start gets the ValiddtpBillingTo text. An end on the start's day
        // clears the error even though its time is later.
        Assert.Equal(FormDriver.Resource.GetString("ValiddtpBillingTo"), errors.GetError(to));
        to.Value = new DateTime(2026, 12, 10, 18, 0, 0);
        Assert.Equal("", errors.GetError(to));
    }

    [Fact]
    public void LineItems_GiveNetGrossAndTotalsAndDeletingOneUpdatesThem()
    {
        using var driver = new FormDriver();
        var first = driver.AddItem("2", "100,00", "19");
        var second = driver.AddItem("3", "10,50", "7");

        // Row one is 2 × 100,00 = 200,00 net and × 1,19 = 238,00 gross. Row two is 3 × 10,50 =
        // 31,50, and × 1,07 = 33,705 → 33,71.
        Assert.Equal("200,00", FormDriver.Part<TextBox>(first, "txtTotPrice").Text);
        Assert.Equal("238,00", FormDriver.Part<TextBox>(first, "txtTotalPriceGross").Text);
        Assert.Equal("33,71", FormDriver.Part<TextBox>(second, "txtTotalPriceGross").Text);
        Assert.Equal("231,50", driver.Box("txtTotalSum").Text);
        // The VAT is 38,00 + 2,205 → 2,21 = 40,21, and the gross is 231,50 + 40,21 = 271,71.
        Assert.Equal("40,21", driver.Box("txtTotalVAT").Text);
        Assert.Equal("271,71", driver.Box("txtTotalGross").Text);
        Assert.Equal("31,50", driver.Box("txtTotalNET7").Text);
        // Spaces around the quantity still parse as 3, so the totals stay the same.
        FormDriver.Part<TextBox>(second, "txtItemQuantity").Text = " 3 ";
        Assert.Equal("271,71", driver.Box("txtTotalGross").Text);

        // Deleting a row removes its control and recomputes the totals, leaving only the 7 % row
        // and emptying the 19 % bucket.
        FormDriver.Part<Button>(first, "btnDeletePosition").PerformClick();

        Assert.Single(driver.Rows("InvoiceItemControl"));
        Assert.Equal("31,50", driver.Box("txtTotalSum").Text);
        Assert.Equal("0,00", driver.Box("txtTotalNET19").Text);
        Assert.Equal("33,71", driver.Box("txtTotalGross").Text);
    }

    [Fact]
    public void Discount_TakesItsShareOfTheSumLowersNetAndVatAndDeletingRestoresThem()
    {
        using var driver = new FormDriver();
        driver.AddItem("2", "100,00", "19");
        var discount = driver.AddDiscount("10", "19");
        var baseAmount = FormDriver.Part<TextBox>(discount, "txtDiscbasicamtNET");

        // The discount base takes the current sum of 200,00, and 10 % of it is 20,00. That leaves
        // 180,00 net and 180,00 × 0,19 = 34,20 VAT.
        Assert.Equal("200,00", baseAmount.Text);
        Assert.Equal("20,00", FormDriver.Part<TextBox>(discount, "txtDiscAmountNET").Text);
        Assert.Equal("180,00", driver.Box("txtTotalNet").Text);
        Assert.Equal("34,20", driver.Box("txtTotalVAT").Text);
        Assert.Equal("180,00", driver.Box("txtTotalNET19").Text);
        // A leading space in the percentage still parses as 10, so the net is unchanged.
        FormDriver.Part<TextBox>(discount, "txtDiscPercentage").Text = " 10";
        Assert.Equal("180,00", driver.Box("txtTotalNet").Text);
        // The base amount stays read-only until chkChangeBasicAmt is checked.
        Assert.True(baseAmount.ReadOnly);
        FormDriver.Part<CheckBox>(discount, "chkChangeBasicAmt").Checked = true;
        Assert.False(baseAmount.ReadOnly);

        // Deleting the discount brings back the undiscounted 200,00 net and 38,00 VAT.
        FormDriver.Part<Button>(discount, "btnDeleteDiscount").PerformClick();

        Assert.Empty(driver.Rows("DiscountControl"));
        Assert.Equal("200,00", driver.Box("txtTotalNet").Text);
        Assert.Equal("38,00", driver.Box("txtTotalVAT").Text);
    }

    [Fact]
    public void AdvancePayment_GivesTheAmountDueInTheFormsCulture()
    {
        using var driver = new FormDriver();
        // "1.000,00" parses with the de-DE grouping dot, giving 1.190,00 gross at 19 %. Less the
        // 100,50 advance that leaves 1.089,50, also written with a grouping dot.
        driver.AddItem("1", "1.000,00", "19");
        driver.Show(driver.Box("txtAdvanceAmt"));

        driver.Box("txtAdvanceAmt").Text = "100,50";

        Assert.Equal("1.190,00", driver.Box("txtTotalGross").Text);
        Assert.Equal("1.089,50", driver.Box("txtInvAmountDue").Text);
    }

    [Fact]
    public void Reset_LeavesEmptyFieldsNoRowsAndZeroTotals()
    {
        using var driver = new FormDriver();
        driver.FillInvoice();
        driver.Box("txtAdvanceAmt").Text = "10";

        // Reset empties the typed fields and the advance and removes every row and model item.
        // Totals go to 0,00, the billing start goes blank, txtBT1 goes back to "BT-1" and the
        // buyer country to DE.
        driver.Click("btnReset");

        Assert.Equal("", driver.Box("txtInvoiceNumber").Text);
        Assert.Equal("", driver.Box("txtStreet").Text);
        Assert.Equal("", driver.Box("txtPayIBAN2").Text);
        Assert.Equal("", driver.Box("txtAdvanceAmt").Text);
        Assert.Equal("BT-1", driver.Box("txtBT1").Text);
        Assert.Empty(driver.Rows("InvoiceItemControl"));
        Assert.Empty(driver.Rows("DiscountControl"));
        Assert.Empty(driver.Form.GetxRechnung().Items);
        Assert.Equal("0,00", driver.Box("txtTotalSum").Text);
        Assert.Equal("0,00", driver.Box("txtInvAmountDue").Text);
        Assert.Equal(" ", driver.Get<DateTimePicker>("dtpBillingFrom").CustomFormat);
        Assert.Equal("DE", driver.Get<ComboBox>("cmbLand").SelectedValue);
    }
}
