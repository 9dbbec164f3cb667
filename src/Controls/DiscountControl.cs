/*
 * A user control that edits one invoice discount, whose model object is stored in its Tag. Changes
 * to the basic amount, percentage or VAT choice run CalculateDiscountPrice, which writes the base,
 * percentage, net discount and VAT into that model and then asks the hosting ResponsiveInvoiceForm
 * to recalculate the invoice. Tag must be set, and the control must sit inside that form, before
 * any edit fires. The delete button removes the model from the form's discount list, moves sibling
 * line item controls up, and disposes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using talvaVex.BRIDENIX.xRechnung.Forms;
using talvaVex.BRIDENIX.xRechnung.Resources;
using talvaVex.BRIDENIX.xRechnung.Model;
using talvaVex.BRIDENIX.xRechnung.Core.Utilities;

namespace talvaVex.BRIDENIX.xRechnung.Controls
{
    public partial class DiscountControl : UserControl
    {
        /// <summary>
        /// Taken from the thread culture once, in the constructor; later culture changes do not
        /// reach the parsing below.
        /// </summary>
        private NumberFormatInfo numberFormat;
        private NumberStyles numberStyles;

        public DiscountControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the designer's texts.
            assignResource();
            numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
            numberStyles = NumberStyles.Number;
        }

        private void chkChangeBasicAmt_CheckedChanged(object sender, EventArgs e)
        {
            // The basic amount is editable only while the box is checked; its KeyPress filter
            // applies only in that state too.
            txtDiscbasicamtNET.ReadOnly = !chkChangeBasicAmt.Checked;
        }

        private void txtDiscPercentage_TextChanged(object sender, EventArgs e)
        {
            if (txtDiscbasicamtNET.Text.Length <= 0 || txtDiscPercentage.Text.Length <= 0)
            {
                txtDiscAmountNET.Clear();
            }
            CalculateDiscountPrice();
        }

        public void CalculateDiscountPrice()
        {
            // The cast assumes Tag holds the discount model; the model is updated in place.
            var discount = (xRechnungDiscountCalcModel)this.Tag;

            // The TryParse checks and the parses below both use the current culture's default
            // styles, so text that passes here parses below.
            if (txtDiscbasicamtNET.Text.Length > 0 && decimal.TryParse(txtDiscbasicamtNET.Text, out _)
                && txtDiscPercentage.Text.Length > 0 &&
                decimal.TryParse(txtDiscPercentage.Text, out _))
            {
                var basicAmount = Decimal.Parse(txtDiscbasicamtNET.Text, numberStyles,
                    numberFormat);
                var percentage = Decimal.Parse(txtDiscPercentage.Text, numberStyles,
                    numberFormat);
                // Rounds to cents with midpoint away from zero, e.g. 1234.50 at 3 gives 37.035,
                // stored as 37.04.
                var netAmount = Math.Round(basicAmount * percentage / 100, 2, MidpointRounding.AwayFromZero);

                discount.BaseAmount = basicAmount;
                discount.Percentage = percentage;
                txtDiscAmountNET.Text = netAmount.ToString("n2");
                discount.TotalNet = netAmount;

                if (cmbDiscVAT.SelectedItem != null)
                {
                    // The VAT amount is not rounded, e.g. 37.04 at 19 gives 7.0376. With no VAT
                    // item selected, VAT and VATAmount keep their earlier values.
                    int vat = Convert.ToInt16(cmbDiscVAT.SelectedItem.ToString());
                    discount.VAT = vat;
                    discount.VATAmount = netAmount * ((decimal)vat / 100);
                }
            }
            else
            {
                // Only the totals are zeroed; BaseAmount, Percentage and VAT keep their last
                // values. Both branches end by recalculating the invoice.
                txtDiscAmountNET.Clear();
                discount.TotalNet = decimal.Zero;
                discount.VATAmount = decimal.Zero;
            }

            (Parent.TopLevelControl as ResponsiveInvoiceForm).CalculateInvoice();
        }

        private void txtDiscbasicamtNET_TextChanged(object sender, EventArgs e)
        {
            // Runs only when both fields have text, so clearing the basic amount leaves the
            // model's totals as they were.
            if (txtDiscbasicamtNET.Text.Length > 0 && txtDiscPercentage.Text.Length > 0)
            {
                CalculateDiscountPrice();
            }
        }

        private void cmbDiscVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtDiscbasicamtNET.Text.Length > 0 && txtDiscPercentage.Text.Length > 0)
            {
                CalculateDiscountPrice();
            }
        }

        private void DiscountControl_Load(object sender, EventArgs e)
        {

        }

        private void assignResource()
        {
            lblDiscbasicamtNET.Text = Resource.lblDiscbasicamtNET;
            chkChangeBasicAmt.Text = Resource.chkChangeBasicAmt;
            lblDiscPercentage.Text = Resource.lblDiscPercentage;
            lblDiscAmountNET.Text = Resource.lblDiscAmountNET;
            lblDiscReason.Text = Resource.lblDiscReason;
            lblDiscVAT.Text = Resource.lblDiscVAT;
            btnDeleteDiscount.Text = Resource.btnDeleteDiscount;

            toolTipDisc.SetToolTip(btnInfoDiscbasicamtNET, Resource.InfoDiscbasicamtNET);
            toolTipDisc.SetToolTip(btnInfoChangeAmt, Resource.InfoChangeAmt);
            toolTipDisc.SetToolTip(btnInfoDiscPerc, Resource.InfoDiscPerc);
            toolTipDisc.SetToolTip(btnInfoDiscReason, Resource.InfoDiscReason);
            toolTipDisc.SetToolTip(btnInfoDiscVAT, Resource.InfoDiscVAT);
        }

        private void btnDeleteDiscount_Click(object sender, EventArgs e)
        {
            var myDiscount = (xRechnungDiscountCalcModel)this.Tag;
            var myForm = this.Parent.TopLevelControl as ResponsiveInvoiceForm;

            // Removal comes before CalculateInvoice so the new totals leave this discount out.
            myForm.GetxRechnung().Discounts.Remove(myDiscount);
            myForm.CalculateInvoice();


            // Every line item control on the same parent moves up 350 pixels, and its x is set to
            // 6.
            foreach (var subDiscount in this.Parent.Controls)
            {
                if (subDiscount is eQLineItemControl)
                {
                    ((eQLineItemControl)subDiscount).Location = new System.Drawing.Point(6, ((eQLineItemControl)subDiscount).Location.Y - 350);
                }
            }

            // The control is detached from its parent before being disposed.
            this.Parent.Controls.Remove(this);
            this.Dispose();
        }

        private void txtDiscPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, comma, period and backspace get through; any other key press is
            // swallowed. Both separators pass whatever the culture is.
            if ((",.0123456789" + (char)Keys.Back).IndexOf(e.KeyChar) == -1)
                e.Handled = true;
        }

        private void txtDiscbasicamtNET_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (chkChangeBasicAmt.Checked)
            {
                if ((",.0123456789" + (char)Keys.Back).IndexOf(e.KeyChar) == -1)
                    e.Handled = true;
            }
        }
    }
}
