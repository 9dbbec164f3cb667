/*
 * Clicks the export and import buttons through FormDriver, which answers each file dialog with a
 * fresh temporary path and collects the message boxes. Export tests load the written file with
 * LINQ to XML and check the UBL or CII elements against what FillInvoice typed. Validation tests
 * check that an empty mandatory field writes no file and jumps to that field's tab. Import tests
 * check that a written file refills the form over other input, including rows and totals.
 */
using System.Xml.Linq;

namespace talvaVex.BRIDENIX.xRechnung.Tests;

public class ExportImportTests
{
    /// <summary>
    /// UBL puts simple values in the basic-components namespace and nested elements in the
    /// aggregate-components namespace. Every element name read below needs one of these two, since
    /// a bare name would not match.
    /// </summary>
    private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    private static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

    /// <summary>
    /// Each test gets a GUID file name, so output left by another test or run cannot satisfy
    /// File.Exists or XDocument.Load.
    /// </summary>
    private static string NewPath() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

    [Fact]
    public void CreateXml_WritesTheTypedInvoiceAsUbl()
    {
        using var driver = new FormDriver();
        driver.FillInvoice();
        var path = NewPath();

        // A successful export shows exactly one message box, and the dialog answer sends the file
        // to path.
        var messages = driver.ClickThroughDialogs("btnCreateXML", path);

        Assert.Equal(new[] { "XML is Exported" }, messages);
        var xml = XDocument.Load(path).Root;
        Assert.Equal("urn:oasis:names:specification:ubl:schema:xsd:Invoice-2", xml.Name.NamespaceName);
        Assert.Equal("RE-2026-001", (string)xml.Element(Cbc + "ID"));
        Assert.Equal("2026-12-01", (string)xml.Element(Cbc + "IssueDate"));
        Assert.Equal("380", (string)xml.Element(Cbc + "InvoiceTypeCode"));
        Assert.Equal("04011000-12345-67", (string)xml.Element(Cbc + "BuyerReference"));
        // FillInvoice sets no billing period, so the export writes no InvoicePeriod at all.
        Assert.Null(xml.Element(Cac + "InvoicePeriod"));
        var seller = xml.Element(Cac + "AccountingSupplierParty").Element(Cac + "Party");
        Assert.Equal("Beispiel GmbH", (string)seller.Element(Cac + "PartyName").Element(Cbc + "Name"));
        // The VAT id and the tax number come out as two PartyTaxScheme entries, in that order.
        Assert.Equal(new[] { "DE123456789", "12/345/67890" }, seller.Elements(Cac + "PartyTaxScheme").Select(t => (string)t.Element(Cbc + "CompanyID")));
        var buyer = xml.Element(Cac + "AccountingCustomerParty").Element(Cac + "Party");
        Assert.Equal("Rathausplatz 1", (string)buyer.Element(Cac + "PostalAddress").Element(Cbc + "StreetName"));
        Assert.Equal("DE", (string)buyer.Element(Cac + "PostalAddress").Element(Cac + "Country").Element(Cbc + "IdentificationCode"));
        var payment = xml.Element(Cac + "PaymentMeans");
        // FillInvoice leaves the payment method as it is and fills the transfer fields; that
        // default gives code 58 with the transfer IBAN as payee account.
        Assert.Equal("58", (string)payment.Element(Cbc + "PaymentMeansCode"));
        Assert.Equal("DE02120300000000202051", (string)payment.Element(Cac + "PayeeFinancialAccount").Element(Cbc + "ID"));
        var allowance = xml.Element(Cac + "AllowanceCharge");
        // The 10 % discount on the 231,50 sum is 23,15. Amounts are written with a dot whatever
        // the form's culture, and each carries the currency.
        Assert.Equal("23.15", (string)allowance.Element(Cbc + "Amount"));
        Assert.Equal("EUR", (string)allowance.Element(Cbc + "Amount").Attribute("currencyID"));
        Assert.Equal("231.50", (string)allowance.Element(Cbc + "BaseAmount"));
        var subtotals = xml.Element(Cac + "TaxTotal").Elements(Cac + "TaxSubtotal")
            .Select(t => $"{(string)t.Element(Cac + "TaxCategory").Element(Cbc + "Percent")}:{(string)t.Element(Cbc + "TaxableAmount")}:{(string)t.Element(Cbc + "TaxAmount")}");
        // At 19 % the base is 200,00 − 23,15 = 176,85, and 176,85 × 0,19 = 33,6015 → 33,60. At 7 %
        // the base is 31,50, and 31,50 × 0,07 = 2,205 → 2,21. Each UBL percent is written without
        // decimals.
        Assert.Equal(new[] { "19:176.85:33.60", "7:31.50:2.21" }, subtotals);
        var totals = xml.Element(Cac + "LegalMonetaryTotal");
        // The net is 176,85 + 31,50 = 208,35, and the payable amount is 208,35 + 33,60 + 2,21 =
        // 244,16.
        Assert.Equal("208.35", (string)totals.Element(Cbc + "TaxExclusiveAmount"));
        Assert.Equal("244.16", (string)totals.Element(Cbc + "PayableAmount"));
        var lines = xml.Elements(Cac + "InvoiceLine").ToList();
        Assert.Equal(2, lines.Count);
        // The second row was typed as quantity 3 at 10,50, so its line amount is 3 × 10,50 =
        // 31,50.
        Assert.Equal("3", (string)lines[1].Element(Cbc + "InvoicedQuantity"));
        Assert.Equal("C62", (string)lines[1].Element(Cbc + "InvoicedQuantity").Attribute("unitCode"));
        Assert.Equal("31.50", (string)lines[1].Element(Cbc + "LineExtensionAmount"));
        Assert.Equal("Material", (string)lines[1].Element(Cac + "Item").Element(Cbc + "Name"));
        Assert.Equal("7", (string)lines[1].Element(Cac + "Item").Element(Cac + "ClassifiedTaxCategory").Element(Cbc + "Percent"));
    }

