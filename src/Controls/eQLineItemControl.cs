/*
 * A user control that edits one invoice line: item number, designation, quantity, unit net price,
 * unit and VAT rate. It computes the line's net, VAT and gross amounts. The control's Tag holds
 * the line's xRechnungItemCalcModel, and each recalculation writes its results into that model.
 * After each recalculation it asks the top-level ResponsiveInvoiceForm to recalculate the whole
 * invoice. Handlers cast Tag and Parent without checks, so Tag must be set and the control must
 * sit inside that form before any text or VAT change fires.
 */
using talvaVex.BRIDENIX.xRechnung.Core.Utilities;
using talvaVex.BRIDENIX.xRechnung.Forms;
using talvaVex.BRIDENIX.xRechnung.Model;
using talvaVex.BRIDENIX.xRechnung.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace talvaVex.BRIDENIX.xRechnung.Controls
{
    public partial class eQLineItemControl : UserControl
	{
		/// <summary>
		/// Taken from the thread culture once, in the constructor; the parses in
		/// CalculateLineItemTotalPrice use this instance.
		/// </summary>
		NumberFormatInfo numberFormat;
		NumberStyles numberStyles;
		public eQLineItemControl()
		{
			InitializeComponent();
			loadCMBUnit();
            // Runs after InitializeComponent, so the localized texts replace the designer's
            // defaults.
            assignResource();
            numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
            numberStyles = NumberStyles.Number;
        }

        /// <summary>
        /// Removes the line's model from the invoice and recalculates the totals. It then shifts
        /// every eQLineItemControl in the parent, this one included, to x=6 and 350 pixels higher.
        /// Finally it removes and disposes itself.
        /// </summary>
        private void btnDeletePosition_Click(object sender, EventArgs e)
        {
            var item = (xRechnungItemCalcModel)Tag;
            var form = Parent.TopLevelControl as ResponsiveInvoiceForm;
            form.GetxRechnung().Items.Remove(item);
            form.CalculateInvoice();
            foreach (var ctrl in Parent.Controls)
            {
                if(ctrl is eQLineItemControl)
                {
                    ((eQLineItemControl)ctrl).Location = new Point(6, ((eQLineItemControl)ctrl).Location.Y - 350);
                }
            }
            // Removal follows the loop, so the loop still visits this control; Dispose then
            // releases it and its child controls.
            Parent.Controls.Remove(this);
            Dispose();
        }

        /// <summary>
        /// Clears the displayed totals when either field is empty, then always recalculates, so the
        /// model and invoice totals follow the edit.
        /// </summary>
        private void txtItemQuantity_TextChanged(object sender, EventArgs e)
        {
            if (txtItemQuantity.Text.Length <= 0 || txtUnitPriceNet.Text.Length <= 0)
            {
                txtTotPrice.Clear();
                txtTotalPriceGross.Clear();
            }
            CalculateLineItemTotalPrice();
        }

        /// <summary>
        /// Unlike the text handlers, a VAT change with an empty field leaves the displayed totals
        /// and model untouched.
        /// </summary>
        private void cmbVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtItemQuantity.Text.Length > 0 && txtUnitPriceNet.Text.Length>0)
            {
                CalculateLineItemTotalPrice();
            }
        }

        private void txtUnitPriceNet_TextChanged(object sender, EventArgs e)
        {
            if (txtItemQuantity.Text.Length <= 0 || txtUnitPriceNet.Text.Length <= 0)
            {
                txtTotPrice.Clear();
                txtTotalPriceGross.Clear();
            }
            CalculateLineItemTotalPrice();
        }

        /// <summary>
        /// Recomputes net, VAT and gross from the fields and stores them in the Tag model. For
        /// example, quantity 3 and unit price 12.50 at 19% give net 37.50 and VAT 7.125, stored as
        /// 7.13. Gross is 44.625, shown and stored as 44.63.
        /// </summary>
        public void CalculateLineItemTotalPrice()
        {
            var calc = (xRechnungItemCalcModel)Tag;
            // Copied on every call, even when the amounts can't be parsed.
            calc.ItemNumber = txtItemNo.Text;
            // The TryParse checks and the parses below both use the current culture's default
            // styles, so text that passes here parses below.
            if (txtItemQuantity.Text.Length > 0 && decimal.TryParse(txtItemQuantity.Text, out _) && txtUnitPriceNet.Text.Length > 0 && decimal.TryParse(txtUnitPriceNet.Text, out _))
            {
                var quantity = decimal.Parse(txtItemQuantity.Text, numberStyles, numberFormat);
                var unitpricenet = decimal.Parse(txtUnitPriceNet.Text, numberStyles, numberFormat);
                var totalnet = quantity * unitpricenet;
                // "n2" applies the current culture's decimal and group separators, e.g. 1234.5
                // shows as 1,234.50 in an English culture.
                txtTotPrice.Text = totalnet.ToString("n2");
                decimal vatamount = 0;
                if (cmbVAT.SelectedItem != null)
                {
                    // The items are the strings "19", "7" and "0", so this parse yields a whole
                    // percent.
                    calc.VAT = int.Parse(cmbVAT.SelectedItem.ToString());
                    vatamount = totalnet * ((decimal)calc.VAT / 100);
                }                    
                // Gross is rounded from the unrounded net plus VAT. At 19% on a net of 0.024,
                // gross is 0.03, while the rounded net and VAT are 0.02 and 0.00.
                var gross = Math.Round(totalnet + vatamount, 2, MidpointRounding.AwayFromZero);
                calc.VATAmount = Math.Round(vatamount, 2, MidpointRounding.AwayFromZero);
                txtTotalPriceGross.Text = gross.ToString("n2");
                calc.TotalPriceNet = Math.Round(totalnet, 2, MidpointRounding.AwayFromZero);
                calc.TotalPriceGross = Math.Round(gross, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Empty or unparsable input counts the line as zero, so invoice totals still
                // update, and the line's own amounts are cleared.
                txtTotPrice.Clear();
                txtTotalPriceGross.Clear();
                calc.TotalPriceNet = decimal.Zero;
                calc.TotalPriceGross = decimal.Zero;
                calc.VATAmount = decimal.Zero;
            }
            (Parent.TopLevelControl as ResponsiveInvoiceForm).CalculateInvoice();
        }

        /// <summary>
        /// Binds unit codes as ValueMember and localized names as DisplayMember, so SelectedValue
        /// yields the code. A repeated key would make Add throw.
        /// </summary>
        private void loadCMBUnit()
        {
            Dictionary<string, string> unitDictionary = new Dictionary<string, string>();
            unitDictionary.Add("C62", Resource.UnitC62);
            unitDictionary.Add("MIN", Resource.UnitMIN);
            unitDictionary.Add("HUR", Resource.UnitHUR);
            unitDictionary.Add("OT", Resource.UnitOT);
            unitDictionary.Add("RH", Resource.UnitRH);
            unitDictionary.Add("DAY", Resource.UnitDAY);
            unitDictionary.Add("E49", Resource.UnitE49);
            unitDictionary.Add("MON", Resource.UnitMON);
            unitDictionary.Add("QAN", Resource.UnitQAN);
            unitDictionary.Add("ANN", Resource.UnitANN);
            unitDictionary.Add("LTR", Resource.UnitLTR);
            unitDictionary.Add("MGM", Resource.UnitMGM);
            unitDictionary.Add("GRM", Resource.UnitGRM);
            unitDictionary.Add("KGM", Resource.UnitKGM);
            unitDictionary.Add("TNE", Resource.UnitTNE);
            unitDictionary.Add("MTQ", Resource.UnitMTQ);
            unitDictionary.Add("MTK", Resource.UnitMTK);
            unitDictionary.Add("KMK", Resource.UnitKMK);
            unitDictionary.Add("H18", Resource.UnitH18);
            unitDictionary.Add("MMT", Resource.UnitMMT);
            unitDictionary.Add("CMT", Resource.UnitCMT);
            unitDictionary.Add("MTR", Resource.UnitMTR);
            unitDictionary.Add("INH", Resource.UnitINH);
            unitDictionary.Add("KMT", Resource.UnitKMT);
            unitDictionary.Add("CMT1", Resource.UnitCMT1);
            unitDictionary.Add("ZP", Resource.UnitZP);
            cmbUnit.DataSource = new BindingSource(unitDictionary, null);
            cmbUnit.DisplayMember = "Value";
            cmbUnit.ValueMember = "Key";
        }

        private void assignResource()
        {
            lblItemno.Text = Resource.lblItemno;
            lblDesignation.Text = Resource.lblDesignation;
            lblQuantity.Text = Resource.lblQuantity;
            lblUnitpriceNet.Text = Resource.lblUnitpriceNet;
            lblTotPrice.Text = Resource.lblTotPrice;
            lblDescription.Text = Resource.lblDescription;
            lblUnit.Text = Resource.lblUnit;
            lblVAT.Text = Resource.lblVAT;
            lblTotalPriceGross.Text = Resource.lblTotalPriceGross;
            btnDeletePosition.Text = Resource.btnDeletePosition;
            txtDesignation.PlaceholderText = Resource.PHTDesignation;
        }

        /// <summary>
        /// Lets through only digits, backspace, comma and period, whatever the culture. Pasted text
        /// is not filtered here, and CalculateLineItemTotalPrice's TryParse decides what counts.
        /// </summary>
        private void txtItemQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!("0123456789\b,.".IndexOf(e.KeyChar) != -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the quantity field.
        /// </summary>
        private void txtUnitPriceNet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!("0123456789\b,.".IndexOf(e.KeyChar) != -1))
            {
                e.Handled = true;
            }
        }
    }
}
