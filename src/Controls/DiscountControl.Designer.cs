namespace talvaVex.BRIDENIX.xRechnung.Controls
{
    partial class DiscountControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountControl));
            grpItemDiscount = new GroupBox();
            btnInfoChangeAmt = new Button();
            btnInfoDiscVAT = new Button();
            btnInfoDiscReason = new Button();
            btnInfoDiscPerc = new Button();
            btnInfoDiscbasicamtNET = new Button();
            btnDeleteDiscount = new Core.Utilities.RoundedButton();
            chkChangeBasicAmt = new CheckBox();
            lblDiscPercentage = new Label();
            textBox6 = new TextBox();
            txtDiscPercentage = new TextBox();
            lblDiscAmountNET = new Label();
            textBox1 = new TextBox();
            txtDiscAmountNET = new TextBox();
            lblDiscVAT = new Label();
            textBox4 = new TextBox();
            cmbDiscVAT = new ComboBox();
            lblDiscReason = new Label();
            textBox5 = new TextBox();
            txtDiscReason = new TextBox();
            lblDiscbasicamtNET = new Label();
            textBox3 = new TextBox();
            txtDiscbasicamtNET = new TextBox();
            toolTipDisc = new ToolTip(components);
            grpItemDiscount.SuspendLayout();
            SuspendLayout();
            // 
            // grpItemDiscount
            // 
            grpItemDiscount.Controls.Add(btnInfoChangeAmt);
            grpItemDiscount.Controls.Add(btnInfoDiscVAT);
            grpItemDiscount.Controls.Add(btnInfoDiscReason);
            grpItemDiscount.Controls.Add(btnInfoDiscPerc);
            grpItemDiscount.Controls.Add(btnInfoDiscbasicamtNET);
            grpItemDiscount.Controls.Add(btnDeleteDiscount);
            grpItemDiscount.Controls.Add(chkChangeBasicAmt);
            grpItemDiscount.Controls.Add(lblDiscPercentage);
            grpItemDiscount.Controls.Add(textBox6);
            grpItemDiscount.Controls.Add(txtDiscPercentage);
            grpItemDiscount.Controls.Add(lblDiscAmountNET);
            grpItemDiscount.Controls.Add(textBox1);
            grpItemDiscount.Controls.Add(txtDiscAmountNET);
            grpItemDiscount.Controls.Add(lblDiscVAT);
            grpItemDiscount.Controls.Add(textBox4);
            grpItemDiscount.Controls.Add(cmbDiscVAT);
            grpItemDiscount.Controls.Add(lblDiscReason);
            grpItemDiscount.Controls.Add(textBox5);
            grpItemDiscount.Controls.Add(txtDiscReason);
            grpItemDiscount.Controls.Add(lblDiscbasicamtNET);
            grpItemDiscount.Controls.Add(textBox3);
            grpItemDiscount.Controls.Add(txtDiscbasicamtNET);
            grpItemDiscount.Location = new Point(0, 0);
            grpItemDiscount.Name = "grpItemDiscount";
            grpItemDiscount.Size = new Size(890, 175);
            grpItemDiscount.TabIndex = 0;
            grpItemDiscount.TabStop = false;
            // 
            // btnInfoChangeAmt
            // 
            btnInfoChangeAmt.BackColor = Color.FromArgb(237, 246, 255);
            btnInfoChangeAmt.FlatStyle = FlatStyle.Flat;
            btnInfoChangeAmt.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnInfoChangeAmt.ImeMode = ImeMode.NoControl;
            btnInfoChangeAmt.Location = new Point(373, 36);
            btnInfoChangeAmt.Name = "btnInfoChangeAmt";
            btnInfoChangeAmt.Size = new Size(22, 19);
            btnInfoChangeAmt.TabIndex = 166;
            btnInfoChangeAmt.TabStop = false;
            btnInfoChangeAmt.Text = "i";
            toolTipDisc.SetToolTip(btnInfoChangeAmt, "Activate this checkbox if you want to use your own basic amount instead of the net total of all invoice items.");
            btnInfoChangeAmt.UseVisualStyleBackColor = false;
            // 
            // btnInfoDiscVAT
            // 
            btnInfoDiscVAT.BackColor = Color.FromArgb(237, 246, 255);
            btnInfoDiscVAT.FlatStyle = FlatStyle.Flat;
            btnInfoDiscVAT.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnInfoDiscVAT.ImeMode = ImeMode.NoControl;
            btnInfoDiscVAT.Location = new Point(852, 94);
            btnInfoDiscVAT.Name = "btnInfoDiscVAT";
            btnInfoDiscVAT.Size = new Size(22, 23);
            btnInfoDiscVAT.TabIndex = 165;
            btnInfoDiscVAT.TabStop = false;
            btnInfoDiscVAT.Text = "i";
            toolTipDisc.SetToolTip(btnInfoDiscVAT, resources.GetString("btnInfoDiscVAT.ToolTip"));
            btnInfoDiscVAT.UseVisualStyleBackColor = false;
            // 
            // btnInfoDiscReason
            // 
            btnInfoDiscReason.BackColor = Color.FromArgb(237, 246, 255);
            btnInfoDiscReason.FlatStyle = FlatStyle.Flat;
            btnInfoDiscReason.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnInfoDiscReason.ImeMode = ImeMode.NoControl;
            btnInfoDiscReason.Location = new Point(630, 94);
            btnInfoDiscReason.Name = "btnInfoDiscReason";
            btnInfoDiscReason.Size = new Size(22, 23);
            btnInfoDiscReason.TabIndex = 164;
            btnInfoDiscReason.TabStop = false;
            btnInfoDiscReason.Text = "i";
            toolTipDisc.SetToolTip(btnInfoDiscReason, "The reason for the discount stated in text form.");
            btnInfoDiscReason.UseVisualStyleBackColor = false;
            // 
            // btnInfoDiscPerc
            // 
            btnInfoDiscPerc.BackColor = Color.FromArgb(237, 246, 255);
            btnInfoDiscPerc.FlatStyle = FlatStyle.Flat;
            btnInfoDiscPerc.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnInfoDiscPerc.ImeMode = ImeMode.NoControl;
            btnInfoDiscPerc.Location = new Point(630, 35);
            btnInfoDiscPerc.Name = "btnInfoDiscPerc";
            btnInfoDiscPerc.Size = new Size(22, 23);
            btnInfoDiscPerc.TabIndex = 163;
            btnInfoDiscPerc.TabStop = false;
            btnInfoDiscPerc.Text = "i";
            btnInfoDiscPerc.UseVisualStyleBackColor = false;
            // 
            // btnInfoDiscbasicamtNET
            // 
            btnInfoDiscbasicamtNET.BackColor = Color.FromArgb(237, 246, 255);
            btnInfoDiscbasicamtNET.FlatStyle = FlatStyle.Flat;
            btnInfoDiscbasicamtNET.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnInfoDiscbasicamtNET.ImeMode = ImeMode.NoControl;
            btnInfoDiscbasicamtNET.Location = new Point(174, 35);
            btnInfoDiscbasicamtNET.Name = "btnInfoDiscbasicamtNET";
            btnInfoDiscbasicamtNET.Size = new Size(22, 23);
            btnInfoDiscbasicamtNET.TabIndex = 162;
            btnInfoDiscbasicamtNET.TabStop = false;
            btnInfoDiscbasicamtNET.Text = "i";
            toolTipDisc.SetToolTip(btnInfoDiscbasicamtNET, "The basic amount is used together with the discount percentage (BT-94), ");
            btnInfoDiscbasicamtNET.UseVisualStyleBackColor = false;
            // 
            // btnDeleteDiscount
            // 
            btnDeleteDiscount.BackColor = Color.FromArgb(57, 150, 246);
            btnDeleteDiscount.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnDeleteDiscount.FlatAppearance.BorderSize = 0;
            btnDeleteDiscount.FlatStyle = FlatStyle.Flat;
            btnDeleteDiscount.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnDeleteDiscount.ForeColor = Color.White;
            btnDeleteDiscount.Location = new Point(6, 132);
            btnDeleteDiscount.Margin = new Padding(2);
            btnDeleteDiscount.Name = "btnDeleteDiscount";
            btnDeleteDiscount.Size = new Size(168, 35);
            btnDeleteDiscount.TabIndex = 7;
            btnDeleteDiscount.Text = "Delete Discount";
            btnDeleteDiscount.UseVisualStyleBackColor = false;
            btnDeleteDiscount.Click += btnDeleteDiscount_Click;
            // 
            // chkChangeBasicAmt
            // 
            chkChangeBasicAmt.AutoSize = true;
            chkChangeBasicAmt.BackColor = SystemColors.Control;
            chkChangeBasicAmt.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            chkChangeBasicAmt.Location = new Point(227, 36);
            chkChangeBasicAmt.Name = "chkChangeBasicAmt";
            chkChangeBasicAmt.Size = new Size(146, 19);
            chkChangeBasicAmt.TabIndex = 2;
            chkChangeBasicAmt.Text = "Change Basic Amount";
            chkChangeBasicAmt.UseVisualStyleBackColor = false;
            chkChangeBasicAmt.CheckedChanged += chkChangeBasicAmt_CheckedChanged;
            // 
            // lblDiscPercentage
            // 
            lblDiscPercentage.AutoSize = true;
            lblDiscPercentage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDiscPercentage.ImeMode = ImeMode.NoControl;
            lblDiscPercentage.Location = new Point(462, 17);
            lblDiscPercentage.Name = "lblDiscPercentage";
            lblDiscPercentage.Size = new Size(71, 15);
            lblDiscPercentage.TabIndex = 161;
            lblDiscPercentage.Text = "Percentage";
            // 
            // textBox6
            // 
            textBox6.BackColor = Color.FromArgb(237, 246, 255);
            textBox6.BorderStyle = BorderStyle.FixedSingle;
            textBox6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox6.Location = new Point(462, 35);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new Size(54, 23);
            textBox6.TabIndex = 160;
            textBox6.TabStop = false;
            textBox6.Text = "BT-94*";
            // 
            // txtDiscPercentage
            // 
            txtDiscPercentage.BorderStyle = BorderStyle.FixedSingle;
            txtDiscPercentage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDiscPercentage.Location = new Point(515, 35);
            txtDiscPercentage.Name = "txtDiscPercentage";
            txtDiscPercentage.Size = new Size(115, 23);
            txtDiscPercentage.TabIndex = 3;
            txtDiscPercentage.TextChanged += txtDiscPercentage_TextChanged;
            txtDiscPercentage.KeyPress += txtDiscPercentage_KeyPress;
            // 
            // lblDiscAmountNET
            // 
            lblDiscAmountNET.AutoSize = true;
            lblDiscAmountNET.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDiscAmountNET.ImeMode = ImeMode.NoControl;
            lblDiscAmountNET.Location = new Point(684, 17);
            lblDiscAmountNET.Name = "lblDiscAmountNET";
            lblDiscAmountNET.Size = new Size(137, 15);
            lblDiscAmountNET.TabIndex = 158;
            lblDiscAmountNET.Text = "Discount Amount (NET)";
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(237, 246, 255);
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox1.Location = new Point(684, 35);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(54, 23);
            textBox1.TabIndex = 157;
            textBox1.TabStop = false;
            textBox1.Text = "BT-92*";
            // 
            // txtDiscAmountNET
            // 
            txtDiscAmountNET.BorderStyle = BorderStyle.FixedSingle;
            txtDiscAmountNET.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDiscAmountNET.Location = new Point(737, 35);
            txtDiscAmountNET.Name = "txtDiscAmountNET";
            txtDiscAmountNET.ReadOnly = true;
            txtDiscAmountNET.Size = new Size(115, 23);
            txtDiscAmountNET.TabIndex = 156;
            txtDiscAmountNET.TabStop = false;
            // 
            // lblDiscVAT
            // 
            lblDiscVAT.AutoSize = true;
            lblDiscVAT.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDiscVAT.ImeMode = ImeMode.NoControl;
            lblDiscVAT.Location = new Point(686, 76);
            lblDiscVAT.Name = "lblDiscVAT";
            lblDiscVAT.Size = new Size(98, 15);
            lblDiscVAT.TabIndex = 155;
            lblDiscVAT.Text = "Applicable VAT%";
            // 
            // textBox4
            // 
            textBox4.BackColor = Color.FromArgb(237, 246, 255);
            textBox4.BorderStyle = BorderStyle.FixedSingle;
            textBox4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox4.Location = new Point(684, 94);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(54, 23);
            textBox4.TabIndex = 154;
            textBox4.TabStop = false;
            textBox4.Text = "BT-96*";
            // 
            // cmbDiscVAT
            // 
            cmbDiscVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDiscVAT.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            cmbDiscVAT.FormattingEnabled = true;
            cmbDiscVAT.Items.AddRange(new object[] { "19", "7", "0" });
            cmbDiscVAT.Location = new Point(737, 94);
            cmbDiscVAT.Name = "cmbDiscVAT";
            cmbDiscVAT.Size = new Size(115, 23);
            cmbDiscVAT.TabIndex = 6;
            cmbDiscVAT.SelectedIndexChanged += cmbDiscVAT_SelectedIndexChanged;
            // 
            // lblDiscReason
            // 
            lblDiscReason.AutoSize = true;
            lblDiscReason.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDiscReason.ImeMode = ImeMode.NoControl;
            lblDiscReason.Location = new Point(6, 76);
            lblDiscReason.Name = "lblDiscReason";
            lblDiscReason.Size = new Size(119, 15);
            lblDiscReason.TabIndex = 152;
            lblDiscReason.Text = "Reason for Discount";
            // 
            // textBox5
            // 
            textBox5.BackColor = Color.FromArgb(237, 246, 255);
            textBox5.BorderStyle = BorderStyle.FixedSingle;
            textBox5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox5.Location = new Point(6, 94);
            textBox5.Name = "textBox5";
            textBox5.ReadOnly = true;
            textBox5.Size = new Size(55, 23);
            textBox5.TabIndex = 151;
            textBox5.TabStop = false;
            textBox5.Text = "BT-97*";
            // 
            // txtDiscReason
            // 
            txtDiscReason.BorderStyle = BorderStyle.FixedSingle;
            txtDiscReason.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDiscReason.Location = new Point(61, 94);
            txtDiscReason.Name = "txtDiscReason";
            txtDiscReason.Size = new Size(569, 23);
            txtDiscReason.TabIndex = 5;
            // 
            // lblDiscbasicamtNET
            // 
            lblDiscbasicamtNET.AutoSize = true;
            lblDiscbasicamtNET.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDiscbasicamtNET.ImeMode = ImeMode.NoControl;
            lblDiscbasicamtNET.Location = new Point(6, 17);
            lblDiscbasicamtNET.Name = "lblDiscbasicamtNET";
            lblDiscbasicamtNET.Size = new Size(165, 15);
            lblDiscbasicamtNET.TabIndex = 149;
            lblDiscbasicamtNET.Text = "Discount basic amount (NET)";
            // 
            // textBox3
            // 
            textBox3.BackColor = Color.FromArgb(237, 246, 255);
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox3.Location = new Point(6, 35);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new Size(54, 23);
            textBox3.TabIndex = 148;
            textBox3.TabStop = false;
            textBox3.Text = "BT-93*";
            // 
            // txtDiscbasicamtNET
            // 
            txtDiscbasicamtNET.BorderStyle = BorderStyle.FixedSingle;
            txtDiscbasicamtNET.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDiscbasicamtNET.Location = new Point(59, 35);
            txtDiscbasicamtNET.Name = "txtDiscbasicamtNET";
            txtDiscbasicamtNET.ReadOnly = true;
            txtDiscbasicamtNET.Size = new Size(115, 23);
            txtDiscbasicamtNET.TabIndex = 147;
            txtDiscbasicamtNET.TabStop = false;
            txtDiscbasicamtNET.TextChanged += txtDiscbasicamtNET_TextChanged;
            txtDiscbasicamtNET.KeyPress += txtDiscbasicamtNET_KeyPress;
            // 
            // DiscountControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpItemDiscount);
            Name = "DiscountControl";
            Size = new Size(893, 167);
            Load += DiscountControl_Load;
            grpItemDiscount.ResumeLayout(false);
            grpItemDiscount.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private GroupBox grpItemDiscount;
        private CheckBox chkChangeBasicAmt;
        private Label lblDiscPercentage;
        private TextBox textBox6;
        private TextBox txtDiscPercentage;
        private Label lblDiscAmountNET;
        private TextBox textBox1;
        private TextBox txtDiscAmountNET;
        private Label lblDiscVAT;
        private TextBox textBox4;
        private ComboBox cmbDiscVAT;
        private Label lblDiscReason;
        private TextBox textBox5;
        private TextBox txtDiscReason;
        private Label lblDiscbasicamtNET;
        private TextBox textBox3;
        private TextBox txtDiscbasicamtNET;
        private Button btnInfoDiscbasicamtNET;
        private Button btnInfoDiscReason;
        private Button btnInfoDiscPerc;
        private Button btnInfoDiscVAT;
        private ToolTip toolTipDisc;
        private Button btnInfoChangeAmt;
        private Core.Utilities.RoundedButton btnDeleteDiscount;
    }
}
