/*
 * Holds the import and totals logic of the invoice entry form. It fills the country and
 * VAT-category lists and reads an XML invoice with XmlSerializer into the form's boxes. For each
 * imported line item and discount it builds a row control, tags the row with a new calculation
 * entry and adds that entry to the shared xRechnungCalcModel. CalculateInvoice then sums those
 * entries into per-rate (19, 7, other) net and VAT figures and the invoice totals shown on screen.
 * The invoicePointY and discountPointY counters and the model are shared with reset, which empties
 * everything and recalculates.
 */
using talvaVex.BRIDENIX.xRechnung.Controls;
using talvaVex.BRIDENIX.xRechnung.Model;
using talvaVex.BRIDENIX.xRechnung.Model.ViewModel;
using talvaVex.BRIDENIX.xRechnung.Resources;
using s2industries.ZUGFeRD;
using System.Globalization;
using System.Xml.Serialization;
using Invoice = talvaVex.BRIDENIX.xRechnung.Model.Invoice;

namespace talvaVex.BRIDENIX.xRechnung.Forms;

public partial class ResponsiveInvoiceForm : Form
{
    /// <summary>
    /// Both country combos show the same list, but the issuer combo gets its own BindingSource.
    /// Combos bound directly to the same object share one CurrencyManager, so choosing a country in
    /// one would also move the other.
    /// </summary>
    private void loadCountryList()
    {
        // The items are later cast to CountryModel and matched on Code, which is also the
        // ValueMember that reset sets to "DE".
        var countryList = GetCountryList();

        // The display and value members are set before DataSource, so the binding uses Name and
        // Code from the start.
        cmbLand.DisplayMember = "Name";
        cmbLand.ValueMember = "Code";
        cmbLand.DataSource = countryList;
        
        cmbIssLand.DisplayMember = "Name";
        cmbIssLand.ValueMember = "Code";
        cmbIssLand.DataSource = new BindingSource(countryList, null);
    }

    /// <summary>
    /// Offers two category codes, S and Z, shown by their resource text. Each VAT row gets its own
    /// BindingSource, so the rows select independently. CalculateInvoice picks by index: 0 for the
    /// 19 and 7 rows and 1 for the zero row. The order of the two Add calls therefore decides which
    /// code each row gets.
    /// </summary>
    private void loadVATCategory()
    {
        var VATCatList = new Dictionary<string, string>();
        VATCatList.Add("S", Resource.VATCategory1);
        VATCatList.Add("Z", Resource.VATCategory2);
        
        cmbVATCat19.DataSource = new BindingSource(VATCatList, null);
        cmbVATCat19.DisplayMember = "Value";
        cmbVATCat19.ValueMember = "Key";
        
        cmbVATCat7.DataSource = new BindingSource(VATCatList, null);
        cmbVATCat7.DisplayMember = "Value";
        cmbVATCat7.ValueMember = "Key";

        cmbVATCat0.DataSource = new BindingSource(VATCatList, null);
        cmbVATCat0.DisplayMember = "Value";
        cmbVATCat0.ValueMember = "Key";
    }

    /// <summary>
    /// Reads one invoice file into the form and rebuilds the line item and discount rows from it.
    /// Any exception in the try block ends the import at the catch. Boxes already filled before the
    /// failure keep their new text.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = @"D:\e-Invoices";
            fileDialog.RestoreDirectory = true;
            fileDialog.Title = Resource.fileDialogTitle;
            fileDialog.DefaultExt = "xml";
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, which
            // the next test catches.
            fileDialog.ShowDialog();

            if (string.IsNullOrWhiteSpace(fileDialog.FileName))
                return;

            // Existing text in the invoice number is taken as a sign that the form holds data.
            // Reset then clears the boxes and rows and replaces xRechnungCalcModel before the
            // file's values are written.
            if (!string.IsNullOrEmpty(txtInvoiceNumber.Text))
                btnReset_Click(btnReset, EventArgs.Empty);


            // Invoice here is the project's own model type, through the alias at the top, not the
            // ZUGFeRD library's type.
            XmlSerializer reader =
                new XmlSerializer(typeof(Invoice));