    [Fact]
    public void CreateXml_EmptyMandatoryField_FlagsItOnItsTabAndWritesNothing()
    {
        using var driver = new FormDriver();
        driver.FillInvoice();
        driver.Box("txtStreet").Text = "";
        var path = NewPath();

        var messages = driver.ClickThroughDialogs("btnCreateXML", path);

        // Validation stops the export before any dialog opens: no message, no file. The error sits
        // on the empty street box, and tab 1 is brought forward.
        Assert.Empty(messages);
        Assert.False(File.Exists(path));
        Assert.Equal(FormDriver.Resource.GetString("ValidStreet"), driver.Get<ErrorProvider>("errorProvider").GetError(driver.Box("txtStreet")));
        Assert.Equal(1, driver.Tabs.SelectedIndex);

        driver.Box("txtStreet").Text = "Rathausplatz 1";
        // With the street fixed, switching to direct debit without a mandate reference makes that
        // field the one flagged instead, and tab 3 is brought forward.
        driver.Get<ComboBox>("cmbPaymentMethod").SelectedValue = 59;
        Assert.Empty(driver.ClickThroughDialogs("btnCreateXML", path));
        Assert.False(File.Exists(path));
        Assert.Equal(FormDriver.Resource.GetString("ValidPaymandate"), driver.Get<ErrorProvider>("errorProvider").GetError(driver.Box("txtPayMandateRefNo")));
        Assert.Equal(3, driver.Tabs.SelectedIndex);
    }

    [Fact]
    public void CreateXml_DirectDebitWithPeriod_WritesMandateCreditorIdAndPeriod()
    {
        using var driver = new FormDriver();
        driver.FillInvoice();
        driver.Get<ComboBox>("cmbPaymentMethod").SelectedValue = 59;
        driver.Box("txtPayMandateRefNo").Text = "MANDATE-7";
        driver.Box("txtPayCreditorId").Text = "DE98ZZZ09999999999";
        driver.Box("txtPayIBAN1").Text = "DE89370400440532013000";
        driver.Get<DateTimePicker>("dtpBillingFrom").Value = new DateTime(2026, 11, 1);
        driver.Get<DateTimePicker>("dtpBillingTo").Value = new DateTime(2026, 11, 30);
        var path = NewPath();

        driver.ClickThroughDialogs("btnCreateXML", path);

        var xml = XDocument.Load(path).Root;
        var payment = xml.Element(Cac + "PaymentMeans");
        Assert.Equal("59", (string)payment.Element(Cbc + "PaymentMeansCode"));
        // For direct debit no payee account is written. The mandate carries its reference, and the
        // payer account holds the debit IBAN from txtPayIBAN1.
        Assert.Null(payment.Element(Cac + "PayeeFinancialAccount"));
        Assert.Equal("MANDATE-7", (string)payment.Element(Cac + "PaymentMandate").Element(Cbc + "ID"));
        Assert.Equal("DE89370400440532013000", (string)payment.Element(Cac + "PaymentMandate").Element(Cac + "PayerFinancialAccount").Element(Cbc + "ID"));
        // The creditor id goes into the seller party as an ID whose schemeID is "SEPA"; Single
        // also proves exactly one such ID exists.
        var creditorId = xml.Element(Cac + "AccountingSupplierParty").Descendants(Cbc + "ID").Single(id => (string)id.Attribute("schemeID") == "SEPA");
        Assert.Equal("DE98ZZZ09999999999", (string)creditorId);
        Assert.Equal("2026-11-30", (string)xml.Element(Cac + "InvoicePeriod").Element(Cbc + "EndDate"));
        // The transfer IBAN that FillInvoice typed is empty by the end of this test.
        Assert.Equal("", driver.Box("txtPayIBAN2").Text);
    }

