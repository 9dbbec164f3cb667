namespace talvaVex.BRIDENIX.xRechnung.Controls
{
    partial class eQLineItemControl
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
            grpLineItem = new GroupBox();
            btnDeletePosition = new  Core.Utilities.RoundedButton();
            lblTotalPriceGross = new Label();
            txtTotalPriceGross = new TextBox();
            lblVAT = new Label();
            textBox4 = new TextBox();
            cmbVAT = new ComboBox();
            lblUnit = new Label();
            textBox6 = new TextBox();
            cmbUnit = new ComboBox();
            lblDescription = new Label();
            textBox5 = new TextBox();
            txtDescription = new TextBox();
            lblTotPrice = new Label();
            textBox3 = new TextBox();
            txtTotPrice = new TextBox();
            textBox1 = new TextBox();
            txtItemQuantity = new TextBox();
            lblUnitpriceNet = new Label();
            lblQuantity = new Label();
            lblDesignation = new Label();
            textBox76 = new TextBox();
            txtUnitPriceNet = new TextBox();
            textBox72 = new TextBox();
            txtDesignation = new TextBox();
            textBox70 = new TextBox();
            txtItemNo = new TextBox();
            lblItemno = new Label();
            grpLineItem.SuspendLayout();
            SuspendLayout();
            // 
            // grpLineItem
            // 
            grpLineItem.Controls.Add(btnDeletePosition);
            grpLineItem.Controls.Add(lblTotalPriceGross);
            grpLineItem.Controls.Add(txtTotalPriceGross);
            grpLineItem.Controls.Add(lblVAT);
            grpLineItem.Controls.Add(textBox4);
            grpLineItem.Controls.Add(cmbVAT);
            grpLineItem.Controls.Add(lblUnit);
            grpLineItem.Controls.Add(textBox6);
            grpLineItem.Controls.Add(cmbUnit);
            grpLineItem.Controls.Add(lblDescription);
            grpLineItem.Controls.Add(textBox5);
            grpLineItem.Controls.Add(txtDescription);
            grpLineItem.Controls.Add(lblTotPrice);
            grpLineItem.Controls.Add(textBox3);
            grpLineItem.Controls.Add(txtTotPrice);
            grpLineItem.Controls.Add(textBox1);
            grpLineItem.Controls.Add(txtItemQuantity);
            grpLineItem.Controls.Add(lblUnitpriceNet);
            grpLineItem.Controls.Add(lblQuantity);
            grpLineItem.Controls.Add(lblDesignation);
            grpLineItem.Controls.Add(textBox76);
            grpLineItem.Controls.Add(txtUnitPriceNet);
            grpLineItem.Controls.Add(textBox72);
            grpLineItem.Controls.Add(txtDesignation);
            grpLineItem.Controls.Add(textBox70);
            grpLineItem.Controls.Add(txtItemNo);
            grpLineItem.Controls.Add(lblItemno);
            grpLineItem.Font = new Font("Segoe UI", 9F);
            grpLineItem.Location = new Point(0, 0);
            grpLineItem.Name = "grpLineItem";
            grpLineItem.Size = new Size(1150, 156);
            grpLineItem.TabIndex = 0;
            grpLineItem.TabStop = false;
            // 
            // btnDeletePosition
            // 
            btnDeletePosition.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDeletePosition.BackColor = Color.FromArgb(57, 150, 246);
            btnDeletePosition.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnDeletePosition.FlatAppearance.BorderSize = 0;
            btnDeletePosition.FlatStyle = FlatStyle.Flat;
            btnDeletePosition.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnDeletePosition.ForeColor = Color.White;
            btnDeletePosition.ImeMode = ImeMode.NoControl;
            btnDeletePosition.Location = new Point(18, 113);
            btnDeletePosition.Name = "btnDeletePosition";
            btnDeletePosition.Size = new Size(168, 35);
            btnDeletePosition.TabIndex = 8;
            btnDeletePosition.Text = "Delete Position";
            btnDeletePosition.UseVisualStyleBackColor = false;
            btnDeletePosition.Click += btnDeletePosition_Click;
            // 
            // lblTotalPriceGross
            // 
            lblTotalPriceGross.AutoSize = true;
            lblTotalPriceGross.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblTotalPriceGross.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalPriceGross.ImeMode = ImeMode.NoControl;
            lblTotalPriceGross.Location = new Point(987, 65);
            lblTotalPriceGross.Name = "lblTotalPriceGross";
            lblTotalPriceGross.Size = new Size(107, 15);
            lblTotalPriceGross.TabIndex = 149;
            lblTotalPriceGross.Text = "Total Price (Gross)";
            // 
            // txtTotalPriceGross
            // 
            txtTotalPriceGross.BorderStyle = BorderStyle.FixedSingle;
            txtTotalPriceGross.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtTotalPriceGross.Location = new Point(990, 83);
            txtTotalPriceGross.Name = "txtTotalPriceGross";
            txtTotalPriceGross.ReadOnly = true;
            txtTotalPriceGross.Size = new Size(122, 23);
            txtTotalPriceGross.TabIndex = 147;
            txtTotalPriceGross.TabStop = false;
            // 
            // lblVAT
            // 
            lblVAT.AutoSize = true;
            lblVAT.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblVAT.ForeColor = Color.FromArgb(30, 30, 30);
            lblVAT.ImeMode = ImeMode.NoControl;
            lblVAT.Location = new Point(817, 65);
            lblVAT.Name = "lblVAT";
            lblVAT.Size = new Size(38, 15);
            lblVAT.TabIndex = 146;
            lblVAT.Text = "VAT%";
            // 
            // textBox4
            // 
            textBox4.BackColor = Color.FromArgb(237, 246, 255);
            textBox4.BorderStyle = BorderStyle.FixedSingle;
            textBox4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox4.ForeColor = Color.FromArgb(30, 30, 30);
            textBox4.Location = new Point(817, 83);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(54, 23);
            textBox4.TabIndex = 145;
            textBox4.TabStop = false;
            textBox4.Text = "BT-152";
            // 
            // cmbVAT
            // 
            cmbVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbVAT.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            cmbVAT.FormattingEnabled = true;
            cmbVAT.Items.AddRange(new object[] { "19", "7", "0" });
            cmbVAT.Location = new Point(871, 83);
            cmbVAT.Name = "cmbVAT";
            cmbVAT.Size = new Size(110, 23);
            cmbVAT.TabIndex = 8;
            cmbVAT.SelectedIndexChanged += cmbVAT_SelectedIndexChanged;
            // 
            // lblUnit
            // 
            lblUnit.AutoSize = true;
            lblUnit.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblUnit.ForeColor = Color.FromArgb(30, 30, 30);
            lblUnit.ImeMode = ImeMode.NoControl;
            lblUnit.Location = new Point(631, 65);
            lblUnit.Name = "lblUnit";
            lblUnit.Size = new Size(31, 15);
            lblUnit.TabIndex = 143;
            lblUnit.Text = "Unit";
            // 
            // textBox6
            // 
            textBox6.BackColor = Color.FromArgb(237, 246, 255);
            textBox6.BorderStyle = BorderStyle.FixedSingle;
            textBox6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox6.ForeColor = Color.FromArgb(30, 30, 30);
            textBox6.Location = new Point(631, 83);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new Size(54, 23);
            textBox6.TabIndex = 142;
            textBox6.TabStop = false;
            textBox6.Text = "BT-130";
            // 
            // cmbUnit
            // 
            cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUnit.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            cmbUnit.FormattingEnabled = true;
            cmbUnit.Location = new Point(684, 83);
            cmbUnit.Name = "cmbUnit";
            cmbUnit.Size = new Size(110, 23);
            cmbUnit.TabIndex = 7;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDescription.ForeColor = Color.FromArgb(30, 30, 30);
            lblDescription.ImeMode = ImeMode.NoControl;
            lblDescription.Location = new Point(18, 65);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(71, 15);
            lblDescription.TabIndex = 140;
            lblDescription.Text = "Description";
            // 
            // textBox5
            // 
            textBox5.BackColor = Color.FromArgb(237, 246, 255);
            textBox5.BorderStyle = BorderStyle.FixedSingle;
            textBox5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox5.ForeColor = Color.FromArgb(30, 30, 30);
            textBox5.Location = new Point(18, 83);
            textBox5.Name = "textBox5";
            textBox5.ReadOnly = true;
            textBox5.Size = new Size(55, 23);
            textBox5.TabIndex = 139;
            textBox5.TabStop = false;
            textBox5.Text = "BT-154";
            // 
            // txtDescription
            // 
            txtDescription.BorderStyle = BorderStyle.FixedSingle;
            txtDescription.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDescription.Location = new Point(73, 83);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(500, 23);
            txtDescription.TabIndex = 6;
            // 
            // lblTotPrice
            // 
            lblTotPrice.AutoSize = true;
            lblTotPrice.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblTotPrice.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotPrice.ImeMode = ImeMode.NoControl;
            lblTotPrice.Location = new Point(817, 21);
            lblTotPrice.Name = "lblTotPrice";
            lblTotPrice.Size = new Size(98, 15);
            lblTotPrice.TabIndex = 137;
            lblTotPrice.Text = "Total Price (NET)";
            // 
            // textBox3
            // 
            textBox3.BackColor = Color.FromArgb(237, 246, 255);
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox3.ForeColor = Color.FromArgb(30, 30, 30);
            textBox3.Location = new Point(817, 39);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new Size(54, 23);
            textBox3.TabIndex = 136;
            textBox3.TabStop = false;
            textBox3.Text = "BT-131*";
            // 
            // txtTotPrice
            // 
            txtTotPrice.BorderStyle = BorderStyle.FixedSingle;
            txtTotPrice.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtTotPrice.Location = new Point(870, 39);
            txtTotPrice.Name = "txtTotPrice";
            txtTotPrice.ReadOnly = true;
            txtTotPrice.Size = new Size(115, 23);
            txtTotPrice.TabIndex = 5;
            txtTotPrice.TabStop = false;
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(237, 246, 255);
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox1.ForeColor = Color.FromArgb(30, 30, 30);
            textBox1.Location = new Point(493, 39);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(55, 23);
            textBox1.TabIndex = 134;
            textBox1.TabStop = false;
            textBox1.Text = "BT-129*";
            // 
            // txtItemQuantity
            // 
            txtItemQuantity.BorderStyle = BorderStyle.FixedSingle;
            txtItemQuantity.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtItemQuantity.Location = new Point(547, 39);
            txtItemQuantity.Name = "txtItemQuantity";
            txtItemQuantity.Size = new Size(75, 23);
            txtItemQuantity.TabIndex = 3;
            txtItemQuantity.TextChanged += txtItemQuantity_TextChanged;
            txtItemQuantity.KeyPress += txtItemQuantity_KeyPress;
            // 
            // lblUnitpriceNet
            // 
            lblUnitpriceNet.AutoSize = true;
            lblUnitpriceNet.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblUnitpriceNet.ForeColor = Color.FromArgb(30, 30, 30);
            lblUnitpriceNet.ImeMode = ImeMode.NoControl;
            lblUnitpriceNet.Location = new Point(631, 21);
            lblUnitpriceNet.Name = "lblUnitpriceNet";
            lblUnitpriceNet.Size = new Size(95, 15);
            lblUnitpriceNet.TabIndex = 108;
            lblUnitpriceNet.Text = "Unit price (NET)";
            // 
            // lblQuantity
            // 
            lblQuantity.AutoSize = true;
            lblQuantity.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblQuantity.ForeColor = Color.FromArgb(30, 30, 30);
            lblQuantity.ImeMode = ImeMode.NoControl;
            lblQuantity.Location = new Point(493, 21);
            lblQuantity.Name = "lblQuantity";
            lblQuantity.Size = new Size(55, 15);
            lblQuantity.TabIndex = 107;
            lblQuantity.Text = "Quantity";
            // 
            // lblDesignation
            // 
            lblDesignation.AutoSize = true;
            lblDesignation.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblDesignation.ForeColor = Color.FromArgb(30, 30, 30);
            lblDesignation.ImeMode = ImeMode.NoControl;
            lblDesignation.Location = new Point(196, 21);
            lblDesignation.Name = "lblDesignation";
            lblDesignation.Size = new Size(73, 15);
            lblDesignation.TabIndex = 106;
            lblDesignation.Text = "Designation";
            // 
            // textBox76
            // 
            textBox76.BackColor = Color.FromArgb(237, 246, 255);
            textBox76.BorderStyle = BorderStyle.FixedSingle;
            textBox76.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox76.ForeColor = Color.FromArgb(30, 30, 30);
            textBox76.Location = new Point(631, 39);
            textBox76.Name = "textBox76";
            textBox76.ReadOnly = true;
            textBox76.Size = new Size(52, 23);
            textBox76.TabIndex = 105;
            textBox76.TabStop = false;
            textBox76.Text = "BT-146*";
            // 
            // txtUnitPriceNet
            // 
            txtUnitPriceNet.BorderStyle = BorderStyle.FixedSingle;
            txtUnitPriceNet.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtUnitPriceNet.Location = new Point(683, 39);
            txtUnitPriceNet.Name = "txtUnitPriceNet";
            txtUnitPriceNet.Size = new Size(115, 23);
            txtUnitPriceNet.TabIndex = 4;
            txtUnitPriceNet.TextChanged += txtUnitPriceNet_TextChanged;
            txtUnitPriceNet.KeyPress += txtUnitPriceNet_KeyPress;
            // 
            // textBox72
            // 
            textBox72.BackColor = Color.FromArgb(237, 246, 255);
            textBox72.BorderStyle = BorderStyle.FixedSingle;
            textBox72.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox72.ForeColor = Color.FromArgb(30, 30, 30);
            textBox72.Location = new Point(196, 39);
            textBox72.Name = "textBox72";
            textBox72.ReadOnly = true;
            textBox72.Size = new Size(55, 23);
            textBox72.TabIndex = 101;
            textBox72.TabStop = false;
            textBox72.Text = "BT-153*";
            // 
            // txtDesignation
            // 
            txtDesignation.BorderStyle = BorderStyle.FixedSingle;
            txtDesignation.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtDesignation.Location = new Point(251, 39);
            txtDesignation.Name = "txtDesignation";
            txtDesignation.PlaceholderText = "Product / Service";
            txtDesignation.Size = new Size(236, 23);
            txtDesignation.TabIndex = 2;
            // 
            // textBox70
            // 
            textBox70.BackColor = Color.FromArgb(237, 246, 255);
            textBox70.BorderStyle = BorderStyle.FixedSingle;
            textBox70.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            textBox70.ForeColor = Color.FromArgb(30, 30, 30);
            textBox70.Location = new Point(18, 39);
            textBox70.Name = "textBox70";
            textBox70.ReadOnly = true;
            textBox70.Size = new Size(54, 23);
            textBox70.TabIndex = 99;
            textBox70.TabStop = false;
            textBox70.Text = "BT-155";
            // 
            // txtItemNo
            // 
            txtItemNo.BorderStyle = BorderStyle.FixedSingle;
            txtItemNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            txtItemNo.Location = new Point(71, 39);
            txtItemNo.Name = "txtItemNo";
            txtItemNo.Size = new Size(115, 23);
            txtItemNo.TabIndex = 1;
            // 
            // lblItemno
            // 
            lblItemno.AutoSize = true;
            lblItemno.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblItemno.ForeColor = Color.FromArgb(30, 30, 30);
            lblItemno.ImeMode = ImeMode.NoControl;
            lblItemno.Location = new Point(18, 21);
            lblItemno.Name = "lblItemno";
            lblItemno.Size = new Size(66, 15);
            lblItemno.TabIndex = 97;
            lblItemno.Text = "Article No.";
            // 
            // eQLineItemControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpLineItem);
            Name = "eQLineItemControl";
            Size = new Size(1150, 159);
            grpLineItem.ResumeLayout(false);
            grpLineItem.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox grpLineItem;
        private Label lblUnitpriceNet;
        private Label lblQuantity;
        private Label lblDesignation;
        private TextBox textBox76;
        private TextBox txtUnitPriceNet;
        private TextBox textBox72;
        private TextBox txtDesignation;
        private TextBox textBox70;
        private TextBox txtItemNo;
        private Label lblItemno;
        private Label lblTotPrice;
        private TextBox textBox3;
        private TextBox txtTotPrice;
        private TextBox textBox1;
        private TextBox txtItemQuantity;
        private Label lblDescription;
        private TextBox textBox5;
        private TextBox txtDescription;
        private Label lblVAT;
        private TextBox textBox4;
        private ComboBox cmbVAT;
        private Label lblUnit;
        private TextBox textBox6;
        private ComboBox cmbUnit;
        private Label lblTotalPriceGross;
        private TextBox txtTotalPriceGross;
        private  Core.Utilities.RoundedButton btnDeletePosition;
    }
}