            using (StreamReader file = new StreamReader(fileDialog.FileName))
            {
                // Malformed XML makes Deserialize throw InvalidOperationException, which lands in
                // the catch block below.
                Invoice invoiceObj = (Invoice)reader.Deserialize(file);
                if (invoiceObj == null)
                    return;

                //Invoice Header
                txtInvoiceNumber.Text = invoiceObj.ID.Value;
                // A date outside the picker's MinDate to MaxDate range throws
                // ArgumentOutOfRangeException and ends the import.
                dtpInvDate.Value = invoiceObj.IssueDate;
                dtpDueDate.Value = invoiceObj.DueDate;

                if (invoiceObj.Delivery != null)
                    dtpDeliveryDate.Value = invoiceObj.Delivery.ActualDeliveryDate;

                txtRouteId.Text = invoiceObj.BuyerReference;

                if (invoiceObj.InvoicePeriod != null)
                {
                    // The billing-period handlers are invoked directly first. The assignments
                    // below raise ValueChanged again only when the new value differs from the
                    // current one.
                    dtpBillingFrom_ValueChanged(dtpBillingFrom, EventArgs.Empty);
                    dtpBillingTo_ValueChanged(dtpBillingTo, EventArgs.Empty);

                    dtpBillingFrom.Value = invoiceObj.InvoicePeriod.StartDate;
                    dtpBillingTo.Value = invoiceObj.InvoicePeriod.EndDate;
                }

                // The type code is matched against the int keys of the combo's pairs. If no key
                // matches, the current selection stays.
                foreach (var itm in cmbInvoiceType.Items.OfType<KeyValuePair<int, string>>().ToList())
                {
                    if (itm.Key == invoiceObj.InvoiceTypeCode)
                    {
                        cmbInvoiceType.SelectedItem = itm;

                        break;
                    }
                }

                txtProjectId.Text = invoiceObj.ProjectReference?.ID?.Value;
                txtContract.Text = invoiceObj.ContractDocumentReference?.ID?.Value;
                txtOrdernumber.Text = invoiceObj.OrderReference?.ID?.Value;
                txtRemarks.Text = invoiceObj.Note;

                //Invoice Recipient
                txtInvRecipient.Text = invoiceObj.AccountingCustomerParty?.Party?.PartyName?.Name;
                txtStreet.Text = invoiceObj.AccountingCustomerParty?.Party?.PostalAddress?.StreetName;
                txtZipcode.Text = invoiceObj.AccountingCustomerParty?.Party?.PostalAddress?.PostalZone;
                txtPlace.Text = invoiceObj.AccountingCustomerParty?.Party?.PostalAddress?.CityName;

                // The recipient country is matched by Code. An unknown or missing code leaves
                // whatever country is selected now.
                foreach (CountryModel itm in cmbLand.Items)
                {
                    if (itm.Code == invoiceObj.AccountingCustomerParty?.Party?.PostalAddress?.Country?.IdentificationCode)
                    {
                        cmbLand.SelectedItem = itm;

                        break;
                    }
                }

                txtEmail.Text = invoiceObj.AccountingCustomerParty.Party.EndpointID.Value;

                txtContact.Text = invoiceObj.AccountingCustomerParty?.Party?.Contact?.Name;
                txtTelephoneNumber.Text = invoiceObj.AccountingCustomerParty?.Party?.Contact?.Telephone;
                txtEmailcontactperson.Text = invoiceObj.AccountingCustomerParty?.Party?.Contact?.ElectronicMail;


                //Invoice Issuer
                txtInvoiceIssuer.Text = invoiceObj.AccountingSupplierParty?.Party?.PartyName?.Name;
                txtIssStreet.Text = invoiceObj.AccountingSupplierParty?.Party?.PostalAddress?.StreetName;
                txtIssZipcode.Text = invoiceObj.AccountingSupplierParty?.Party?.PostalAddress?.PostalZone;
                txtIssPlace.Text = invoiceObj.AccountingSupplierParty?.Party?.PostalAddress?.CityName;

                foreach (CountryModel itm in cmbIssLand.Items)
                {
                    if (itm.Code ==
                        invoiceObj.AccountingSupplierParty?.Party?.PostalAddress?.Country?.IdentificationCode)
                    {
                        cmbIssLand.SelectedItem = itm;

                        break;
                    }
                }

                // Only two schemes are read: VAT fills the VAT ID box and FC fills the tax number
                // box. Other schemes are ignored, and when one scheme appears several times the
                // last entry wins.
                if (invoiceObj.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                    invoiceObj.AccountingSupplierParty?.Party?.PartyTaxScheme.Length > 0)
                {
                    foreach (AccountingSupplierPartyPartyPartyTaxScheme taxItm in invoiceObj.AccountingSupplierParty?.Party
                                 ?.PartyTaxScheme)
                    {
                        if (taxItm.TaxScheme.ID.Value == "VAT")
                            txtIssVATId.Text = taxItm.CompanyID;
                        else if (taxItm.TaxScheme.ID.Value == "FC")
                            txtIssInvTIN.Text = taxItm.CompanyID;
                    }
                }

                txtBillContact.Text = invoiceObj.AccountingSupplierParty?.Party?.Contact.Name;
                txtBillEmail.Text = invoiceObj.AccountingSupplierParty?.Party?.Contact.ElectronicMail;
                txtBillTelephone.Text = invoiceObj.AccountingSupplierParty?.Party?.Contact.Telephone;

                // An identification with scheme "SEPA" goes to the creditor ID. Every other one,
                // including entries with no scheme, goes to the account number, so the last
                // non-SEPA entry wins.
                if (invoiceObj.AccountingSupplierParty?.Party?.PartyIdentification != null &&
                    invoiceObj.AccountingSupplierParty?.Party?.PartyIdentification.Length > 0)
                {
                    foreach (AccountingSupplierPartyPartyPartyIdentification itm in invoiceObj.AccountingSupplierParty
                                 ?.Party
                                 ?.PartyIdentification)
                    {
                        if (itm.ID.schemeID != null && itm.ID.schemeID == "SEPA")
                            txtPayCreditorId.Text = itm.ID.Value;
                        else
                            txtAccPayNumber.Text = itm.ID.Value;
                    }
                }

                txtCommRegNumber.Text = invoiceObj.AccountingSupplierParty?.Party?.PartyLegalEntity.CompanyID;
                txtOthLegalInformation.Text =
                    invoiceObj.AccountingSupplierParty?.Party?.PartyLegalEntity.CompanyLegalForm;

                //Payment 

                foreach (var itm in cmbPaymentMethod.Items.OfType<KeyValuePair<int, string>>().ToList())
                {
                    if (itm.Key == invoiceObj.PaymentMeans.PaymentMeansCode)
                    {
                        cmbPaymentMethod.SelectedItem = itm;

                        break;
                    }
                }


                // The payee's account fills the second IBAN box, while the mandate's payer account
                // further down fills the first.
                txtPayAccountHolder.Text = invoiceObj.PaymentMeans?.PayeeFinancialAccount?.Name;
                txtPayIBAN2.Text = invoiceObj.PaymentMeans?.PayeeFinancialAccount?.ID?.Value;
                txtPayBIC.Text = invoiceObj.PaymentMeans?.PayeeFinancialAccount?.FinancialInstitutionBranch?.ID?.Value;
                txtPayUse.Text = invoiceObj.PaymentMeans?.PaymentID;
                txtPayTerms.Text = invoiceObj.PaymentTerms?.Note;
                txtPayMandateRefNo.Text = invoiceObj.PaymentMeans?.PaymentMandate?.ID?.Value;
                txtPayIBAN1.Text = invoiceObj.PaymentMeans?.PaymentMandate?.PayerFinancialAccount?.ID?.Value;

                //InvoiceItem
                // to clear all previous invoice line controls
                foreach (Control control in tabInvoiceItem.Controls.Find("InvoiceItemControl", true))
                {
                    // Each row's Tag holds its calculation entry, so removing the row and its
                    // entry keeps the model in step with the screen. Find returns an array, so
                    // removing controls from the panel does not change the collection being looped
                    // over.
                    xRechnungCalcModel.Items.Remove((xRechnungItemCalcModel)control.Tag);
                    flowLayoutPanelInvoice.Controls.Remove(control);
                }

                // Each invoice line gets a new row and a new model entry. The entry is added to
                // the model and the row to the panel before the row's boxes are filled.
                foreach (InvoiceLine invoiceLine in invoiceObj.InvoiceLine)
                {
                    //add invoice line control
                    eQLineItemControl invoiceItemRow = new eQLineItemControl();

                    invoiceItemRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    invoiceItemRow.AutoSize = true;
                    // A FlowLayoutPanel places its children itself. invoicePointY advances by 350
                    // per row, and reset sets it back to 50.
                    invoiceItemRow.Location = new System.Drawing.Point(6, invoicePointY);
                    invoiceItemRow.Name = "InvoiceItemControl";
                    invoiceItemRow.Size = new Size(625, 38);
                    invoiceItemRow.TabIndex = 10;

                    // Only the item number and VAT rate go straight into the entry. The other
                    // values reach the row through its boxes below.
                    xRechnungItemCalcModel item = new xRechnungItemCalcModel()
                    {
                        Id = Guid.NewGuid(),
                        ItemNumber = invoiceLine.Item?.SellersItemIdentification?.ID?.Value,
                        VAT = invoiceLine.Item.ClassifiedTaxCategory.Percent
                    };
                    xRechnungCalcModel.Items.Add(item);
                    invoiceItemRow.Tag = item;
                    flowLayoutPanelInvoice.Controls.Add(invoiceItemRow);

                    // The unit combo holds string-keyed pairs, and the line's unitCode is matched
                    // against those keys. An unknown code leaves the default unit.
                    foreach (var itm in ((ComboBox)invoiceItemRow.Controls.Find("cmbUnit", true)[0]).Items
                                 .OfType<KeyValuePair<string, string>>().ToList())
                    {
                        if (itm.Key == invoiceLine.InvoicedQuantity.unitCode)
                        {
                            ((ComboBox)invoiceItemRow.Controls.Find("cmbUnit", true)[0]).SelectedItem = itm;

                            break;
                        }
                    }

                    ((TextBox)invoiceItemRow.Controls.Find("txtItemNo", true)[0]).Text =
                        invoiceLine.Item?.SellersItemIdentification?.ID?.Value;
                    ((TextBox)invoiceItemRow.Controls.Find("txtDesignation", true)[0]).Text =
                        invoiceLine.Item?.Name;
                    ((TextBox)invoiceItemRow.Controls.Find("txtItemQuantity", true)[0]).Text =
                        invoiceLine.InvoicedQuantity?.Value.ToString();
                    ((TextBox)invoiceItemRow.Controls.Find("txtUnitPriceNet", true)[0]).Text =
                        invoiceLine.Price?.PriceAmount?.Value.ToString();
                    ((TextBox)invoiceItemRow.Controls.Find("txtDescription", true)[0]).Text =
                        invoiceLine.Item?.Description;
                    ((ComboBox)invoiceItemRow.Controls.Find("cmbVAT", true)[0]).SelectedItem =
                        invoiceLine.Item?.ClassifiedTaxCategory?.Percent.ToString();

                    // Recomputes the row's totals from the boxes just filled.
                    invoiceItemRow.CalculateLineItemTotalPrice();

                    invoicePointY = invoicePointY + 350;
                }


                // To clear all discount controls from discount invoice tab if any
                if (invoiceObj.AllowanceCharge != null)
                {
                    // Old discount rows are cleared only when the file has allowances or charges.
                    // Without them, any existing rows stay unless reset already ran.
                    foreach (Control control in tabDiscount.Controls.Find("DiscountControl", true))
                    {
                        xRechnungCalcModel.Discounts.Remove((xRechnungDiscountCalcModel)control.Tag);
                        flowLayoutPanelDiscount.Controls.Remove(control);
                    }

                    foreach (AllowanceCharge invoicediscount in invoiceObj.AllowanceCharge)
                    {
                        //add invoice Discount line control
                        DiscountControl discountRow = new DiscountControl();

                        discountRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        discountRow.AutoSize = true;
                        discountRow.Location = new System.Drawing.Point(6, discountPointY);
                        discountRow.Name = "DiscountControl";
                        discountRow.Size = new Size(625, 38);
                        discountRow.TabIndex = 10;

                        xRechnungDiscountCalcModel discount = new xRechnungDiscountCalcModel()
                        {
                            Id = Guid.NewGuid()
                        };
                        discountRow.Tag = discount;
                        flowLayoutPanelDiscount.Controls.Add(discountRow);


                        discountPointY = discountPointY + 350;

                        xRechnungCalcModel.Discounts.Add(discount);

                        ((TextBox)discountRow.Controls.Find("txtDiscbasicamtNET", true)[0]).Text =
                            invoicediscount.BaseAmount?.Value.ToString("N2");
                        ((TextBox)discountRow.Controls.Find("txtDiscPercentage", true)[0]).Text =
                            invoicediscount.MultiplierFactorNumeric.ToString();
                        ((TextBox)discountRow.Controls.Find("txtDiscAmountNET", true)[0]).Text =
                            invoicediscount.Amount.ToString();
                        ((TextBox)discountRow.Controls.Find("txtDiscReason", true)[0]).Text =
                            invoicediscount.AllowanceChargeReason;
                        ((ComboBox)discountRow.Controls.Find("cmbDiscVAT", true)[0]).SelectedItem =
                            invoicediscount.TaxCategory?.Percent.ToString();
                        ((CheckBox)discountRow.Controls.Find("chkChangeBasicAmt", true)[0]).Checked =
                            invoicediscount.ChargeIndicator;

                        discountRow.CalculateDiscountPrice();
                    }
                }

                //populate for invoice tax summary
                if (invoiceObj.TaxTotal != null && invoiceObj.TaxTotal.TaxSubtotal.Count() > 0)
                {
                    foreach (TaxTotalTaxSubtotal taxSubtotal in invoiceObj.TaxTotal.TaxSubtotal)
                    {
                        if (taxSubtotal.TaxCategory.Percent == 19)
                        {
                            txtVAT19.Text = taxSubtotal.TaxCategory.Percent.ToString();
                            txtTotalNET19.Text = taxSubtotal.TaxableAmount.Value.ToString("N2");
                            txtAmtVAT19.Text = taxSubtotal.TaxAmount.Value.ToString("N2");
                        }
                        else if (taxSubtotal.TaxCategory.Percent == 7)
                        {
                            txtVAT7.Text = taxSubtotal.TaxCategory.Percent.ToString();
                            txtTotalNET7.Text = taxSubtotal.TaxableAmount.Value.ToString("N2");
                            txtAmtVAT7.Text = taxSubtotal.TaxAmount.Value.ToString("N2");
                        }
                        else
                        {
                            txtVAT0.Text = taxSubtotal.TaxCategory.Percent.ToString();
                            txtTotalNET0.Text = taxSubtotal.TaxableAmount.Value.ToString("N2");
                            txtAmtVAT0.Text = taxSubtotal.TaxAmount.Value.ToString("N2");
                        }
                    }
                }

                // These go into the model before the advance box is written at the end. Setting
                // txtAdvanceAmt raises TextChanged, which computes the amount due from these two
                // values. The next line then overwrites the due box with the file's payable
                // amount.
                xRechnungCalcModel.AdvanceAmount = invoiceObj.LegalMonetaryTotal.PrepaidAmount.Value;
                xRechnungCalcModel.TotalGross = invoiceObj.LegalMonetaryTotal.TaxInclusiveAmount.Value;

                //Invoice Total
                txtTotalSum.Text = invoiceObj.LegalMonetaryTotal.LineExtensionAmount.Value.ToString("n2");
                txtTotalDiscount.Text = invoiceObj.LegalMonetaryTotal.AllowanceTotalAmount.Value.ToString("n2");
                txtTotalNet.Text = invoiceObj.LegalMonetaryTotal.TaxExclusiveAmount.Value.ToString("N2");
                // Without a TaxTotal the expression is null, which leaves the total VAT box empty.
                txtTotalVAT.Text = invoiceObj.TaxTotal?.TaxAmount.Value.ToString("N2");
                txtTotalGross.Text = invoiceObj.LegalMonetaryTotal.TaxInclusiveAmount.Value.ToString("N2");
                txtAdvanceAmt.Text = invoiceObj.LegalMonetaryTotal.PrepaidAmount.Value.ToString("N2");
                txtInvAmountDue.Text = invoiceObj.LegalMonetaryTotal.PayableAmount.Value.ToString("N2");
            }