    [Fact]
    public void Import_RefillsFieldsRowsAndTotalsOverAnotherInvoice()
    {
        using var driver = new FormDriver();
        driver.FillInvoice();
        // The advance and the issuer country AT go into the file. The changes after the export
        // (number, street, a third row) must all be replaced by the import.
        driver.Box("txtAdvanceAmt").Text = "44,16";
        driver.Get<ComboBox>("cmbIssLand").SelectedValue = "AT";
        var path = NewPath();
        driver.ClickThroughDialogs("btnCreateXML", path);
        driver.Box("txtInvoiceNumber").Text = "OTHER-1";
        driver.Box("txtStreet").Text = "Elsewhere 9";
        driver.AddItem("1", "999,00", "0");

        var messages = driver.ClickThroughDialogs("btnImport", path);

        Assert.Empty(messages);
        Assert.Equal("RE-2026-001", driver.Box("txtInvoiceNumber").Text);
        Assert.Equal("Rathausplatz 1", driver.Box("txtStreet").Text);
        Assert.Equal("DE123456789", driver.Get<MaskedTextBox>("txtIssVATId").Text);
        Assert.Equal("DE02120300000000202051", driver.Box("txtPayIBAN2").Text);
        Assert.Equal(new DateTime(2026, 12, 31), driver.Get<DateTimePicker>("dtpDueDate").Value.Date);
        // The import rebuilds the rows from the file rather than adding to them, so the extra row
        // is gone and only the file's two items and one discount remain.
        Assert.Equal(2, driver.Rows("InvoiceItemControl").Length);
        Assert.Single(driver.Rows("DiscountControl"));
        Assert.Equal("Material", FormDriver.Part<TextBox>(driver.Rows("InvoiceItemControl")[1], "txtDesignation").Text);
        Assert.Equal("208,35", driver.Box("txtTotalNet").Text);
        // The amount due is the gross 244,16 less the 44,16 advance = 200,00. The model is updated
        // as well as the boxes.
        Assert.Equal("200,00", driver.Box("txtInvAmountDue").Text);
        Assert.Equal(244.16m, driver.Form.GetxRechnung().TotalGross);
        Assert.Equal(200m, driver.Form.GetxRechnung().TotalAmountDue);
        Assert.Equal("DE", driver.Get<ComboBox>("cmbLand").SelectedValue);
        // Each country comes back from the file: DE for the buyer and AT for the issuer.
        Assert.Equal("AT", driver.Get<ComboBox>("cmbIssLand").SelectedValue);
    }

    [Fact]
    public void Import_OfAFileThatIsNoInvoice_ReportsTheProblem()
    {
        using var driver = new FormDriver();
        var path = NewPath();
        File.WriteAllText(path, "<Order/>");

        var messages = driver.ClickThroughDialogs("btnImport", path);

        // A root that is not an invoice gives one problem message and leaves the fields as they
        // were: empty here.
        Assert.Equal(new[] { "Problem in XML Import" }, messages);
        Assert.Equal("", driver.Box("txtInvoiceNumber").Text);
    }

    [Fact]
    public void CreateZugferd_WritesTheTypedInvoiceAsCii()
    {
        // CII elements used below are all in this reusable-aggregates namespace; ID, ChargeAmount
        // and the tax elements are matched within it.
        XNamespace ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        using var driver = new FormDriver();
        driver.FillInvoice();
        driver.Box("txtAdvanceAmt").Text = "44,16";
        var path = NewPath();

        var messages = driver.ClickThroughDialogs("btnCreateZugferd", path);

        Assert.Equal(new[] { "ZUGFeRD is Exported" }, messages);
        var xml = XDocument.Load(path).Root;
        Assert.Equal("CrossIndustryInvoice", xml.Name.LocalName);
        Assert.Equal("RE-2026-001", (string)xml.Descendants(ram + "ID").First(e => e.Parent.Name.LocalName == "ExchangedDocument"));
        var line = xml.Descendants(ram + "IncludedSupplyChainTradeLineItem").Last();
        // In CII the line carries its net unit price 10,50 as ChargeAmount next to the line total
        // 3 × 10,50 = 31,50.
        Assert.Equal("10.50", (string)line.Descendants(ram + "ChargeAmount").Single());
        Assert.Equal("31.50", (string)line.Descendants(ram + "LineTotalAmount").Single());
        var breakdown = xml.Descendants(ram + "ApplicableHeaderTradeSettlement").Single().Elements(ram + "ApplicableTradeTax")
            .Select(t => $"{(string)t.Element(ram + "RateApplicablePercent")}:{(string)t.Element(ram + "BasisAmount")}:{(string)t.Element(ram + "CalculatedAmount")}");
        // These are the same buckets as the UBL test, but the CII export writes each rate with two
        // decimals ("19.00" rather than "19").
        Assert.Equal(new[] { "19.00:176.85:33.60", "7.00:31.50:2.21" }, breakdown);
        // The CII export also subtracts the 44,16 advance: 244,16 − 44,16 = 200.00.
        Assert.Equal("200.00", (string)xml.Descendants(ram + "DuePayableAmount").Single());
    }
}
