using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using s2industries.ZUGFeRD;
using talvaVex.BRIDENIX.xRechnung.Core.Mapping;
using talvaVex.BRIDENIX.xRechnung.Model;

namespace talvaVex.BRIDENIX.xRechnung.Forms
{
    partial class ResponsiveInvoiceForm
    {
        // Validation methods
        private bool validateMandatoryFields()
        {
            // Checks run in tab order and stop at the first failure, which gets the error mark and
            // focus; each field that passes has its mark cleared. Returns true only when every
            // check passes.
            bool result = false;

            if (string.IsNullOrEmpty(txtInvoiceNumber.Text))
            {
                errorProvider.SetError(txtInvoiceNumber, Resources.Resource.ValidInvoiceNumber);
                txtInvoiceNumber.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtInvoiceNumber, "");

            // An empty CustomFormat counts as no date chosen; the picker's Value is not looked at.
            if (string.IsNullOrWhiteSpace(dtpInvDate.CustomFormat))
            {
                errorProvider.SetError(dtpInvDate, Resources.Resource.dtpInvDate);
                dtpInvDate.Focus();
                return result;
            }
            else
                errorProvider.SetError(dtpInvDate, "");

            if (string.IsNullOrWhiteSpace(dtpDueDate.CustomFormat))
            {
                errorProvider.SetError(dtpDueDate, Resources.Resource.dtpDueDate);
                dtpDueDate.Focus();
                return result;
            }
            else
                errorProvider.SetError(dtpDueDate, "");

            // A checked chkRouteId waives the route ID.
            if (!chkRouteId.Checked)
            {
                if (string.IsNullOrEmpty(txtRouteId.Text))
                {
                    errorProvider.SetError(txtRouteId, Resources.Resource.ValidRouteId);
                    txtRouteId.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtRouteId, "");
            }

            // Each group's page is brought up before its checks, because Focus does nothing on a
            // control whose page is hidden.
            if (tabControl.TabIndex != 1)
            {
                tabControl.SelectTab(1);
            }

            if (string.IsNullOrEmpty(txtInvRecipient.Text))
            {
                errorProvider.SetError(txtInvRecipient, Resources.Resource.ValidInvRecipient);
                txtInvRecipient.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtInvRecipient, "");

            if (string.IsNullOrEmpty(txtStreet.Text))
            {
                errorProvider.SetError(txtStreet, Resources.Resource.ValidStreet);
                txtStreet.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtStreet, "");

            if (string.IsNullOrEmpty(txtZipcode.Text))
            {
                errorProvider.SetError(txtZipcode, Resources.Resource.ValidZipcode);
                txtZipcode.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtZipcode, "");

            if (string.IsNullOrEmpty(txtPlace.Text))
            {
                errorProvider.SetError(txtPlace, Resources.Resource.ValidPlace);
                txtPlace.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtPlace, "");

            Regex emailRegex = new Regex(@"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$", RegexOptions.Compiled);
            if (!emailRegex.IsMatch(txtEmail.Text))
            {
                errorProvider.SetError(txtEmail, Resources.Resource.ValidEmail);
                txtEmail.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtEmail, "");

            if (tabControl.TabIndex != 2)
            {
                tabControl.SelectTab(2);
            }

            if (string.IsNullOrEmpty(txtInvoiceIssuer.Text))
            {
                errorProvider.SetError(txtInvoiceIssuer, Resources.Resource.ValidInvIssuer);
                txtInvoiceIssuer.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtInvoiceIssuer, "");

            if (string.IsNullOrEmpty(txtIssStreet.Text))
            {
                errorProvider.SetError(txtIssStreet, Resources.Resource.ValidStreet);
                txtIssStreet.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtIssStreet, "");

            if (string.IsNullOrEmpty(txtIssZipcode.Text))
            {
                errorProvider.SetError(txtIssZipcode, Resources.Resource.ValidZipcode);
                txtIssZipcode.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtIssZipcode, "");

            if (string.IsNullOrEmpty(txtIssPlace.Text))
            {
                errorProvider.SetError(txtIssPlace, Resources.Resource.ValidPlace);
                txtIssPlace.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtIssPlace, "");

            // A checked chkIssVATId waives the VAT ID; otherwise every required position of its
            // mask must be filled.
            if (!chkIssVATId.Checked)
            {
                if (!txtIssVATId.MaskCompleted)
                {
                    errorProvider.SetError(txtIssVATId, Resources.Resource.ValidVAT);
                    txtIssVATId.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtIssVATId, "");
            }

            // The tax number is required whether or not a VAT ID was given.
            if (string.IsNullOrEmpty(txtIssInvTIN.Text))
            {
                errorProvider.SetError(txtIssInvTIN, Resources.Resource.ValidTIN);
                txtIssInvTIN.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtIssInvTIN, "");

            if (string.IsNullOrEmpty(txtBillContact.Text))
            {
                errorProvider.SetError(txtBillContact, Resources.Resource.ValidContact);
                txtBillContact.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtBillContact, "");

            if (!emailRegex.IsMatch(txtBillEmail.Text))
            {
                errorProvider.SetError(txtBillEmail, Resources.Resource.ValidEmail);
                txtBillEmail.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtBillEmail, "");

            if (string.IsNullOrEmpty(txtBillTelephone.Text))
            {
                errorProvider.SetError(txtBillTelephone, Resources.Resource.ValidTelephone);
                txtBillTelephone.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtBillTelephone, "");

            if (tabControl.TabIndex != 3)
            {
                tabControl.SelectTab(3);
            }

            // Index 1 asks for the account holder and IBAN2. Every other index, including -1 with
            // nothing selected, asks for the mandate reference, the creditor ID and IBAN1.
            if (cmbPaymentMethod.SelectedIndex == 1)
            {
                if (string.IsNullOrEmpty(txtPayAccountHolder.Text))
                {
                    errorProvider.SetError(txtPayAccountHolder, Resources.Resource.ValidAccountHolder);
                    txtPayAccountHolder.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtPayAccountHolder, "");

                if (string.IsNullOrEmpty(txtPayIBAN2.Text))
                {
                    errorProvider.SetError(txtPayIBAN2, Resources.Resource.ValidIBAN);
                    txtPayIBAN2.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtPayIBAN2, "");
            }
            else
            {
                if (string.IsNullOrEmpty(txtPayMandateRefNo.Text))
                {
                    errorProvider.SetError(txtPayMandateRefNo, Resources.Resource.ValidPaymandate);
                    txtPayMandateRefNo.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtPayMandateRefNo, "");

                if (string.IsNullOrEmpty(txtPayCreditorId.Text))
                {
                    errorProvider.SetError(txtPayCreditorId, Resources.Resource.ValidCreditorId);
                    txtPayCreditorId.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtPayCreditorId, "");

                if (string.IsNullOrEmpty(txtPayIBAN1.Text))
                {
                    errorProvider.SetError(txtPayIBAN1, Resources.Resource.ValidIBAN);
                    txtPayIBAN1.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(txtPayIBAN1, "");
            }

            if (tabControl.TabIndex != 4)
            {
                tabControl.SelectTab(4);
            }

            lblErrLineItem.Visible = false;
            // Find matches the control Name at any depth, so each line control must be named
            // InvoiceItemControl. With none found, the label carries the error and no control gets
            // focus.
            var entryLine = tabInvoiceItem.Controls.Find("InvoiceItemControl", true);
            if (entryLine.Length == 0)
            {
                lblErrLineItem.Visible = true;
                lblErrLineItem.Text = Resources.Resource.ValidErrLineItem;
                return result;
            }

            foreach (var itemControl in entryLine)
            {
                // Every line control must hold a TextBox of this name. A missing one throws here,
                // on the index or the cast, and the click handlers report that as a failed export.
                Control ctrlDesignation = (TextBox)itemControl.Controls.Find("txtDesignation", true)[0];
                if (string.IsNullOrEmpty(ctrlDesignation.Text))
                {
                    errorProvider.SetError(ctrlDesignation, Resources.Resource.ValidDesignation);
                    ctrlDesignation.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(ctrlDesignation, "");

                Control ctrlQuantity = (TextBox)itemControl.Controls.Find("txtItemQuantity", true)[0];
                if (string.IsNullOrEmpty(ctrlQuantity.Text))
                {
                    errorProvider.SetError(ctrlQuantity, Resources.Resource.ValidItemQty);
                    ctrlQuantity.Focus();
                    return result;
                }
                else
                {
                    // Parsing follows the current culture: under de-DE "1.234,50" reads as
                    // 1234.50, while under en-US the same text is rejected.
                    if (!decimal.TryParse(ctrlQuantity.Text, out _))
                    {
                        errorProvider.SetError(ctrlQuantity, Resources.Resource.ValidItemQty);
                        ctrlQuantity.Focus();
                        return result;
                    }
                    else
                        errorProvider.SetError(ctrlQuantity, "");
                }

                Control ctrlUnitPrice = (TextBox)itemControl.Controls.Find("txtUnitPriceNet", true)[0];
                if (string.IsNullOrEmpty(ctrlUnitPrice.Text))
                {
                    errorProvider.SetError(ctrlUnitPrice, Resources.Resource.ValidUnitprice);
                    ctrlUnitPrice.Focus();
                    return result;
                }
                else
                {
                    if (!decimal.TryParse(ctrlUnitPrice.Text, out _))
                    {
                        errorProvider.SetError(ctrlUnitPrice, Resources.Resource.ValidUnitprice);
                        ctrlUnitPrice.Focus();
                        return result;
                    }
                    else
                        errorProvider.SetError(ctrlUnitPrice, "");
                }
            }

            if (tabControl.TabIndex != 5)
            {
                tabControl.SelectTab(5);
            }
            // Discount lines are optional; with none found this loop is skipped.
            var discountLine = tabDiscount.Controls.Find("DiscountControl", true);

            foreach (var discountControl in discountLine)
            {
                Control ctrlDiscbasicamtNET = (TextBox)discountControl.Controls.Find("txtDiscbasicamtNET", true)[0];
                if (string.IsNullOrEmpty(ctrlDiscbasicamtNET.Text))
                {
                    errorProvider.SetError(ctrlDiscbasicamtNET, Resources.Resource.ValidDiscbasicamt);
                    ctrlDiscbasicamtNET.Focus();
                    return result;
                }
                else
                {
                    if (!decimal.TryParse(ctrlDiscbasicamtNET.Text, out _))
                    {
                        errorProvider.SetError(ctrlDiscbasicamtNET, Resources.Resource.ValidDiscbasicamt);
                        ctrlDiscbasicamtNET.Focus();
                        return result;
                    }
                    else
                        errorProvider.SetError(ctrlDiscbasicamtNET, "");
                }

                Control ctrlDiscPercentage = (TextBox)discountControl.Controls.Find("txtDiscPercentage", true)[0];
                if (string.IsNullOrEmpty(ctrlDiscPercentage.Text))
                {
                    errorProvider.SetError(ctrlDiscPercentage, Resources.Resource.ValidDiscPercentage);
                    ctrlDiscPercentage.Focus();
                    return result;
                }
                else
                {
                    if (!decimal.TryParse(ctrlDiscPercentage.Text, out _))
                    {
                        errorProvider.SetError(ctrlDiscPercentage, Resources.Resource.ValidDiscPercentage);
                        ctrlDiscPercentage.Focus();
                        return result;
                    }
                    else
                        errorProvider.SetError(ctrlDiscPercentage, "");
                }

                Control ctrlDiscReason = (TextBox)discountControl.Controls.Find("txtDiscReason", true)[0];
                if (string.IsNullOrEmpty(ctrlDiscReason.Text))
                {
                    errorProvider.SetError(ctrlDiscReason, Resources.Resource.ValidDiscReason);
                    ctrlDiscReason.Focus();
                    return result;
                }
                else
                    errorProvider.SetError(ctrlDiscReason, "");
            }

            // An empty advance amount passes; anything else, a lone space included, must parse as
            // a decimal.
            if (txtAdvanceAmt.Text.Length > 0 && !decimal.TryParse(txtAdvanceAmt.Text, out _))
            {
                errorProvider.SetError(txtAdvanceAmt, Resources.Resource.ValidAdvanceAmt);
                txtAdvanceAmt.Focus();
                return result;
            }
            else
                errorProvider.SetError(txtAdvanceAmt, "");

            result = true;
            return result;
        }

        private void btnCreateXML_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the dialog, so no file is offered for an invalid form.
                if (!validateMandatoryFields())
                    return;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "Save XML";
                saveFileDialog.Filter = "xml files (*.xml)|*.xml";
                saveFileDialog.DefaultExt = "xml";
                // The default name comes from the invoice number, e.g. R-100 gives R-100_Inv.xml.
                saveFileDialog.FileName = txtInvoiceNumber.Text + "_Inv.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                    return;

                PrepareXRechnung(saveFileDialog.FileName);
                MessageBox.Show("XML is Exported");
            }
            catch (Exception ex)
            {
                // Any failure ends here, lookup errors from validation included. The message goes
                // to the console and the user sees only a generic notice.
                Console.WriteLine(ex.Message);
                MessageBox.Show("Problem in XML Export");
            }
        }