            grpOptionalBillData.Visible = true;
            grpContactPerson.Visible = true;
            grpBillerContact.Visible = true;
            // Invoked directly so that whatever the handler derives from the payment method also
            // runs for the imported selection.
            cmbPaymentMethod_SelectedIndexChanged(cmbPaymentMethod, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            // Only the message goes to the console. The user sees a fixed text without details.
            Console.WriteLine(ex.Message);
            MessageBox.Show("Problem in XML Import");
        }
    }

    /// <summary>
    /// Rebuilds every total from the model's item and discount entries and writes it to the summary
    /// boxes. For example, take items of net 100 at 19% (VAT 19) and net 50 at 7% (VAT 3.5), and a
    /// discount of net 10 at 19% (VAT 1.9). That gives TotalSum 150, TotalVat 20.6, a 19% net of 90
    /// with VAT 17.1, a 7% net of 50 with VAT 3.5, TotalNet 140 and TotalGross 160.6.
    /// </summary>
    public void CalculateInvoice()
    {
        Console.WriteLine("I am in the form and I am called!!!!");
        
        // The running totals start from zero on each call, so repeated calls do not add up.
        xRechnungCalcModel.TotalSum = 0;
        xRechnungCalcModel.TotalDiscount = 0;
        xRechnungCalcModel.TotalVat = 0;

        decimal totalNet19 = 0;
        decimal totalNet7 = 0;
        decimal totalNet0 = 0;
        //Calculate Item VAT

        foreach (xRechnungItemCalcModel item in xRechnungCalcModel.Items)
        {
            xRechnungCalcModel.TotalSum += item.TotalPriceNet;
            xRechnungCalcModel.TotalVat += item.VATAmount;

            // Any rate other than 19 or 7 counts toward the zero-rate row, whose VAT is fixed at
            // 0.
            if (item.VAT == 19)
                totalNet19 += item.TotalPriceNet;
            else if (item.VAT == 7)
                totalNet7 += item.TotalPriceNet;
            else
                totalNet0 += item.TotalPriceNet;
        }

        txtTotalSum.Text = xRechnungCalcModel.TotalSum.ToString("n2");

        //Calculate Discount VAT while considering invoice VAT
        foreach (xRechnungDiscountCalcModel discount in xRechnungCalcModel.Discounts)
        {
            // Discounts lower the net total of their rate, and their VAT is taken off the invoice
            // VAT.
            xRechnungCalcModel.TotalDiscount += discount.TotalNet;
            xRechnungCalcModel.TotalVat -= discount.VATAmount;

            if (discount.VAT == 19)
                totalNet19 -= discount.TotalNet;
            else if (discount.VAT == 7)
                totalNet7 -= discount.TotalNet;
            else
                totalNet0 -= discount.TotalNet;
        }

        //Calculate and display summary of each VAT
        xRechnungCalcModel.VAT19 = new VAT19CalcModel()
        {
            Rate = 19,
            TotalNet = totalNet19,
            TotalVAT = totalNet19 * 0.19m
        };

        xRechnungCalcModel.VAT07 = new VAT07CalcModel()
        {
            Rate = 7,
            TotalNet = totalNet7,
            TotalVAT = totalNet7 * 0.07m
        };

        xRechnungCalcModel.VAT00 = new VAT00CalcModel()
        {
            Rate = 0,
            TotalNet = totalNet0,
            TotalVAT = 0
        };
        
        //Display VAT summary on UI

        txtVAT19.Text = "19";
        // Index 0 is the first category added in loadVATCategory and index 1 the second, so the
        // zero row shows the other code.
        cmbVATCat19.SelectedIndex = 0;
        txtTotalNET19.Text = xRechnungCalcModel.VAT19.TotalNet.ToString("n2");
        // Rounding away from zero turns 0.125 into 0.13, where the default banker's rounding would
        // give 0.12.
        txtAmtVAT19.Text = Math.Round(xRechnungCalcModel.VAT19.TotalVAT, 2, MidpointRounding.AwayFromZero).ToString("n2");
        txtVAT7.Text = "7";
        cmbVATCat7.SelectedIndex = 0;
        txtTotalNET7.Text = xRechnungCalcModel.VAT07.TotalNet.ToString("n2");
        txtAmtVAT7.Text = Math.Round(xRechnungCalcModel.VAT07.TotalVAT, 2, MidpointRounding.AwayFromZero).ToString("n2");
        txtVAT0.Text = "0";
        cmbVATCat0.SelectedIndex = 1;
        txtTotalNET0.Text = xRechnungCalcModel.VAT00.TotalNet.ToString("n2");
        txtAmtVAT0.Text = Math.Round(xRechnungCalcModel.VAT00.TotalVAT, 2, MidpointRounding.AwayFromZero).ToString("n2");
        txtTotalDiscount.Text = Math.Round(xRechnungCalcModel.TotalDiscount, 2, MidpointRounding.AwayFromZero).ToString("n2");
        //Calculate Invoice Total
        xRechnungCalcModel.TotalNet = Math.Round(xRechnungCalcModel.TotalSum, 2, MidpointRounding.AwayFromZero) - Math.Round(xRechnungCalcModel.TotalDiscount, 2, MidpointRounding.AwayFromZero);
        txtTotalNet.Text = Math.Round(xRechnungCalcModel.TotalNet, 2, MidpointRounding.AwayFromZero).ToString("n2");
        txtTotalVAT.Text = Math.Round(xRechnungCalcModel.TotalVat, 2, MidpointRounding.AwayFromZero).ToString("n2");

        xRechnungCalcModel.TotalGross = Math.Round(xRechnungCalcModel.TotalNet, 2, MidpointRounding.AwayFromZero) + Math.Round(xRechnungCalcModel.TotalVat, 2, MidpointRounding.AwayFromZero);
        txtTotalGross.Text = Math.Round(xRechnungCalcModel.TotalGross, 2, MidpointRounding.AwayFromZero).ToString("n2");
        
        // The check uses the current culture, and the parse uses the form's numberStyles and
        // numberFormat. If the box is empty or not a number, AdvanceAmount keeps its previous
        // value.
        if (!string.IsNullOrEmpty(txtAdvanceAmt.Text) && decimal.TryParse(txtAdvanceAmt.Text, out _))
        {
            var advanceAmount = decimal.Parse(txtAdvanceAmt.Text, numberStyles, numberFormat);
            xRechnungCalcModel.AdvanceAmount = Math.Round(advanceAmount, 2, MidpointRounding.AwayFromZero);
        }

        // For example, a gross of 160.60 less an advance of 50.00 leaves 110.60 due.
        xRechnungCalcModel.TotalAmountDue = Math.Round(xRechnungCalcModel.TotalGross, 2, MidpointRounding.AwayFromZero) - Math.Round(xRechnungCalcModel.AdvanceAmount,2, MidpointRounding.AwayFromZero);
        txtInvAmountDue.Text = Math.Round(xRechnungCalcModel.TotalAmountDue, 2, MidpointRounding.AwayFromZero).ToString("n2");
    }

    /// <summary>
    /// Returns the model the form works on now. Reset assigns a new instance to this field.
    /// </summary>
    public xRechnungCalcModel GetxRechnung()
    {
        return this.xRechnungCalcModel;
    }

    /// <summary>
    /// Recomputes only the amount due, from the gross already in the model, without running
    /// CalculateInvoice. For example, gross 160.60 with "50" typed gives 110.60. Text that does not
    /// parse leaves the model and the due box unchanged.
    /// </summary>
    private void txtAdvanceAmt_TextChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(txtAdvanceAmt.Text) &&
            decimal.TryParse(txtAdvanceAmt.Text, NumberStyles.Number, numberFormat, out var advanceAmount))
        {
            xRechnungCalcModel.AdvanceAmount = Math.Round(advanceAmount, 2, MidpointRounding.AwayFromZero);// Use the parsed value
            xRechnungCalcModel.TotalAmountDue = this.xRechnungCalcModel.TotalGross - this.xRechnungCalcModel.AdvanceAmount;
            txtInvAmountDue.Text = xRechnungCalcModel.TotalAmountDue.ToString("n2");
        }

    }

    /// <summary>
    /// Closing this form also closes the start form held in _startForm.
    /// </summary>
    private void ResponsiveInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        this._startForm.Close();
    }

    private void btnPrev_Click(object sender, EventArgs e)
    {
        // The index is clamped, so Back on the first tab stays on the first tab.
        tabControl.SelectedIndex = tabControl.SelectedIndex - 1 >= 0 ? tabControl.SelectedIndex - 1 : tabControl.SelectedIndex;
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
        // With five tabs, Next on the last tab (index 4) stays at 4.
        tabControl.SelectedIndex = tabControl.SelectedIndex + 1 < tabControl.TabCount ? tabControl.SelectedIndex + 1 : tabControl.SelectedIndex;
    }

    private void chkRouteId_CheckedChanged(object sender, EventArgs e)
    {
        // Any change of the checkbox removes the validation error on the route ID box.
        errorProvider.SetError(txtRouteId, "");
    }

    private void chkIssVATId_CheckedChanged(object sender, EventArgs e)
    {
        // Any change of the checkbox clears the validation error shown on the VAT ID.
        errorProvider.SetError(txtIssVATId, "");
    }

    private void txtAdvanceAmt_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits, backspace, comma and period can be typed, as in the row controls' amount
        // boxes.
        if (!("0123456789\b,.".IndexOf(e.KeyChar) != -1))
        {
            // Marking the key as handled stops the character from reaching the box. Both
            // separators are let through, and the parsing in TextChanged decides whether the
            // result is a number.
            e.Handled = true;
        }
    }

    private void tabControl_DrawItem(object sender, DrawItemEventArgs e)
    {
        // Load sets OwnerDrawFixed, so each header's text is drawn here, the selected one on white.
        var page = tabControl.TabPages[e.Index];
        e.Graphics.FillRectangle(e.Index == tabControl.SelectedIndex ? Brushes.White : SystemBrushes.Control, e.Bounds);
        TextRenderer.DrawText(e.Graphics, page.Text, e.Font, e.Bounds, page.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }

    /// <summary>
    /// Brings the form back to its state after start: every box a user types into is emptied (the
    /// read-only ones keep their text), all line item and discount rows go, the totals start again
    /// from a new calculation model, and the date pickers and lists get the values they start with.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        // Descends through every child control, so boxes nested in panels, group boxes and row
        // controls are reached too.
        void clearBoxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase { ReadOnly: false } box)
                    box.Clear();
                clearBoxes(control);
            }
        }
        clearBoxes(tabControl);
        chkRouteId.Checked = false;
        chkIssVATId.Checked = false;

        // ToList takes a copy first, because disposing a control removes it from its parent's
        // Controls collection while the loop runs. The rows' model entries are not removed one by
        // one, since the whole model is replaced below.
        foreach (Control row in flowLayoutPanelInvoice.Controls.OfType<eQLineItemControl>().ToList())
            row.Dispose();
        foreach (Control row in flowLayoutPanelDiscount.Controls.OfType<DiscountControl>().ToList())
            row.Dispose();
        invoicePointY = 50;
        discountPointY = 50;
        // The new model comes before CalculateInvoice, so every total box shows 0.00.
        xRechnungCalcModel = new xRechnungCalcModel();
        CalculateInvoice();

        // Setting a value shows the date again, so the blank format of the optional dates comes
        // after it.
        foreach (var picker in new[] { dtpInvDate, dtpDueDate, dtpDeliveryDate, dtpBillingFrom, dtpBillingTo })
            picker.Value = DateTime.Now;
        dtpDeliveryDate.CustomFormat = " ";
        dtpBillingFrom.CustomFormat = " ";
        dtpBillingTo.CustomFormat = " ";

        cmbInvoiceType.SelectedIndex = 0;
        // The value is matched against the Code member that loadCountryList set as ValueMember.
        cmbIssLand.SelectedValue = "DE";
        cmbLand.SelectedValue = "DE";
        cmbPaymentMethod.SelectedIndex = 1;
        lblErrLineItem.Visible = false;
        errorProvider.Clear();
    }
}
