/*
 * Event handlers and setup helpers for the invoice entry form. Load fills every caption, tooltip
 * and placeholder from the Resource strings, binds the payment-method and invoice-type combo boxes
 * to code/label dictionaries, and creates the `invoice` and `xRechnungCalcModel` objects that
 * later handlers write into. The date pickers share one convention: Backspace or Delete blanks a
 * picker by setting its CustomFormat to a single space, and picking a date restores "dd.MM.yyyy".
 * The add buttons create a line-item or discount control, link it to a new calculation entry
 * through its Tag, and append that entry to the calculation model.
 */
using talvaVex.BRIDENIX.xRechnung.Controls;
using talvaVex.BRIDENIX.xRechnung.Model;
using talvaVex.BRIDENIX.xRechnung.Resources;
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace talvaVex.BRIDENIX.xRechnung.Forms
{
    public partial class ResponsiveInvoiceForm : Form
    {
        /// <summary>
        /// Copies the localized Resource strings onto captions, tab headers, buttons, tooltips and
        /// placeholders. It only assigns text, so calling it again re-applies the strings of the
        /// current UI culture. Load calls it before anything else.
        /// </summary>
        private void assignResource()
        {
            lblInvoiceNumber.Text = Resource.txtInvoiceNumber;
            lblInvDate.Text = Resource.lblInvDate;
            lblDueDate.Text = Resource.lblDueDate;
            lblDeliveryDate.Text = Resource.lblDeliveryDate;
            lblRouteId.Text = Resource.lblRouteId;
            btnOptBillingData.Text = Resource.btnOptBillingData;
            lblBillFrom.Text = Resource.lblBillFrom;
            lblBillTo.Text = Resource.lblBillTo;
            lblInvType.Text = Resource.lblInvType;
            lblProjId.Text = Resource.lblProjId;
            lblContract.Text = Resource.lblContract;
            lblOrdernumber.Text = Resource.lblOrdernumber;
            lblRemark.Text = Resource.lblRemark;
            chkRouteId.Text = Resource.chkRouteId;
            lblAddress.Text = Resource.lblAddress;
            lblInvRecipient.Text = Resource.lblInvRecipient;
            lblStreet.Text = Resource.lblStreet;
            lblZipcode.Text = Resource.lblZipcode;
            lblPlace.Text = Resource.lblPlace;
            lblLand.Text = Resource.lblLand;
            lblEmail.Text = Resource.lblEmail;
            btnOptionalContactDetails.Text = Resource.btnOptionalContactDetails;
            lblContact.Text = Resource.lblContact;
            lblTelephoneNumber.Text = Resource.lblTelephoneNumber;
            lblemailcontactperson.Text = Resource.lblemailcontactperson;
            lblContactDetail.Text = Resource.lblContactDetail;   
            lblNameInvIssuer.Text = Resource.lblNameInvIssuer;
            lblIssStreet.Text = Resource.lblIssStreet;
            lblIssPlace.Text = Resource.lblIssPlace;
            lblIssZipcode.Text = Resource.lblIssZipcode;
            lblIssLand.Text = Resource.lblIssLand;
            lblIssVATId.Text = Resource.lblIssVATId;
            lblIssInvTIN.Text = Resource.lblIssInvTIN;
            lblIssContactInfo.Text = Resource.lblIssContactInfo;
            lblBillContact.Text = Resource.lblBillContact;
            lblBillEmail.Text = Resource.lblBillEmail;
            lblBillTelephone.Text = Resource.lblBillTelephone;
            lblAccPayNumber.Text = Resource.lblAccPayNumber;
            lblCommRegNumber.Text = Resource.lblCommRegNumber;
            lblOthLegalInformation.Text = Resource.lblOthLegalInformation;
            btnOptBillerContact.Text = Resource.btnOptBillerContact;
            chkIssVATId.Text = Resource.chkVATId;
            lblPaymentMethod.Text = Resource.lblPaymentMethod;
            lblPayAccountHolder.Text = Resource.lblPayAccountHolder;
            lblPayIBAN2.Text = Resource.lblPayIBAN2;
            lblPayBIC.Text = Resource.lblPayBIC;
            lblPayUse.Text = Resource.lblPayUse;
            lblPayTerms.Text = Resource.lblPayTerms;
            lblPayMandateRefNo.Text = Resource.lblPayMandateRefNo;
            lblPayCreditorId.Text = Resource.lblPayCreditorId;
            lblPayIBAN1.Text = Resource.lblPayIBAN1;
            // The three VAT rows, whose controls end in 19, 7 and 0, get the same four generic
            // captions; only the control names tell the rows apart.
            lblVAT19.Text = Resource.VATRatePercentage;
            lblVATCat19.Text = Resource.VATCategory;
            lblTotalNET19.Text = Resource.VATTotalNet;
            lblAmtVAT19.Text= Resource.VATAmount;
            lblVAT7.Text = Resource.VATRatePercentage;
            lblVATCat7.Text = Resource.VATCategory;
            lblTotalNET7.Text = Resource.VATTotalNet;
            lblAmtVAT7.Text = Resource.VATAmount;
            lblVAT0.Text = Resource.VATRatePercentage;
            lblVATCat0.Text = Resource.VATCategory;
            lblTotalNET0.Text = Resource.VATTotalNet;
            lblAmtVAT0.Text = Resource.VATAmount;
            lblTotalSum.Text = Resource.lblTotalSum;
            lblTotalDiscount.Text = Resource.lblTotalDiscount;
            lblTotalNet.Text = Resource.lblTotalNet;
            lblTotalVAT.Text = Resource.lblTotalVAT;
            lblTotalGross.Text = Resource.lblTotalGross;
            lblAdvanceAmt.Text = Resource.lblAdvanceAmt;
            lblInvAmountDue.Text = Resource.lblInvAmountDue;
            btnAddDiscount.Text = Resource.btnAddDiscount;
            btnAddInvoiceItem.Text = Resource.btnAddInvoiceItem;
            tabBillingData.Text = Resource.tabBillingData;
            tabInvRecp.Text = Resource.tabInvRcp;
            tabInvIssuer.Text = Resource.tabInvIssuer;
            tabPayment.Text = Resource.tabPayment;
            tabInvoiceItem.Text = Resource.tabInvoiceItem;
            tabVATDetails.Text = Resource.tabVATDetails;
            tabTotal.Text = Resource.tabTotal;
            tabDiscount.Text = Resource.tabDiscount;
            btnCreateXML.Text = Resource.Generate;
            btnImport.Text = Resource.Import;
            this.Text = Resource.InvoiceFormText;
            // SetToolTip ties each hover text to an info button. Calling it again on the same
            // control replaces the earlier text rather than adding a second tip.
            toolTip.SetToolTip(btninfoPayment, Resource.InfoPaymentTerms);
            toolTip.SetToolTip(btninfoMandate, Resource.InfoMandate);
            toolTip.SetToolTip(btninfoCreditorId, Resource.InfoCreditorId);
            toolTip.SetToolTip(btninfoIBAN1, Resource.InfoIBAN1);
            toolTip.SetToolTip(btninfoFrom, Resource.InfoFromDate);
            toolTip.SetToolTip(btninfoEnd, Resource.InfoToDate);
            toolTip.SetToolTip(btninfoProjId, Resource.InfoProjId);
            toolTip.SetToolTip(btninfoContract, Resource.InfoContract);
            toolTip.SetToolTip(btninfoOrdernumber, Resource.InfoOrder);
            toolTip.SetToolTip(btninfoContract, Resource.InfoContract);
            toolTip.SetToolTip(btninfoRemark, Resource.InfoRemark);
            toolTip.SetToolTip(btnInfoSupNumber, Resource.InfoSupNumber);
            toolTip.SetToolTip(btnInfoComRegNumber, Resource.InfoComRegNumber);
            toolTip.SetToolTip(btnInfoOthLegal, Resource.InfoOthLegal);
            // All six info buttons on the totals tab show the same InfoTotalSum text.
            toolTip.SetToolTip(btnInfoTotalSum, Resource.InfoTotalSum);
            toolTip.SetToolTip(btnInfoTotalDiscount, Resource.InfoTotalSum);
            toolTip.SetToolTip(btnInfoTotalNet, Resource.InfoTotalSum);
            toolTip.SetToolTip(btnInfoTotalVAT, Resource.InfoTotalSum);
            toolTip.SetToolTip(btnInfoTotalGross, Resource.InfoTotalSum);
            toolTip.SetToolTip(btnInfoInvAmountDue, Resource.InfoTotalSum);
            // PlaceholderText appears only while a text box is empty. The issuer street box reuses
            // the recipient street hint.
            txtInvoiceNumber.PlaceholderText = Resource.PHTInvoiceNumber;
            txtRouteId.PlaceholderText = Resource.PHTRouteId;
            txtInvRecipient.PlaceholderText = Resource.PHTInvRecipient;
            txtStreet.PlaceholderText = Resource.PHTStreet;
            txtContact.PlaceholderText = Resource.PHTContact;
            txtTelephoneNumber.PlaceholderText = Resource.PHTTelephoneNumber;
            txtEmailcontactperson.PlaceholderText = Resource.PHTEmailcontactperson;
            txtIssStreet.PlaceholderText = Resource.PHTStreet;       
            txtInvoiceIssuer.PlaceholderText = Resource.PHTInvoiceIssuer;
        }

        /// <summary>
        /// Load order matters. The combo boxes are bound before any value or index is selected on
        /// them. The calculation model is created here, and the add-item and add-discount buttons
        /// append to it, so they depend on Load having run.
        /// </summary>
        private void ResponsiveInvoiceForm_Load(object sender, EventArgs e)
        {
            assignResource();
            loadMethodOfPayments();
            loadInvoiceTypes();
            loadCountryList();
            // Selecting by value only matches once loadCountryList has given these combo boxes a
            // data source with a ValueMember.
            cmbIssLand.SelectedValue = "DE";
            cmbLand.SelectedValue = "DE";
            loadVATCategory();
            // Index 1 is the second entry of the payment dictionary, key 58 with the transfer
            // label. The index change raises cmbPaymentMethod_SelectedIndexChanged, which shows
            // the transfer group and hides the debit group.
            cmbPaymentMethod.SelectedIndex= 1;
            invoice = new Invoice();
            xRechnungCalcModel = new xRechnungCalcModel();
            // OwnerDrawFixed gives every tab header the same size and leaves the painting of each
            // header to the DrawItem event.
            tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            labelVersion.Text = $"Ver: {Assembly.GetExecutingAssembly().GetName().Version.ToString()}";
            }

        /// <summary>
        /// Picking a date replaces the single-space format set by the KeyDown handler, so the date
        /// becomes visible again.
        /// </summary>
        private void dtpInvDate_ValueChanged(object sender, EventArgs e)
        {
            dtpInvDate.CustomFormat = "dd.MM.yyyy";
        }

        /// <summary>
        /// A single-space CustomFormat makes the picker show blank text while Value still holds a
        /// date. The whitespace format is therefore the only sign that the user cleared the field,
        /// and the billing-period checks test for it.
        /// </summary>
        private void dtpInvDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                dtpInvDate.CustomFormat = " ";
            }
        }

        private void dtpDueDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                dtpDueDate.CustomFormat = " ";
            }
        }

        private void dtpDueDate_ValueChanged(object sender, EventArgs e)
        {
            dtpDueDate.CustomFormat = "dd.MM.yyyy";
        }

        private void dtpDeliveryDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                dtpDeliveryDate.CustomFormat = " ";
            }
        }

        private void dtpDeliveryDate_ValueChanged(object sender, EventArgs e)
        {
            dtpDeliveryDate.CustomFormat = "dd.MM.yyyy";
        }

        private void dtpBillingFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                dtpBillingFrom.CustomFormat = " ";
            }
        }

        private void dtpBillingTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                dtpBillingTo.CustomFormat = " ";
            }
        }

        private void dtpBillingFrom_ValueChanged(object sender, EventArgs e)
        {
            dtpBillingFrom.CustomFormat = "dd.MM.yyyy";
            // The error always goes on the To picker. Example: From 10.03 with To 05.03 sets the
            // message. A cleared To picker, whose format is " ", also sets it. From 01.03 with To
            // 05.03 clears it with an empty string.
            if (String.IsNullOrWhiteSpace(dtpBillingTo.CustomFormat) || (dtpBillingFrom.Value.Date > dtpBillingTo.Value.Date))
            {
                errorProvider.SetError(dtpBillingTo, Resource.ValiddtpBillingTo);
            }
            else
            {
                errorProvider.SetError(dtpBillingTo, "");
            }
        }

        private void dtpBillingTo_ValueChanged(object sender, EventArgs e)
        {
            dtpBillingTo.CustomFormat = "dd.MM.yyyy";
            // Mirror of the From handler, but it checks whether From is blank. Each handler
            // re-validates the pair, so changing either date updates the same error.
            if (String.IsNullOrWhiteSpace(dtpBillingFrom.CustomFormat) || (dtpBillingFrom.Value.Date > dtpBillingTo.Value.Date))
            {
                errorProvider.SetError(dtpBillingTo, Resource.ValiddtpBillingTo);
            }
            else
            {
                errorProvider.SetError(dtpBillingTo, "");
            }
        }

        private void ResponsiveInvoiceForm_Resize(object sender, EventArgs e)
        {
            // The tab control is kept 20 pixels smaller than the form's outer width and height on
            // every resize.
            tabControl.Width = this.Width - 20;
            tabControl.Height = this.Height - 20;
        }

        private void btnOptBillingData_Click(object sender, EventArgs e)
        {
            // Shows or hides the optional billing group on each click.
            grpOptionalBillData.Visible = !grpOptionalBillData.Visible;
        }

        private void btnOptBillerContact_Click(object sender, EventArgs e)
        {
            grpBillerContact.Visible = !grpBillerContact.Visible;
        }

        private void cmbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is taken to be the debit entry, the first one added in loadMethodOfPayments.
            // Any other index shows the transfer fields instead, so exactly one SEPA group is
            // visible at a time.
            if(cmbPaymentMethod.SelectedIndex == 0)
            {
                grpSepaDebit.Visible = true;
                grpSepaTransfer.Visible = false;
            }
            else
            {
                grpSepaDebit.Visible = false;
                grpSepaTransfer.Visible = true;
            }
        }

        private void loadMethodOfPayments()
        {
            // Keys are payment codes and values are localized labels. Through the BindingSource
            // each pair becomes a row, with Value displayed and Key returned as SelectedValue.
            // Index-based checks elsewhere rely on this listing order.
            Dictionary<int, string> methodOfPayments = new Dictionary<int, string>();
            methodOfPayments.Add(59, Resource.PaymentDebit);
            methodOfPayments.Add(58, Resource.PaymentTransfer);
            cmbPaymentMethod.DataSource = new BindingSource(methodOfPayments, null);
            cmbPaymentMethod.DisplayMember = "Value";
            cmbPaymentMethod.ValueMember = "Key";
        }

        private void loadInvoiceTypes()
        {
            Dictionary<int, string> invoiceTypes = new Dictionary<int, string>();
            invoiceTypes.Add(380, Resource.InvType380);
            invoiceTypes.Add(326, Resource.InvType326);
            invoiceTypes.Add(384, Resource.InvType384);
            invoiceTypes.Add(389, Resource.InvType389);
            invoiceTypes.Add(875, Resource.InvType875);
            invoiceTypes.Add(876, Resource.InvType876);
            invoiceTypes.Add(877, Resource.InvType877);
            // Same binding pattern as the payment list: the numeric code becomes
            // cmbInvoiceType.SelectedValue and the label is what the user sees. Adding a duplicate
            // key would throw at Add.
            cmbInvoiceType.DataSource = new BindingSource(invoiceTypes, null);
            cmbInvoiceType.DisplayMember = "Value";
            cmbInvoiceType.ValueMember = "Key";
        }

        /// <summary>
        /// Clears any earlier line-item error, then builds one line-item control paired with one
        /// calculation entry.
        /// </summary>
        private void btnAddInvoiceItem_Click(object sender, EventArgs e)
        {
            lblErrLineItem.Text = "";
            lblErrLineItem.Visible = false;
            xRechnungItemCalcModel xRechnungItem = new xRechnungItemCalcModel();
            // A fresh Guid gives every entry a distinct Id, even for items with identical content.
            xRechnungItem.Id = Guid.NewGuid();
            var invoiceItemControl = new eQLineItemControl();
            invoiceItemControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            invoiceItemControl.AutoSize = true;
            invoiceItemControl.Location = new System.Drawing.Point(6, invoicePointY);
            invoiceItemControl.Name = "InvoiceItemControl";
            invoiceItemControl.Size = new System.Drawing.Size(625, 38);
            invoiceItemControl.TabIndex = 10;
            // Tag holds the same object that goes into Items, so code reading a control's Tag
            // works on that entry in the model.
            invoiceItemControl.Tag = xRechnungItem;
            flowLayoutPanelInvoice.Controls.Add(invoiceItemControl);
            ((ComboBox)invoiceItemControl.Controls.Find("cmbVAT", true)[0]).SelectedIndex = 0;
           // invoicePointY grows by 350 for each added item and is used as the vertical Location
           // of the next control.
           invoicePointY += 350;
            // The entry joins Items after its control is on the panel and its VAT combo box has
            // been set to the first index.
            xRechnungCalcModel.Items.Add(xRechnungItem);
        }

        private void btnAddDiscount_Click(object sender, EventArgs e)
        {
            // Mirrors btnAddInvoiceItem_Click for discounts, with its own Guid, Tag link and
            // discountPointY offset of 150 per control.
            xRechnungDiscountCalcModel xRechnungDiscount = new xRechnungDiscountCalcModel();
            xRechnungDiscount.Id = Guid.NewGuid();
            var discountControl = new DiscountControl();
            discountControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            discountControl.AutoSize = true;
            discountControl.Location = new System.Drawing.Point(6, discountPointY);
            discountControl.Name = "DiscountControl";
            discountControl.Size = new System.Drawing.Size(625, 38);
            discountControl.TabIndex = 10;
            discountControl.Tag = xRechnungDiscount;
            flowLayoutPanelDiscount.Controls.Add(discountControl);
            discountPointY += 150;
            // The discount is added to Discounts before its fields are filled. Its base amount
            // then starts as the current TotalSum formatted "N2", which always has two decimals
            // and uses the current culture's separators; for example, 1234.5 becomes "1.234,50"
            // under a German culture.
            xRechnungCalcModel.Discounts.Add(xRechnungDiscount);
            ((TextBox)discountControl.Controls.Find("txtDiscbasicamtNET", true)[0]).Text = xRechnungCalcModel.TotalSum.ToString("N2");
            ((ComboBox)discountControl.Controls.Find("cmbDiscVAT", true)[0]).SelectedIndex = 0;
        }
    }
}