        private void btnCreateZugferd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validateMandatoryFields())
                    return;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "Save ZUGFeRD";
                saveFileDialog.Filter = "xml files (*.xml)|*.xml";
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.FileName = txtInvoiceNumber.Text + "_ZUGFeRD.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                    return;

                // The UBL invoice is built as for Create XML, read back from a temporary file and
                // mapped onto the ZUGFeRD descriptor.
                string tempFile = Path.GetTempFileName();
                // Assigned only in the try below. If that fails, the exception leaves through the
                // outer catch, so invoice is set whenever the mapping call is reached.
                Invoice invoice;
                try
                {
                    PrepareXRechnung(tempFile);
                    XmlSerializer reader = new XmlSerializer(typeof(Invoice));
                    // The using block closes the reader before the finally deletes the file, since
                    // Windows refuses to delete a file that is still open.
                    using (StreamReader file = new StreamReader(tempFile))
                    {
                        invoice = (Invoice)reader.Deserialize(file);
                    }
                }
                finally
                {
                    // Runs on failure too, so the temporary file is removed whether the export
                    // succeeded or not.
                    File.Delete(tempFile);
                }

                // Written as ZUGFeRD 2.3 in the Comfort profile, independent of the defaults of
                // Save.
                ZugferdMapping.ToZugferd(invoice).Save(saveFileDialog.FileName, ZUGFeRDVersion.Version23, Profile.Comfort);
                MessageBox.Show("ZUGFeRD is Exported");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("Problem in ZUGFeRD Export");
            }
        }
    }
}
