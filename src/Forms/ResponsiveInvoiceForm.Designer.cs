namespace talvaVex.BRIDENIX.xRechnung.Forms
{
    partial class ResponsiveInvoiceForm
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResponsiveInvoiceForm));
            toolTip = new ToolTip(components);
            btninfoFrom = new Button();
            btninfoEnd = new Button();
            btninfoProjId = new Button();
            btninfoContract = new Button();
            btninfoOrdernumber = new Button();
            btninfoRemark = new Button();
            btnInfoSupNumber = new Button();
            btnInfoComRegNumber = new Button();
            btnInfoOthLegal = new Button();
            btnInfoTotalSum = new Button();
            btnInfoTotalDiscount = new Button();
            btnInfoTotalNet = new Button();
            btnInfoTotalVAT = new Button();
            btnInfoTotalGross = new Button();
            btnInfoInvAmountDue = new Button();
            btninfoPayment = new Button();
            btninfoIBAN1 = new Button();
            btninfoCreditorId = new Button();
            btninfoMandate = new Button();
            errorProvider = new ErrorProvider(components);
            tableLayoutPanelMain = new TableLayoutPanel();
            tabControl = new TabControl();
            tabBillingData = new TabPage();
            chkRouteId = new CheckBox();
            txtBT9 = new TextBox();
            txtBT10 = new TextBox();
            txtRouteId = new TextBox();
            dtpDueDate = new DateTimePicker();
            txtInvoiceNumber = new TextBox();
            txtBT72 = new TextBox();
            grpOptionalBillData = new GroupBox();
            lblBillFrom = new Label();
            txtBT22 = new TextBox();
            txtRemarks = new TextBox();
            lblRemark = new Label();
            txtBT13 = new TextBox();
            txtOrdernumber = new TextBox();
            lblOrdernumber = new Label();
            txtBT12 = new TextBox();
            txtBT11 = new TextBox();
            txtBT3 = new TextBox();
            txtBT74 = new TextBox();
            txtBT73 = new TextBox();
            txtContract = new TextBox();
            lblContract = new Label();
            cmbInvoiceType = new ComboBox();
            lblInvType = new Label();
            dtpBillingTo = new DateTimePicker();
            lblBillTo = new Label();
            dtpBillingFrom = new DateTimePicker();
            txtProjectId = new TextBox();
            lblProjId = new Label();
            txtBT2 = new TextBox();
            txtBT1 = new TextBox();
            btnOptBillingData = new Core.Utilities.RoundedButton();
            lblRouteId = new Label();
            dtpDeliveryDate = new DateTimePicker();
            lblDeliveryDate = new Label();
            lblDueDate = new Label();
            dtpInvDate = new DateTimePicker();
            lblInvDate = new Label();
            lblInvoiceNumber = new Label();
            tabInvRecp = new TabPage();
            cmbLand = new ComboBox();
            txtBT49 = new TextBox();
            txtBT55 = new TextBox();
            txtBT52 = new TextBox();
            txtBT53 = new TextBox();
            txtBT50 = new TextBox();
            txtBT44 = new TextBox();
            grpContactPerson = new GroupBox();
            textBox20 = new TextBox();
            textBox19 = new TextBox();
            textBox18 = new TextBox();
            lblContactDetail = new Label();
            txtEmailcontactperson = new TextBox();
            lblemailcontactperson = new Label();
            txtTelephoneNumber = new TextBox();
            lblTelephoneNumber = new Label();
            txtContact = new TextBox();
            lblContact = new Label();
            btnOptionalContactDetails = new Core.Utilities.RoundedButton();
            txtEmail = new TextBox();
            lblEmail = new Label();
            lblLand = new Label();
            txtZipcode = new TextBox();
            lblZipcode = new Label();
            txtStreet = new TextBox();
            lblStreet = new Label();
            txtPlace = new TextBox();
            lblPlace = new Label();
            txtInvRecipient = new TextBox();
            lblInvRecipient = new Label();
            lblAddress = new Label();
            tabInvIssuer = new TabPage();
            txtIssVATId = new MaskedTextBox();
            chkIssVATId = new CheckBox();
            btnOptBillerContact = new Core.Utilities.RoundedButton();
            grpBillerContact = new GroupBox();
            txtAccPayNumber = new TextBox();
            txtBT33 = new TextBox();
            txtBT30 = new TextBox();
            txtBT29 = new TextBox();
            txtOthLegalInformation = new TextBox();
            lblOthLegalInformation = new Label();
            txtCommRegNumber = new TextBox();
            lblCommRegNumber = new Label();
            lblAccPayNumber = new Label();
            textBox32 = new TextBox();
            textBox33 = new TextBox();
            textBox34 = new TextBox();
            txtBillTelephone = new TextBox();
            lblBillTelephone = new Label();
            txtBillEmail = new TextBox();
            lblBillEmail = new Label();
            txtBillContact = new TextBox();
            lblBillContact = new Label();
            lblIssContactInfo = new Label();
            textBox29 = new TextBox();
            txtIssInvTIN = new TextBox();
            lblIssInvTIN = new Label();
            txtBT31 = new TextBox();
            lblIssVATId = new Label();
            cmbIssLand = new ComboBox();
            txtBT40 = new TextBox();
            txtBT37 = new TextBox();
            txtBT38 = new TextBox();
            txtBT35 = new TextBox();
            lblIssLand = new Label();
            txtIssZipcode = new TextBox();
            lblIssZipcode = new Label();
            txtIssStreet = new TextBox();
            lblIssStreet = new Label();
            txtIssPlace = new TextBox();
            lblIssPlace = new Label();
            txtBT27 = new TextBox();
            txtInvoiceIssuer = new TextBox();
            lblNameInvIssuer = new Label();
            tabPayment = new TabPage();
            grpSepaDebit = new GroupBox();
            textBox44 = new TextBox();
            textBox45 = new TextBox();
            textBox46 = new TextBox();
            txtPayIBAN1 = new TextBox();
            lblPayIBAN1 = new Label();
            txtPayCreditorId = new TextBox();
            lblPayCreditorId = new Label();
            txtPayMandateRefNo = new TextBox();
            lblPayMandateRefNo = new Label();
            grpSepaTransfer = new GroupBox();
            txtPayTerms = new TextBox();
            textBox51 = new TextBox();
            lblPayTerms = new Label();
            textBox50 = new TextBox();
            txtPayUse = new TextBox();
            lblPayUse = new Label();
            textBox47 = new TextBox();
            textBox48 = new TextBox();
            textBox49 = new TextBox();
            txtPayBIC = new TextBox();
            lblPayBIC = new Label();
            txtPayIBAN2 = new TextBox();
            lblPayIBAN2 = new Label();
            txtPayAccountHolder = new TextBox();
            lblPayAccountHolder = new Label();
            groupBox2 = new GroupBox();
            cmbPaymentMethod = new ComboBox();
            textBox43 = new TextBox();
            lblPaymentMethod = new Label();
            tabInvoiceItem = new TabPage();
            tableLayoutPanelInvoice = new TableLayoutPanel();
            flowLayoutPanelInvoice = new FlowLayoutPanel();
            btnAddInvoiceItem = new Core.Utilities.RoundedButton();
            lblErrLineItem = new Label();
            tabDiscount = new TabPage();
            tableLayoutPanelDiscount = new TableLayoutPanel();
            btnAddDiscount = new Core.Utilities.RoundedButton();
            flowLayoutPanelDiscount = new FlowLayoutPanel();
            tabVATDetails = new TabPage();
            groupBox1 = new GroupBox();
            cmbVATCat0 = new ComboBox();
            cmbVATCat7 = new ComboBox();
            cmbVATCat19 = new ComboBox();
            lblAmtVAT0 = new Label();
            lblTotalNET0 = new Label();
            lblVATCat0 = new Label();
            textBox59 = new TextBox();
            txtAmtVAT0 = new TextBox();
            textBox63 = new TextBox();
            txtTotalNET0 = new TextBox();
            textBox66 = new TextBox();
            textBox68 = new TextBox();
            txtVAT0 = new TextBox();
            lblVAT0 = new Label();
            lblAmtVAT7 = new Label();
            lblTotalNET7 = new Label();
            lblVATCat7 = new Label();
            textBox58 = new TextBox();
            txtAmtVAT7 = new TextBox();
            textBox60 = new TextBox();
            txtTotalNET7 = new TextBox();
            textBox62 = new TextBox();
            textBox64 = new TextBox();
            txtVAT7 = new TextBox();
            lblVAT7 = new Label();
            lblAmtVAT19 = new Label();
            lblTotalNET19 = new Label();
            lblVATCat19 = new Label();
            textBox76 = new TextBox();
            txtAmtVAT19 = new TextBox();
            textBox74 = new TextBox();
            txtTotalNET19 = new TextBox();
            textBox72 = new TextBox();
            textBox70 = new TextBox();
            txtVAT19 = new TextBox();
            lblVAT19 = new Label();
            tabTotal = new TabPage();
            grpTotals = new GroupBox();
            textBox57 = new TextBox();
            txtInvAmountDue = new TextBox();
            lblInvAmountDue = new Label();
            textBox55 = new TextBox();
            txtAdvanceAmt = new TextBox();
            lblAdvanceAmt = new Label();
            textBox56 = new TextBox();
            txtTotalGross = new TextBox();
            lblTotalGross = new Label();
            textBox54 = new TextBox();
            txtTotalVAT = new TextBox();
            lblTotalVAT = new Label();
            textBox53 = new TextBox();
            txtTotalNet = new TextBox();
            lblTotalNet = new Label();
            textBox52 = new TextBox();
            txtTotalDiscount = new TextBox();
            lblTotalDiscount = new Label();
            textBox11 = new TextBox();
            txtTotalSum = new TextBox();
            lblTotalSum = new Label();
            labelInfo = new Label();
            btnPrev = new Button();
            btnNext = new Button();
            btnReset = new Core.Utilities.RoundedButton();
            labelVersion = new Label();
            btnImport = new Core.Utilities.RoundedButton();
            btnCreateXML = new Core.Utilities.RoundedButton();
            btnCreateZugferd = new Core.Utilities.RoundedButton();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            tabControl.SuspendLayout();
            tabBillingData.SuspendLayout();
            grpOptionalBillData.SuspendLayout();
            tabInvRecp.SuspendLayout();
            grpContactPerson.SuspendLayout();
            tabInvIssuer.SuspendLayout();
            grpBillerContact.SuspendLayout();
            tabPayment.SuspendLayout();
            grpSepaDebit.SuspendLayout();
            grpSepaTransfer.SuspendLayout();
            groupBox2.SuspendLayout();
            tabInvoiceItem.SuspendLayout();
            tableLayoutPanelInvoice.SuspendLayout();
            tabDiscount.SuspendLayout();
            tableLayoutPanelDiscount.SuspendLayout();
            tabVATDetails.SuspendLayout();
            groupBox1.SuspendLayout();
            tabTotal.SuspendLayout();
            grpTotals.SuspendLayout();
            SuspendLayout();
            // 
            // btninfoFrom
            // 
            btninfoFrom.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoFrom, "btninfoFrom");
            btninfoFrom.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoFrom.Name = "btninfoFrom";

            btninfoFrom.TabStop = false;
            toolTip.SetToolTip(btninfoFrom, resources.GetString("btninfoFrom.ToolTip"));
            btninfoFrom.UseVisualStyleBackColor = false;
            // 
            // btninfoEnd
            // 
            resources.ApplyResources(btninfoEnd, "btninfoEnd");
            btninfoEnd.BackColor = Color.FromArgb(237, 246, 255);

            btninfoEnd.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoEnd.Name = "btninfoEnd";

            btninfoEnd.TabStop = false;
            toolTip.SetToolTip(btninfoEnd, resources.GetString("btninfoEnd.ToolTip"));
            btninfoEnd.UseVisualStyleBackColor = false;
            // 
            // btninfoProjId
            // 
            resources.ApplyResources(btninfoProjId, "btninfoProjId");
            btninfoProjId.BackColor = Color.FromArgb(237, 246, 255);

            btninfoProjId.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoProjId.Name = "btninfoProjId";

            btninfoProjId.TabStop = false;
            toolTip.SetToolTip(btninfoProjId, resources.GetString("btninfoProjId.ToolTip"));
            btninfoProjId.UseVisualStyleBackColor = false;
            // 
            // btninfoContract
            // 
            btninfoContract.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoContract, "btninfoContract");
            btninfoContract.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoContract.Name = "btninfoContract";

            btninfoContract.TabStop = false;
            toolTip.SetToolTip(btninfoContract, resources.GetString("btninfoContract.ToolTip"));
            btninfoContract.UseVisualStyleBackColor = false;
            // 
            // btninfoOrdernumber
            // 
            resources.ApplyResources(btninfoOrdernumber, "btninfoOrdernumber");
            btninfoOrdernumber.BackColor = Color.FromArgb(237, 246, 255);
            btninfoOrdernumber.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoOrdernumber.Name = "btninfoOrdernumber";

            btninfoOrdernumber.TabStop = false;
            toolTip.SetToolTip(btninfoOrdernumber, resources.GetString("btninfoOrdernumber.ToolTip"));
            btninfoOrdernumber.UseVisualStyleBackColor = false;
            // 
            // btninfoRemark
            // 
            btninfoRemark.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoRemark, "btninfoRemark");
            btninfoRemark.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoRemark.Name = "btninfoRemark";

            btninfoRemark.TabStop = false;
            toolTip.SetToolTip(btninfoRemark, resources.GetString("btninfoRemark.ToolTip"));
            btninfoRemark.UseVisualStyleBackColor = false;
            // 
            // btnInfoSupNumber
            // 
            btnInfoSupNumber.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btnInfoSupNumber, "btnInfoSupNumber");
            btnInfoSupNumber.Name = "btnInfoSupNumber";

            btnInfoSupNumber.TabStop = false;
            toolTip.SetToolTip(btnInfoSupNumber, resources.GetString("btnInfoSupNumber.ToolTip"));
            btnInfoSupNumber.UseVisualStyleBackColor = false;
            // 
            // btnInfoComRegNumber
            // 
            btnInfoComRegNumber.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btnInfoComRegNumber, "btnInfoComRegNumber");
            btnInfoComRegNumber.Name = "btnInfoComRegNumber";

            btnInfoComRegNumber.TabStop = false;
            toolTip.SetToolTip(btnInfoComRegNumber, resources.GetString("btnInfoComRegNumber.ToolTip"));
            btnInfoComRegNumber.UseVisualStyleBackColor = false;
            // 
            // btnInfoOthLegal
            // 
            btnInfoOthLegal.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btnInfoOthLegal, "btnInfoOthLegal");
            btnInfoOthLegal.Name = "btnInfoOthLegal";
            btnInfoOthLegal.TabStop = false;
            toolTip.SetToolTip(btnInfoOthLegal, resources.GetString("btnInfoOthLegal.ToolTip"));
            btnInfoOthLegal.UseVisualStyleBackColor = false;
            // 
            // btnInfoTotalSum
            // 
            resources.ApplyResources(btnInfoTotalSum, "btnInfoTotalSum");
            btnInfoTotalSum.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoTotalSum.Name = "btnInfoTotalSum";
            btnInfoTotalSum.TabStop = false;
            toolTip.SetToolTip(btnInfoTotalSum, resources.GetString("btnInfoTotalSum.ToolTip"));
            btnInfoTotalSum.UseVisualStyleBackColor = false;
            // 
            // btnInfoTotalDiscount
            // 
            resources.ApplyResources(btnInfoTotalDiscount, "btnInfoTotalDiscount");
            btnInfoTotalDiscount.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoTotalDiscount.Name = "btnInfoTotalDiscount";
            btnInfoTotalDiscount.TabStop = false;
            toolTip.SetToolTip(btnInfoTotalDiscount, resources.GetString("btnInfoTotalDiscount.ToolTip"));
            btnInfoTotalDiscount.UseVisualStyleBackColor = false;
            // 
            // btnInfoTotalNet
            // 
            resources.ApplyResources(btnInfoTotalNet, "btnInfoTotalNet");
            btnInfoTotalNet.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoTotalNet.Name = "btnInfoTotalNet";
            btnInfoTotalNet.TabStop = false;
            toolTip.SetToolTip(btnInfoTotalNet, resources.GetString("btnInfoTotalNet.ToolTip"));
            btnInfoTotalNet.UseVisualStyleBackColor = false;
            // 
            // btnInfoTotalVAT
            // 
            resources.ApplyResources(btnInfoTotalVAT, "btnInfoTotalVAT");
            btnInfoTotalVAT.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoTotalVAT.Name = "btnInfoTotalVAT";
            btnInfoTotalVAT.TabStop = false;
            toolTip.SetToolTip(btnInfoTotalVAT, resources.GetString("btnInfoTotalVAT.ToolTip"));
            btnInfoTotalVAT.UseVisualStyleBackColor = false;
            // 
            // btnInfoTotalGross
            // 
            resources.ApplyResources(btnInfoTotalGross, "btnInfoTotalGross");
            btnInfoTotalGross.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoTotalGross.Name = "btnInfoTotalGross";
            btnInfoTotalGross.TabStop = false;
            toolTip.SetToolTip(btnInfoTotalGross, resources.GetString("btnInfoTotalGross.ToolTip"));
            btnInfoTotalGross.UseVisualStyleBackColor = false;
            // 
            // btnInfoInvAmountDue
            // 
            resources.ApplyResources(btnInfoInvAmountDue, "btnInfoInvAmountDue");
            btnInfoInvAmountDue.BackColor = Color.FromArgb(237, 246, 255);

            btnInfoInvAmountDue.Name = "btnInfoInvAmountDue";
            btnInfoInvAmountDue.TabStop = false;
            toolTip.SetToolTip(btnInfoInvAmountDue, resources.GetString("btnInfoInvAmountDue.ToolTip"));
            btnInfoInvAmountDue.UseVisualStyleBackColor = false;
            // 
            // btninfoPayment
            // 
            btninfoPayment.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoPayment, "btninfoPayment");
            btninfoPayment.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoPayment.Name = "btninfoPayment";

            btninfoPayment.TabStop = false;
            toolTip.SetToolTip(btninfoPayment, resources.GetString("btninfoPayment.ToolTip"));
            btninfoPayment.UseVisualStyleBackColor = false;
            // 
            // btninfoIBAN1
            // 
            btninfoIBAN1.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoIBAN1, "btninfoIBAN1");
            btninfoIBAN1.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoIBAN1.Name = "btninfoIBAN1";

            btninfoIBAN1.TabStop = false;
            toolTip.SetToolTip(btninfoIBAN1, resources.GetString("btninfoIBAN1.ToolTip"));
            btninfoIBAN1.UseVisualStyleBackColor = false;
            // 
            // btninfoCreditorId
            // 
            btninfoCreditorId.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoCreditorId, "btninfoCreditorId");
            btninfoCreditorId.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoCreditorId.Name = "btninfoCreditorId";

            btninfoCreditorId.TabStop = false;
            toolTip.SetToolTip(btninfoCreditorId, resources.GetString("btninfoCreditorId.ToolTip"));
            btninfoCreditorId.UseVisualStyleBackColor = false;
            // 
            // btninfoMandate
            // 
            btninfoMandate.BackColor = Color.FromArgb(237, 246, 255);
            resources.ApplyResources(btninfoMandate, "btninfoMandate");
            btninfoMandate.ForeColor = Color.FromArgb(30, 30, 30);
            btninfoMandate.Name = "btninfoMandate";

            btninfoMandate.TabStop = false;
            toolTip.SetToolTip(btninfoMandate, resources.GetString("btninfoMandate.ToolTip"));
            btninfoMandate.UseVisualStyleBackColor = false;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(tableLayoutPanelMain, "tableLayoutPanelMain");
            tableLayoutPanelMain.Controls.Add(tabControl, 0, 1);
            tableLayoutPanelMain.Controls.Add(labelInfo, 0, 4);
            tableLayoutPanelMain.Controls.Add(btnPrev, 0, 2);
            tableLayoutPanelMain.Controls.Add(btnNext, 3, 2);
            tableLayoutPanelMain.Controls.Add(btnReset, 1, 3);
            tableLayoutPanelMain.Controls.Add(labelVersion, 3, 4);
            tableLayoutPanelMain.Controls.Add(btnImport, 3, 0);
            tableLayoutPanelMain.Controls.Add(btnCreateXML, 2, 3);
            tableLayoutPanelMain.Controls.Add(btnCreateZugferd, 3, 3);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // tabControl
            // 
            tableLayoutPanelMain.SetColumnSpan(tabControl, 4);
            tabControl.Controls.Add(tabBillingData);
            tabControl.Controls.Add(tabInvRecp);
            tabControl.Controls.Add(tabInvIssuer);
            tabControl.Controls.Add(tabPayment);
            tabControl.Controls.Add(tabInvoiceItem);
            tabControl.Controls.Add(tabDiscount);
            tabControl.Controls.Add(tabVATDetails);
            tabControl.Controls.Add(tabTotal);
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.DrawItem += tabControl_DrawItem;
            // 
            // tabBillingData
            // 
            resources.ApplyResources(tabBillingData, "tabBillingData");
            tabBillingData.BackColor = Color.White;
            tabBillingData.Controls.Add(chkRouteId);
            tabBillingData.Controls.Add(txtBT9);
            tabBillingData.Controls.Add(txtBT10);
            tabBillingData.Controls.Add(txtRouteId);
            tabBillingData.Controls.Add(dtpDueDate);
            tabBillingData.Controls.Add(txtInvoiceNumber);
            tabBillingData.Controls.Add(txtBT72);
            tabBillingData.Controls.Add(grpOptionalBillData);
            tabBillingData.Controls.Add(txtBT2);
            tabBillingData.Controls.Add(txtBT1);
            tabBillingData.Controls.Add(btnOptBillingData);
            tabBillingData.Controls.Add(lblRouteId);
            tabBillingData.Controls.Add(dtpDeliveryDate);
            tabBillingData.Controls.Add(lblDeliveryDate);
            tabBillingData.Controls.Add(lblDueDate);
            tabBillingData.Controls.Add(dtpInvDate);
            tabBillingData.Controls.Add(lblInvDate);
            tabBillingData.Controls.Add(lblInvoiceNumber);
            tabBillingData.ForeColor = Color.FromArgb(30, 30, 30);
            tabBillingData.Name = "tabBillingData";
            // 
            // chkRouteId
            // 
            resources.ApplyResources(chkRouteId, "chkRouteId");
            chkRouteId.ForeColor = Color.FromArgb(30, 30, 30);
            chkRouteId.Name = "chkRouteId";
            chkRouteId.UseVisualStyleBackColor = true;
            chkRouteId.CheckedChanged += chkRouteId_CheckedChanged;
            // 
            // txtBT9
            // 
            txtBT9.BackColor = Color.FromArgb(237, 246, 255);
            txtBT9.BorderStyle = BorderStyle.FixedSingle;
            txtBT9.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT9, "txtBT9");

            txtBT9.Name = "txtBT9";
            txtBT9.ReadOnly = true;
            txtBT9.TabStop = false;
            // 
            // txtBT10
            // 
            txtBT10.BackColor = Color.FromArgb(237, 246, 255);
            txtBT10.BorderStyle = BorderStyle.FixedSingle;
            txtBT10.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT10, "txtBT10");

            txtBT10.Name = "txtBT10";
            txtBT10.ReadOnly = true;
            txtBT10.TabStop = false;
            // 
            // txtRouteId
            // 
            txtRouteId.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtRouteId, "txtRouteId");
            txtRouteId.Name = "txtRouteId";
            // 
            // dtpDueDate
            // 
            resources.ApplyResources(dtpDueDate, "dtpDueDate");
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            dtpDueDate.Name = "dtpDueDate";
            dtpDueDate.ValueChanged += dtpDueDate_ValueChanged;
            dtpDueDate.KeyDown += dtpDueDate_KeyDown;
            // 
            // txtInvoiceNumber
            // 
            txtInvoiceNumber.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtInvoiceNumber, "txtInvoiceNumber");
            txtInvoiceNumber.Name = "txtInvoiceNumber";
            // 
            // txtBT72
            // 
            txtBT72.BackColor = Color.FromArgb(237, 246, 255);
            txtBT72.BorderStyle = BorderStyle.FixedSingle;
            txtBT72.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT72, "txtBT72");

            txtBT72.Name = "txtBT72";
            txtBT72.ReadOnly = true;
            txtBT72.TabStop = false;
            // 
            // grpOptionalBillData
            // 
            resources.ApplyResources(grpOptionalBillData, "grpOptionalBillData");
            grpOptionalBillData.Controls.Add(btninfoRemark);
            grpOptionalBillData.Controls.Add(btninfoOrdernumber);
            grpOptionalBillData.Controls.Add(btninfoContract);
            grpOptionalBillData.Controls.Add(btninfoProjId);
            grpOptionalBillData.Controls.Add(btninfoEnd);
            grpOptionalBillData.Controls.Add(btninfoFrom);
            grpOptionalBillData.Controls.Add(lblBillFrom);
            grpOptionalBillData.Controls.Add(txtBT22);
            grpOptionalBillData.Controls.Add(txtRemarks);
            grpOptionalBillData.Controls.Add(lblRemark);
            grpOptionalBillData.Controls.Add(txtBT13);
            grpOptionalBillData.Controls.Add(txtOrdernumber);
            grpOptionalBillData.Controls.Add(lblOrdernumber);
            grpOptionalBillData.Controls.Add(txtBT12);
            grpOptionalBillData.Controls.Add(txtBT11);
            grpOptionalBillData.Controls.Add(txtBT3);
            grpOptionalBillData.Controls.Add(txtBT74);
            grpOptionalBillData.Controls.Add(txtBT73);
            grpOptionalBillData.Controls.Add(txtContract);
            grpOptionalBillData.Controls.Add(lblContract);
            grpOptionalBillData.Controls.Add(cmbInvoiceType);
            grpOptionalBillData.Controls.Add(lblInvType);
            grpOptionalBillData.Controls.Add(dtpBillingTo);
            grpOptionalBillData.Controls.Add(lblBillTo);
            grpOptionalBillData.Controls.Add(dtpBillingFrom);
            grpOptionalBillData.Controls.Add(txtProjectId);
            grpOptionalBillData.Controls.Add(lblProjId);
            grpOptionalBillData.Name = "grpOptionalBillData";
            grpOptionalBillData.TabStop = false;
            // 
            // lblBillFrom
            // 
            resources.ApplyResources(lblBillFrom, "lblBillFrom");

            lblBillFrom.ForeColor = Color.FromArgb(30, 30, 30);
            lblBillFrom.Name = "lblBillFrom";
            // 
            // txtBT22
            // 
            txtBT22.BackColor = Color.FromArgb(237, 246, 255);
            txtBT22.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT22, "txtBT22");
            txtBT22.ForeColor = Color.FromArgb(30, 30, 30);
            txtBT22.Name = "txtBT22";
            txtBT22.ReadOnly = true;
            txtBT22.TabStop = false;
            // 
            // txtRemarks
            // 
            txtRemarks.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtRemarks, "txtRemarks");
            txtRemarks.Name = "txtRemarks";
            // 
            // lblRemark
            // 
            resources.ApplyResources(lblRemark, "lblRemark");

            lblRemark.ForeColor = Color.FromArgb(30, 30, 30);
            lblRemark.Name = "lblRemark";
            // 
            // txtBT13
            // 
            txtBT13.BackColor = Color.FromArgb(237, 246, 255);
            txtBT13.BorderStyle = BorderStyle.FixedSingle;
            txtBT13.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT13, "txtBT13");

            txtBT13.Name = "txtBT13";
            txtBT13.ReadOnly = true;
            txtBT13.TabStop = false;
            // 
            // txtOrdernumber
            // 
            resources.ApplyResources(txtOrdernumber, "txtOrdernumber");
            txtOrdernumber.BorderStyle = BorderStyle.FixedSingle;

            txtOrdernumber.Name = "txtOrdernumber";
            // 
            // lblOrdernumber
            // 
            resources.ApplyResources(lblOrdernumber, "lblOrdernumber");

            lblOrdernumber.ForeColor = Color.FromArgb(30, 30, 30);
            lblOrdernumber.Name = "lblOrdernumber";
            // 
            // txtBT12
            // 
            txtBT12.BackColor = Color.FromArgb(237, 246, 255);
            txtBT12.BorderStyle = BorderStyle.FixedSingle;
            txtBT12.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT12, "txtBT12");

            txtBT12.Name = "txtBT12";
            txtBT12.ReadOnly = true;
            txtBT12.TabStop = false;
            // 
            // txtBT11
            // 
            txtBT11.BackColor = Color.FromArgb(237, 246, 255);
            txtBT11.BorderStyle = BorderStyle.FixedSingle;
            txtBT11.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT11, "txtBT11");

            txtBT11.Name = "txtBT11";
            txtBT11.ReadOnly = true;
            txtBT11.TabStop = false;
            // 
            // txtBT3
            // 
            txtBT3.BackColor = Color.FromArgb(237, 246, 255);
            txtBT3.BorderStyle = BorderStyle.FixedSingle;
            txtBT3.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT3, "txtBT3");

            txtBT3.Name = "txtBT3";
            txtBT3.ReadOnly = true;
            txtBT3.TabStop = false;
            // 
            // txtBT74
            // 
            txtBT74.BackColor = Color.FromArgb(237, 246, 255);
            txtBT74.BorderStyle = BorderStyle.FixedSingle;
            txtBT74.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT74, "txtBT74");

            txtBT74.Name = "txtBT74";
            txtBT74.ReadOnly = true;
            txtBT74.TabStop = false;
            // 
            // txtBT73
            // 
            txtBT73.BackColor = Color.FromArgb(237, 246, 255);
            txtBT73.BorderStyle = BorderStyle.FixedSingle;
            txtBT73.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT73, "txtBT73");

            txtBT73.Name = "txtBT73";
            txtBT73.ReadOnly = true;
            txtBT73.TabStop = false;
            // 
            // txtContract
            // 
            txtContract.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtContract, "txtContract");
            txtContract.Name = "txtContract";
            // 
            // lblContract
            // 
            resources.ApplyResources(lblContract, "lblContract");

            lblContract.ForeColor = Color.FromArgb(30, 30, 30);
            lblContract.Name = "lblContract";
            // 
            // cmbInvoiceType
            // 
            cmbInvoiceType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbInvoiceType.FormattingEnabled = true;
            resources.ApplyResources(cmbInvoiceType, "cmbInvoiceType");
            cmbInvoiceType.Name = "cmbInvoiceType";
            // 
            // lblInvType
            // 
            resources.ApplyResources(lblInvType, "lblInvType");
            lblInvType.ForeColor = Color.FromArgb(30, 30, 30);
            lblInvType.Name = "lblInvType";
            // 
            // dtpBillingTo
            // 
            resources.ApplyResources(dtpBillingTo, "dtpBillingTo");
            dtpBillingTo.Format = DateTimePickerFormat.Custom;

            dtpBillingTo.Name = "dtpBillingTo";
            dtpBillingTo.ValueChanged += dtpBillingTo_ValueChanged;
            dtpBillingTo.KeyDown += dtpBillingTo_KeyDown;
            // 
            // lblBillTo
            // 
            resources.ApplyResources(lblBillTo, "lblBillTo");
            lblBillTo.ForeColor = Color.FromArgb(30, 30, 30);
            lblBillTo.Name = "lblBillTo";
            // 
            // dtpBillingFrom
            // 
            resources.ApplyResources(dtpBillingFrom, "dtpBillingFrom");
            dtpBillingFrom.Format = DateTimePickerFormat.Custom;

            dtpBillingFrom.Name = "dtpBillingFrom";
            dtpBillingFrom.ValueChanged += dtpBillingFrom_ValueChanged;
            dtpBillingFrom.KeyDown += dtpBillingFrom_KeyDown;
            // 
            // txtProjectId
            // 
            resources.ApplyResources(txtProjectId, "txtProjectId");

            txtProjectId.BorderStyle = BorderStyle.FixedSingle;
            txtProjectId.Name = "txtProjectId";
            // 
            // lblProjId
            // 
            resources.ApplyResources(lblProjId, "lblProjId");
            lblProjId.ForeColor = Color.FromArgb(30, 30, 30);
            lblProjId.Name = "lblProjId";
            // 
            // txtBT2
            // 
            txtBT2.BackColor = Color.FromArgb(237, 246, 255);
            txtBT2.BorderStyle = BorderStyle.FixedSingle;
            txtBT2.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT2, "txtBT2");

            txtBT2.Name = "txtBT2";
            txtBT2.ReadOnly = true;
            txtBT2.TabStop = false;
            // 
            // txtBT1
            // 
            txtBT1.BackColor = Color.FromArgb(237, 246, 255);
            txtBT1.BorderStyle = BorderStyle.FixedSingle;
            txtBT1.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(txtBT1, "txtBT1");

            txtBT1.Name = "txtBT1";
            txtBT1.ReadOnly = true;
            txtBT1.TabStop = false;
            // 
            // btnOptBillingData
            // 
            btnOptBillingData.BackColor = Color.FromArgb(57, 150, 246);
            resources.ApplyResources(btnOptBillingData, "btnOptBillingData");

            btnOptBillingData.ForeColor = Color.White;
            btnOptBillingData.Name = "btnOptBillingData";
            btnOptBillingData.UseVisualStyleBackColor = false;
            btnOptBillingData.Click += btnOptBillingData_Click;
            // 
            // lblRouteId
            // 
            resources.ApplyResources(lblRouteId, "lblRouteId");
            lblRouteId.ForeColor = Color.FromArgb(30, 30, 30);
            lblRouteId.Name = "lblRouteId";
            // 
            // dtpDeliveryDate
            // 
            resources.ApplyResources(dtpDeliveryDate, "dtpDeliveryDate");
            dtpDeliveryDate.Format = DateTimePickerFormat.Custom;

            dtpDeliveryDate.Name = "dtpDeliveryDate";
            dtpDeliveryDate.ValueChanged += dtpDeliveryDate_ValueChanged;
            dtpDeliveryDate.KeyDown += dtpDeliveryDate_KeyDown;
            // 
            // lblDeliveryDate
            // 
            resources.ApplyResources(lblDeliveryDate, "lblDeliveryDate");
            lblDeliveryDate.ForeColor = Color.FromArgb(30, 30, 30);
            lblDeliveryDate.Name = "lblDeliveryDate";
            // 
            // lblDueDate
            // 
            resources.ApplyResources(lblDueDate, "lblDueDate");
            lblDueDate.ForeColor = Color.FromArgb(30, 30, 30);
            lblDueDate.Name = "lblDueDate";
            // 
            // dtpInvDate
            // 
            resources.ApplyResources(dtpInvDate, "dtpInvDate");
            dtpInvDate.Format = DateTimePickerFormat.Custom;

            dtpInvDate.Name = "dtpInvDate";
            dtpInvDate.ValueChanged += dtpInvDate_ValueChanged;
            dtpInvDate.KeyDown += dtpInvDate_KeyDown;
            // 
            // lblInvDate
            // 
            resources.ApplyResources(lblInvDate, "lblInvDate");
            lblInvDate.ForeColor = Color.FromArgb(30, 30, 30);
            lblInvDate.Name = "lblInvDate";
            // 
            // lblInvoiceNumber
            // 
            resources.ApplyResources(lblInvoiceNumber, "lblInvoiceNumber");
            lblInvoiceNumber.ForeColor = Color.FromArgb(30, 30, 30);
            lblInvoiceNumber.Name = "lblInvoiceNumber";
            // 
            // tabInvRecp
            // 
            resources.ApplyResources(tabInvRecp, "tabInvRecp");
            tabInvRecp.BackColor = Color.White;
            tabInvRecp.Controls.Add(cmbLand);
            tabInvRecp.Controls.Add(txtBT49);
            tabInvRecp.Controls.Add(txtBT55);
            tabInvRecp.Controls.Add(txtBT52);
            tabInvRecp.Controls.Add(txtBT53);
            tabInvRecp.Controls.Add(txtBT50);
            tabInvRecp.Controls.Add(txtBT44);
            tabInvRecp.Controls.Add(grpContactPerson);
            tabInvRecp.Controls.Add(btnOptionalContactDetails);
            tabInvRecp.Controls.Add(txtEmail);
            tabInvRecp.Controls.Add(lblEmail);
            tabInvRecp.Controls.Add(lblLand);
            tabInvRecp.Controls.Add(txtZipcode);
            tabInvRecp.Controls.Add(lblZipcode);
            tabInvRecp.Controls.Add(txtStreet);
            tabInvRecp.Controls.Add(lblStreet);
            tabInvRecp.Controls.Add(txtPlace);
            tabInvRecp.Controls.Add(lblPlace);
            tabInvRecp.Controls.Add(txtInvRecipient);
            tabInvRecp.Controls.Add(lblInvRecipient);
            tabInvRecp.Controls.Add(lblAddress);
            tabInvRecp.ForeColor = Color.FromArgb(30, 30, 30);
            tabInvRecp.Name = "tabInvRecp";
            // 
            // cmbLand
            // 
            cmbLand.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLand.FormattingEnabled = true;
            cmbLand.Items.AddRange(new object[] { resources.GetString("cmbLand.Items"), resources.GetString("cmbLand.Items1"), resources.GetString("cmbLand.Items2"), resources.GetString("cmbLand.Items3") });
            resources.ApplyResources(cmbLand, "cmbLand");
            cmbLand.Name = "cmbLand";
            // 
            // txtBT49
            // 
            txtBT49.BackColor = Color.FromArgb(237, 246, 255);
            txtBT49.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT49, "txtBT49");

            txtBT49.Name = "txtBT49";
            txtBT49.ReadOnly = true;
            txtBT49.TabStop = false;
            // 
            // txtBT55
            // 
            txtBT55.BackColor = Color.FromArgb(237, 246, 255);
            txtBT55.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT55, "txtBT55");

            txtBT55.Name = "txtBT55";
            txtBT55.ReadOnly = true;
            txtBT55.TabStop = false;
            // 
            // txtBT52
            // 
            txtBT52.BackColor = Color.FromArgb(237, 246, 255);
            txtBT52.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT52, "txtBT52");

            txtBT52.Name = "txtBT52";
            txtBT52.ReadOnly = true;
            txtBT52.TabStop = false;
            // 
            // txtBT53
            // 
            txtBT53.BackColor = Color.FromArgb(237, 246, 255);
            txtBT53.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT53, "txtBT53");

            txtBT53.Name = "txtBT53";
            txtBT53.ReadOnly = true;
            txtBT53.TabStop = false;
            // 
            // txtBT50
            // 
            txtBT50.BackColor = Color.FromArgb(237, 246, 255);
            txtBT50.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT50, "txtBT50");

            txtBT50.Name = "txtBT50";
            txtBT50.ReadOnly = true;
            txtBT50.TabStop = false;
            // 
            // txtBT44
            // 
            txtBT44.BackColor = Color.FromArgb(237, 246, 255);
            txtBT44.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT44, "txtBT44");

            txtBT44.Name = "txtBT44";
            txtBT44.ReadOnly = true;
            txtBT44.TabStop = false;
            // 
            // grpContactPerson
            // 
            grpContactPerson.Controls.Add(textBox20);
            grpContactPerson.Controls.Add(textBox19);
            grpContactPerson.Controls.Add(textBox18);
            grpContactPerson.Controls.Add(lblContactDetail);
            grpContactPerson.Controls.Add(txtEmailcontactperson);
            grpContactPerson.Controls.Add(lblemailcontactperson);
            grpContactPerson.Controls.Add(txtTelephoneNumber);
            grpContactPerson.Controls.Add(lblTelephoneNumber);
            grpContactPerson.Controls.Add(txtContact);
            grpContactPerson.Controls.Add(lblContact);
            resources.ApplyResources(grpContactPerson, "grpContactPerson");
            grpContactPerson.Name = "grpContactPerson";
            grpContactPerson.TabStop = false;
            // 
            // textBox20
            // 
            textBox20.BackColor = Color.FromArgb(237, 246, 255);
            textBox20.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox20, "textBox20");

            textBox20.Name = "textBox20";
            textBox20.ReadOnly = true;
            textBox20.TabStop = false;
            // 
            // textBox19
            // 
            textBox19.BackColor = Color.FromArgb(237, 246, 255);
            textBox19.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox19, "textBox19");

            textBox19.Name = "textBox19";
            textBox19.ReadOnly = true;
            textBox19.TabStop = false;
            // 
            // textBox18
            // 
            textBox18.BackColor = Color.FromArgb(237, 246, 255);
            textBox18.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox18, "textBox18");

            textBox18.Name = "textBox18";
            textBox18.ReadOnly = true;
            textBox18.TabStop = false;
            // 
            // lblContactDetail
            // 
            resources.ApplyResources(lblContactDetail, "lblContactDetail");

            lblContactDetail.Name = "lblContactDetail";
            // 
            // txtEmailcontactperson
            // 
            txtEmailcontactperson.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtEmailcontactperson, "txtEmailcontactperson");
            txtEmailcontactperson.Name = "txtEmailcontactperson";
            // 
            // lblemailcontactperson
            // 
            resources.ApplyResources(lblemailcontactperson, "lblemailcontactperson");
            lblemailcontactperson.Name = "lblemailcontactperson";
            // 
            // txtTelephoneNumber
            // 
            txtTelephoneNumber.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTelephoneNumber, "txtTelephoneNumber");
            txtTelephoneNumber.Name = "txtTelephoneNumber";
            // 
            // lblTelephoneNumber
            // 
            resources.ApplyResources(lblTelephoneNumber, "lblTelephoneNumber");
            lblTelephoneNumber.Name = "lblTelephoneNumber";
            // 
            // txtContact
            // 
            txtContact.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtContact, "txtContact");
            txtContact.Name = "txtContact";
            // 
            // lblContact
            // 
            resources.ApplyResources(lblContact, "lblContact");
            lblContact.Name = "lblContact";
            // 
            // btnOptionalContactDetails
            // 
            btnOptionalContactDetails.BackColor = Color.FromArgb(57, 150, 246);
            btnOptionalContactDetails.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnOptionalContactDetails.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnOptionalContactDetails, "btnOptionalContactDetails");

            btnOptionalContactDetails.ForeColor = Color.White;
            btnOptionalContactDetails.Name = "btnOptionalContactDetails";
            btnOptionalContactDetails.UseVisualStyleBackColor = false;
            btnOptionalContactDetails.Click += btnOptionalContactDetails_Click;
            // 
            // txtEmail
            // 
            txtEmail.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtEmail, "txtEmail");
            txtEmail.Name = "txtEmail";
            // 
            // lblEmail
            // 
            resources.ApplyResources(lblEmail, "lblEmail");
            lblEmail.Name = "lblEmail";
            // 
            // lblLand
            // 
            resources.ApplyResources(lblLand, "lblLand");
            lblLand.Name = "lblLand";
            // 
            // txtZipcode
            // 
            txtZipcode.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtZipcode, "txtZipcode");
            txtZipcode.Name = "txtZipcode";
            // 
            // lblZipcode
            // 
            resources.ApplyResources(lblZipcode, "lblZipcode");
            lblZipcode.Name = "lblZipcode";
            // 
            // txtStreet
            // 
            txtStreet.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtStreet, "txtStreet");
            txtStreet.Name = "txtStreet";
            // 
            // lblStreet
            // 
            resources.ApplyResources(lblStreet, "lblStreet");
            lblStreet.Name = "lblStreet";
            // 
            // txtPlace
            // 
            txtPlace.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPlace, "txtPlace");
            txtPlace.Name = "txtPlace";
            // 
            // lblPlace
            // 
            resources.ApplyResources(lblPlace, "lblPlace");
            lblPlace.Name = "lblPlace";
            // 
            // txtInvRecipient
            // 
            txtInvRecipient.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtInvRecipient, "txtInvRecipient");
            txtInvRecipient.Name = "txtInvRecipient";
            // 
            // lblInvRecipient
            // 
            resources.ApplyResources(lblInvRecipient, "lblInvRecipient");
            lblInvRecipient.Name = "lblInvRecipient";
            // 
            // lblAddress
            // 
            resources.ApplyResources(lblAddress, "lblAddress");
            lblAddress.Name = "lblAddress";
            // 
            // tabInvIssuer
            // 
            resources.ApplyResources(tabInvIssuer, "tabInvIssuer");
            tabInvIssuer.BackColor = Color.White;
            tabInvIssuer.Controls.Add(txtIssVATId);
            tabInvIssuer.Controls.Add(chkIssVATId);
            tabInvIssuer.Controls.Add(btnOptBillerContact);
            tabInvIssuer.Controls.Add(grpBillerContact);
            tabInvIssuer.Controls.Add(textBox32);
            tabInvIssuer.Controls.Add(textBox33);
            tabInvIssuer.Controls.Add(textBox34);
            tabInvIssuer.Controls.Add(txtBillTelephone);
            tabInvIssuer.Controls.Add(lblBillTelephone);
            tabInvIssuer.Controls.Add(txtBillEmail);
            tabInvIssuer.Controls.Add(lblBillEmail);
            tabInvIssuer.Controls.Add(txtBillContact);
            tabInvIssuer.Controls.Add(lblBillContact);
            tabInvIssuer.Controls.Add(lblIssContactInfo);
            tabInvIssuer.Controls.Add(textBox29);
            tabInvIssuer.Controls.Add(txtIssInvTIN);
            tabInvIssuer.Controls.Add(lblIssInvTIN);
            tabInvIssuer.Controls.Add(txtBT31);
            tabInvIssuer.Controls.Add(lblIssVATId);
            tabInvIssuer.Controls.Add(cmbIssLand);
            tabInvIssuer.Controls.Add(txtBT40);
            tabInvIssuer.Controls.Add(txtBT37);
            tabInvIssuer.Controls.Add(txtBT38);
            tabInvIssuer.Controls.Add(txtBT35);
            tabInvIssuer.Controls.Add(lblIssLand);
            tabInvIssuer.Controls.Add(txtIssZipcode);
            tabInvIssuer.Controls.Add(lblIssZipcode);
            tabInvIssuer.Controls.Add(txtIssStreet);
            tabInvIssuer.Controls.Add(lblIssStreet);
            tabInvIssuer.Controls.Add(txtIssPlace);
            tabInvIssuer.Controls.Add(lblIssPlace);
            tabInvIssuer.Controls.Add(txtBT27);
            tabInvIssuer.Controls.Add(txtInvoiceIssuer);
            tabInvIssuer.Controls.Add(lblNameInvIssuer);
            tabInvIssuer.ForeColor = Color.FromArgb(30, 30, 30);
            tabInvIssuer.Name = "tabInvIssuer";
            // 
            // txtIssVATId
            // 
            resources.ApplyResources(txtIssVATId, "txtIssVATId");
            txtIssVATId.Name = "txtIssVATId";
            // 
            // chkIssVATId
            // 
            resources.ApplyResources(chkIssVATId, "chkIssVATId");
            chkIssVATId.Name = "chkIssVATId";
            chkIssVATId.UseVisualStyleBackColor = true;
            chkIssVATId.CheckedChanged += chkIssVATId_CheckedChanged;
            // 
            // btnOptBillerContact
            // 
            btnOptBillerContact.BackColor = Color.FromArgb(57, 150, 246);
            btnOptBillerContact.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnOptBillerContact.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnOptBillerContact, "btnOptBillerContact");

            btnOptBillerContact.ForeColor = Color.White;
            btnOptBillerContact.Name = "btnOptBillerContact";
            btnOptBillerContact.UseVisualStyleBackColor = false;
            btnOptBillerContact.Click += btnOptBillerContact_Click;
            // 
            // grpBillerContact
            // 
            grpBillerContact.Controls.Add(btnInfoOthLegal);
            grpBillerContact.Controls.Add(btnInfoComRegNumber);
            grpBillerContact.Controls.Add(btnInfoSupNumber);
            grpBillerContact.Controls.Add(txtAccPayNumber);
            grpBillerContact.Controls.Add(txtBT33);
            grpBillerContact.Controls.Add(txtBT30);
            grpBillerContact.Controls.Add(txtBT29);
            grpBillerContact.Controls.Add(txtOthLegalInformation);
            grpBillerContact.Controls.Add(lblOthLegalInformation);
            grpBillerContact.Controls.Add(txtCommRegNumber);
            grpBillerContact.Controls.Add(lblCommRegNumber);
            grpBillerContact.Controls.Add(lblAccPayNumber);
            resources.ApplyResources(grpBillerContact, "grpBillerContact");
            grpBillerContact.Name = "grpBillerContact";
            grpBillerContact.TabStop = false;
            // 
            // txtAccPayNumber
            // 
            txtAccPayNumber.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtAccPayNumber, "txtAccPayNumber");
            txtAccPayNumber.Name = "txtAccPayNumber";
            // 
            // txtBT33
            // 
            txtBT33.BackColor = Color.FromArgb(237, 246, 255);
            txtBT33.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT33, "txtBT33");

            txtBT33.Name = "txtBT33";
            txtBT33.ReadOnly = true;
            txtBT33.TabStop = false;
            // 
            // txtBT30
            // 
            txtBT30.BackColor = Color.FromArgb(237, 246, 255);
            txtBT30.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT30, "txtBT30");

            txtBT30.Name = "txtBT30";
            txtBT30.ReadOnly = true;
            txtBT30.TabStop = false;
            // 
            // txtBT29
            // 
            txtBT29.BackColor = Color.FromArgb(237, 246, 255);
            txtBT29.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT29, "txtBT29");

            txtBT29.Name = "txtBT29";
            txtBT29.ReadOnly = true;
            txtBT29.TabStop = false;
            // 
            // txtOthLegalInformation
            // 
            txtOthLegalInformation.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtOthLegalInformation, "txtOthLegalInformation");
            txtOthLegalInformation.Name = "txtOthLegalInformation";
            // 
            // lblOthLegalInformation
            // 
            resources.ApplyResources(lblOthLegalInformation, "lblOthLegalInformation");
            lblOthLegalInformation.Name = "lblOthLegalInformation";
            // 
            // txtCommRegNumber
            // 
            txtCommRegNumber.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtCommRegNumber, "txtCommRegNumber");
            txtCommRegNumber.Name = "txtCommRegNumber";
            // 
            // lblCommRegNumber
            // 
            resources.ApplyResources(lblCommRegNumber, "lblCommRegNumber");
            lblCommRegNumber.Name = "lblCommRegNumber";
            // 
            // lblAccPayNumber
            // 
            resources.ApplyResources(lblAccPayNumber, "lblAccPayNumber");
            lblAccPayNumber.Name = "lblAccPayNumber";
            // 
            // textBox32
            // 
            textBox32.BackColor = Color.FromArgb(237, 246, 255);
            textBox32.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox32, "textBox32");

            textBox32.Name = "textBox32";
            textBox32.ReadOnly = true;
            textBox32.TabStop = false;
            // 
            // textBox33
            // 
            textBox33.BackColor = Color.FromArgb(237, 246, 255);
            textBox33.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox33, "textBox33");

            textBox33.Name = "textBox33";
            textBox33.ReadOnly = true;
            textBox33.TabStop = false;
            // 
            // textBox34
            // 
            textBox34.BackColor = Color.FromArgb(237, 246, 255);
            textBox34.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox34, "textBox34");

            textBox34.Name = "textBox34";
            textBox34.ReadOnly = true;
            textBox34.TabStop = false;
            // 
            // txtBillTelephone
            // 
            txtBillTelephone.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBillTelephone, "txtBillTelephone");
            txtBillTelephone.Name = "txtBillTelephone";
            // 
            // lblBillTelephone
            // 
            resources.ApplyResources(lblBillTelephone, "lblBillTelephone");
            lblBillTelephone.Name = "lblBillTelephone";
            // 
            // txtBillEmail
            // 
            txtBillEmail.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBillEmail, "txtBillEmail");
            txtBillEmail.Name = "txtBillEmail";
            // 
            // lblBillEmail
            // 
            resources.ApplyResources(lblBillEmail, "lblBillEmail");
            lblBillEmail.Name = "lblBillEmail";
            // 
            // txtBillContact
            // 
            txtBillContact.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBillContact, "txtBillContact");
            txtBillContact.Name = "txtBillContact";
            // 
            // lblBillContact
            // 
            resources.ApplyResources(lblBillContact, "lblBillContact");
            lblBillContact.Name = "lblBillContact";
            // 
            // lblIssContactInfo
            // 
            resources.ApplyResources(lblIssContactInfo, "lblIssContactInfo");
            lblIssContactInfo.Name = "lblIssContactInfo";
            // 
            // textBox29
            // 
            textBox29.BackColor = Color.FromArgb(237, 246, 255);
            textBox29.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox29, "textBox29");

            textBox29.Name = "textBox29";
            textBox29.ReadOnly = true;
            textBox29.TabStop = false;
            // 
            // txtIssInvTIN
            // 
            txtIssInvTIN.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtIssInvTIN, "txtIssInvTIN");
            txtIssInvTIN.Name = "txtIssInvTIN";
            // 
            // lblIssInvTIN
            // 
            resources.ApplyResources(lblIssInvTIN, "lblIssInvTIN");
            lblIssInvTIN.Name = "lblIssInvTIN";
            // 
            // txtBT31
            // 
            txtBT31.BackColor = Color.FromArgb(237, 246, 255);
            txtBT31.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT31, "txtBT31");

            txtBT31.Name = "txtBT31";
            txtBT31.ReadOnly = true;
            txtBT31.TabStop = false;
            // 
            // lblIssVATId
            // 
            resources.ApplyResources(lblIssVATId, "lblIssVATId");
            lblIssVATId.Name = "lblIssVATId";
            // 
            // cmbIssLand
            // 
            cmbIssLand.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIssLand.FormattingEnabled = true;
            resources.ApplyResources(cmbIssLand, "cmbIssLand");
            cmbIssLand.Name = "cmbIssLand";
            // 
            // txtBT40
            // 
            txtBT40.BackColor = Color.FromArgb(237, 246, 255);
            txtBT40.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT40, "txtBT40");

            txtBT40.Name = "txtBT40";
            txtBT40.ReadOnly = true;
            txtBT40.TabStop = false;
            // 
            // txtBT37
            // 
            txtBT37.BackColor = Color.FromArgb(237, 246, 255);
            txtBT37.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT37, "txtBT37");

            txtBT37.Name = "txtBT37";
            txtBT37.ReadOnly = true;
            txtBT37.TabStop = false;
            // 
            // txtBT38
            // 
            txtBT38.BackColor = Color.FromArgb(237, 246, 255);
            txtBT38.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT38, "txtBT38");

            txtBT38.Name = "txtBT38";
            txtBT38.ReadOnly = true;
            txtBT38.TabStop = false;
            // 
            // txtBT35
            // 
            txtBT35.BackColor = Color.FromArgb(237, 246, 255);
            txtBT35.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT35, "txtBT35");

            txtBT35.Name = "txtBT35";
            txtBT35.ReadOnly = true;
            txtBT35.TabStop = false;
            // 
            // lblIssLand
            // 
            resources.ApplyResources(lblIssLand, "lblIssLand");
            lblIssLand.Name = "lblIssLand";
            // 
            // txtIssZipcode
            // 
            txtIssZipcode.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtIssZipcode, "txtIssZipcode");
            txtIssZipcode.Name = "txtIssZipcode";
            // 
            // lblIssZipcode
            // 
            resources.ApplyResources(lblIssZipcode, "lblIssZipcode");
            lblIssZipcode.Name = "lblIssZipcode";
            // 
            // txtIssStreet
            // 
            txtIssStreet.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtIssStreet, "txtIssStreet");
            txtIssStreet.Name = "txtIssStreet";
            // 
            // lblIssStreet
            // 
            resources.ApplyResources(lblIssStreet, "lblIssStreet");
            lblIssStreet.Name = "lblIssStreet";
            // 
            // txtIssPlace
            // 
            txtIssPlace.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtIssPlace, "txtIssPlace");
            txtIssPlace.Name = "txtIssPlace";
            // 
            // lblIssPlace
            // 
            resources.ApplyResources(lblIssPlace, "lblIssPlace");
            lblIssPlace.Name = "lblIssPlace";
            // 
            // txtBT27
            // 
            txtBT27.BackColor = Color.FromArgb(237, 246, 255);
            txtBT27.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtBT27, "txtBT27");

            txtBT27.Name = "txtBT27";
            txtBT27.ReadOnly = true;
            txtBT27.TabStop = false;
            // 
            // txtInvoiceIssuer
            // 
            txtInvoiceIssuer.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtInvoiceIssuer, "txtInvoiceIssuer");
            txtInvoiceIssuer.Name = "txtInvoiceIssuer";
            // 
            // lblNameInvIssuer
            // 
            resources.ApplyResources(lblNameInvIssuer, "lblNameInvIssuer");
            lblNameInvIssuer.Name = "lblNameInvIssuer";
            // 
            // tabPayment
            // 
            resources.ApplyResources(tabPayment, "tabPayment");
            tabPayment.BackColor = Color.White;
            tabPayment.Controls.Add(grpSepaDebit);
            tabPayment.Controls.Add(grpSepaTransfer);
            tabPayment.Controls.Add(groupBox2);
            tabPayment.ForeColor = Color.FromArgb(30, 30, 30);
            tabPayment.Name = "tabPayment";
            // 
            // grpSepaDebit
            // 
            grpSepaDebit.Controls.Add(btninfoIBAN1);
            grpSepaDebit.Controls.Add(btninfoCreditorId);
            grpSepaDebit.Controls.Add(btninfoMandate);
            grpSepaDebit.Controls.Add(textBox44);
            grpSepaDebit.Controls.Add(textBox45);
            grpSepaDebit.Controls.Add(textBox46);
            grpSepaDebit.Controls.Add(txtPayIBAN1);
            grpSepaDebit.Controls.Add(lblPayIBAN1);
            grpSepaDebit.Controls.Add(txtPayCreditorId);
            grpSepaDebit.Controls.Add(lblPayCreditorId);
            grpSepaDebit.Controls.Add(txtPayMandateRefNo);
            grpSepaDebit.Controls.Add(lblPayMandateRefNo);
            resources.ApplyResources(grpSepaDebit, "grpSepaDebit");
            grpSepaDebit.Name = "grpSepaDebit";
            grpSepaDebit.TabStop = false;
            // 
            // textBox44
            // 
            textBox44.BackColor = Color.FromArgb(237, 246, 255);
            textBox44.BorderStyle = BorderStyle.FixedSingle;
            textBox44.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox44, "textBox44");

            textBox44.Name = "textBox44";
            textBox44.ReadOnly = true;
            textBox44.TabStop = false;
            // 
            // textBox45
            // 
            textBox45.BackColor = Color.FromArgb(237, 246, 255);
            textBox45.BorderStyle = BorderStyle.FixedSingle;
            textBox45.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox45, "textBox45");

            textBox45.Name = "textBox45";
            textBox45.ReadOnly = true;
            textBox45.TabStop = false;
            // 
            // textBox46
            // 
            textBox46.BackColor = Color.FromArgb(237, 246, 255);
            textBox46.BorderStyle = BorderStyle.FixedSingle;
            textBox46.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox46, "textBox46");

            textBox46.Name = "textBox46";
            textBox46.ReadOnly = true;
            textBox46.TabStop = false;
            // 
            // txtPayIBAN1
            // 
            txtPayIBAN1.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayIBAN1, "txtPayIBAN1");
            txtPayIBAN1.Name = "txtPayIBAN1";
            // 
            // lblPayIBAN1
            // 
            resources.ApplyResources(lblPayIBAN1, "lblPayIBAN1");
            lblPayIBAN1.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayIBAN1.Name = "lblPayIBAN1";
            // 
            // txtPayCreditorId
            // 
            txtPayCreditorId.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayCreditorId, "txtPayCreditorId");
            txtPayCreditorId.Name = "txtPayCreditorId";
            // 
            // lblPayCreditorId
            // 
            resources.ApplyResources(lblPayCreditorId, "lblPayCreditorId");
            lblPayCreditorId.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayCreditorId.Name = "lblPayCreditorId";
            // 
            // txtPayMandateRefNo
            // 
            txtPayMandateRefNo.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayMandateRefNo, "txtPayMandateRefNo");
            txtPayMandateRefNo.Name = "txtPayMandateRefNo";
            // 
            // lblPayMandateRefNo
            // 
            resources.ApplyResources(lblPayMandateRefNo, "lblPayMandateRefNo");
            lblPayMandateRefNo.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayMandateRefNo.Name = "lblPayMandateRefNo";
            // 
            // grpSepaTransfer
            // 
            grpSepaTransfer.Controls.Add(btninfoPayment);
            grpSepaTransfer.Controls.Add(txtPayTerms);
            grpSepaTransfer.Controls.Add(textBox51);
            grpSepaTransfer.Controls.Add(lblPayTerms);
            grpSepaTransfer.Controls.Add(textBox50);
            grpSepaTransfer.Controls.Add(txtPayUse);
            grpSepaTransfer.Controls.Add(lblPayUse);
            grpSepaTransfer.Controls.Add(textBox47);
            grpSepaTransfer.Controls.Add(textBox48);
            grpSepaTransfer.Controls.Add(textBox49);
            grpSepaTransfer.Controls.Add(txtPayBIC);
            grpSepaTransfer.Controls.Add(lblPayBIC);
            grpSepaTransfer.Controls.Add(txtPayIBAN2);
            grpSepaTransfer.Controls.Add(lblPayIBAN2);
            grpSepaTransfer.Controls.Add(txtPayAccountHolder);
            grpSepaTransfer.Controls.Add(lblPayAccountHolder);
            resources.ApplyResources(grpSepaTransfer, "grpSepaTransfer");
            grpSepaTransfer.Name = "grpSepaTransfer";
            grpSepaTransfer.TabStop = false;
            // 
            // txtPayTerms
            // 
            txtPayTerms.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayTerms, "txtPayTerms");
            txtPayTerms.Name = "txtPayTerms";
            // 
            // textBox51
            // 
            textBox51.BackColor = Color.FromArgb(237, 246, 255);
            textBox51.BorderStyle = BorderStyle.FixedSingle;

            resources.ApplyResources(textBox51, "textBox51");
            textBox51.ForeColor = Color.FromArgb(30, 30, 30);
            textBox51.Name = "textBox51";
            textBox51.ReadOnly = true;
            textBox51.TabStop = false;
            // 
            // lblPayTerms
            // 
            resources.ApplyResources(lblPayTerms, "lblPayTerms");
            lblPayTerms.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayTerms.Name = "lblPayTerms";
            // 
            // textBox50
            // 
            textBox50.BackColor = Color.FromArgb(237, 246, 255);
            textBox50.BorderStyle = BorderStyle.FixedSingle;
            textBox50.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox50, "textBox50");

            textBox50.Name = "textBox50";
            textBox50.ReadOnly = true;
            textBox50.TabStop = false;
            // 
            // txtPayUse
            // 
            txtPayUse.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayUse, "txtPayUse");
            txtPayUse.Name = "txtPayUse";
            // 
            // lblPayUse
            // 
            resources.ApplyResources(lblPayUse, "lblPayUse");
            lblPayUse.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayUse.Name = "lblPayUse";
            // 
            // textBox47
            // 
            textBox47.BackColor = Color.FromArgb(237, 246, 255);
            textBox47.BorderStyle = BorderStyle.FixedSingle;
            textBox47.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox47, "textBox47");

            textBox47.Name = "textBox47";
            textBox47.ReadOnly = true;
            textBox47.TabStop = false;
            // 
            // textBox48
            // 
            textBox48.BackColor = Color.FromArgb(237, 246, 255);
            textBox48.BorderStyle = BorderStyle.FixedSingle;
            textBox48.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox48, "textBox48");

            textBox48.Name = "textBox48";
            textBox48.ReadOnly = true;
            textBox48.TabStop = false;
            // 
            // textBox49
            // 
            textBox49.BackColor = Color.FromArgb(237, 246, 255);
            textBox49.BorderStyle = BorderStyle.FixedSingle;
            textBox49.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox49, "textBox49");

            textBox49.Name = "textBox49";
            textBox49.ReadOnly = true;
            textBox49.TabStop = false;
            // 
            // txtPayBIC
            // 
            txtPayBIC.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayBIC, "txtPayBIC");
            txtPayBIC.Name = "txtPayBIC";
            // 
            // lblPayBIC
            // 
            resources.ApplyResources(lblPayBIC, "lblPayBIC");
            lblPayBIC.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayBIC.Name = "lblPayBIC";
            // 
            // txtPayIBAN2
            // 
            txtPayIBAN2.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayIBAN2, "txtPayIBAN2");
            txtPayIBAN2.Name = "txtPayIBAN2";
            // 
            // lblPayIBAN2
            // 
            resources.ApplyResources(lblPayIBAN2, "lblPayIBAN2");
            lblPayIBAN2.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayIBAN2.Name = "lblPayIBAN2";
            // 
            // txtPayAccountHolder
            // 
            txtPayAccountHolder.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPayAccountHolder, "txtPayAccountHolder");
            txtPayAccountHolder.Name = "txtPayAccountHolder";
            // 
            // lblPayAccountHolder
            // 
            resources.ApplyResources(lblPayAccountHolder, "lblPayAccountHolder");
            lblPayAccountHolder.ForeColor = Color.FromArgb(30, 30, 30);
            lblPayAccountHolder.Name = "lblPayAccountHolder";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(cmbPaymentMethod);
            groupBox2.Controls.Add(textBox43);
            groupBox2.Controls.Add(lblPaymentMethod);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // cmbPaymentMethod
            // 
            cmbPaymentMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaymentMethod.FormattingEnabled = true;
            resources.ApplyResources(cmbPaymentMethod, "cmbPaymentMethod");
            cmbPaymentMethod.Name = "cmbPaymentMethod";
            cmbPaymentMethod.SelectedIndexChanged += cmbPaymentMethod_SelectedIndexChanged;
            // 
            // textBox43
            // 
            textBox43.BackColor = Color.FromArgb(237, 246, 255);
            textBox43.BorderStyle = BorderStyle.FixedSingle;
            textBox43.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox43, "textBox43");

            textBox43.Name = "textBox43";
            textBox43.ReadOnly = true;
            textBox43.TabStop = false;
            // 
            // lblPaymentMethod
            // 
            resources.ApplyResources(lblPaymentMethod, "lblPaymentMethod");
            lblPaymentMethod.ForeColor = Color.FromArgb(30, 30, 30);
            lblPaymentMethod.Name = "lblPaymentMethod";
            // 
            // tabInvoiceItem
            // 
            resources.ApplyResources(tabInvoiceItem, "tabInvoiceItem");
            tabInvoiceItem.BackColor = Color.White;
            tabInvoiceItem.Controls.Add(tableLayoutPanelInvoice);
            tabInvoiceItem.ForeColor = Color.FromArgb(30, 30, 30);
            tabInvoiceItem.Name = "tabInvoiceItem";
            // 
            // tableLayoutPanelInvoice
            // 
            resources.ApplyResources(tableLayoutPanelInvoice, "tableLayoutPanelInvoice");
            tableLayoutPanelInvoice.Controls.Add(flowLayoutPanelInvoice, 0, 1);
            tableLayoutPanelInvoice.Controls.Add(btnAddInvoiceItem, 0, 0);
            tableLayoutPanelInvoice.Controls.Add(lblErrLineItem, 1, 0);
            tableLayoutPanelInvoice.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanelInvoice.Name = "tableLayoutPanelInvoice";
            // 
            // flowLayoutPanelInvoice
            // 
            resources.ApplyResources(flowLayoutPanelInvoice, "flowLayoutPanelInvoice");
            tableLayoutPanelInvoice.SetColumnSpan(flowLayoutPanelInvoice, 2);
            flowLayoutPanelInvoice.Name = "flowLayoutPanelInvoice";
            // 
            // btnAddInvoiceItem
            // 
            btnAddInvoiceItem.BackColor = Color.FromArgb(57, 150, 246);
            btnAddInvoiceItem.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnAddInvoiceItem.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnAddInvoiceItem, "btnAddInvoiceItem");

            btnAddInvoiceItem.ForeColor = Color.White;
            btnAddInvoiceItem.Name = "btnAddInvoiceItem";
            btnAddInvoiceItem.UseVisualStyleBackColor = false;
            btnAddInvoiceItem.Click += btnAddInvoiceItem_Click;
            // 
            // lblErrLineItem
            // 
            resources.ApplyResources(lblErrLineItem, "lblErrLineItem");
            lblErrLineItem.ForeColor = Color.Red;
            lblErrLineItem.Name = "lblErrLineItem";
            // 
            // tabDiscount
            // 
            tabDiscount.BackColor = Color.White;
            tabDiscount.Controls.Add(tableLayoutPanelDiscount);
            tabDiscount.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(tabDiscount, "tabDiscount");
            tabDiscount.Name = "tabDiscount";
            // 
            // tableLayoutPanelDiscount
            // 
            resources.ApplyResources(tableLayoutPanelDiscount, "tableLayoutPanelDiscount");
            tableLayoutPanelDiscount.Controls.Add(btnAddDiscount, 0, 0);
            tableLayoutPanelDiscount.Controls.Add(flowLayoutPanelDiscount, 0, 1);

            tableLayoutPanelDiscount.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanelDiscount.Name = "tableLayoutPanelDiscount";
            // 
            // btnAddDiscount
            // 
            btnAddDiscount.BackColor = Color.FromArgb(57, 150, 246);
            btnAddDiscount.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnAddDiscount.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnAddDiscount, "btnAddDiscount");

            btnAddDiscount.ForeColor = Color.White;
            btnAddDiscount.Name = "btnAddDiscount";
            btnAddDiscount.UseVisualStyleBackColor = false;
            btnAddDiscount.Click += btnAddDiscount_Click;
            // 
            // flowLayoutPanelDiscount
            // 
            resources.ApplyResources(flowLayoutPanelDiscount, "flowLayoutPanelDiscount");
            tableLayoutPanelDiscount.SetColumnSpan(flowLayoutPanelDiscount, 2);
            flowLayoutPanelDiscount.Name = "flowLayoutPanelDiscount";
            // 
            // tabVATDetails
            // 
            resources.ApplyResources(tabVATDetails, "tabVATDetails");
            tabVATDetails.BackColor = Color.White;
            tabVATDetails.Controls.Add(groupBox1);
            tabVATDetails.ForeColor = Color.FromArgb(30, 30, 30);
            tabVATDetails.Name = "tabVATDetails";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbVATCat0);
            groupBox1.Controls.Add(cmbVATCat7);
            groupBox1.Controls.Add(cmbVATCat19);
            groupBox1.Controls.Add(lblAmtVAT0);
            groupBox1.Controls.Add(lblTotalNET0);
            groupBox1.Controls.Add(lblVATCat0);
            groupBox1.Controls.Add(textBox59);
            groupBox1.Controls.Add(txtAmtVAT0);
            groupBox1.Controls.Add(textBox63);
            groupBox1.Controls.Add(txtTotalNET0);
            groupBox1.Controls.Add(textBox66);
            groupBox1.Controls.Add(textBox68);
            groupBox1.Controls.Add(txtVAT0);
            groupBox1.Controls.Add(lblVAT0);
            groupBox1.Controls.Add(lblAmtVAT7);
            groupBox1.Controls.Add(lblTotalNET7);
            groupBox1.Controls.Add(lblVATCat7);
            groupBox1.Controls.Add(textBox58);
            groupBox1.Controls.Add(txtAmtVAT7);
            groupBox1.Controls.Add(textBox60);
            groupBox1.Controls.Add(txtTotalNET7);
            groupBox1.Controls.Add(textBox62);
            groupBox1.Controls.Add(textBox64);
            groupBox1.Controls.Add(txtVAT7);
            groupBox1.Controls.Add(lblVAT7);
            groupBox1.Controls.Add(lblAmtVAT19);
            groupBox1.Controls.Add(lblTotalNET19);
            groupBox1.Controls.Add(lblVATCat19);
            groupBox1.Controls.Add(textBox76);
            groupBox1.Controls.Add(txtAmtVAT19);
            groupBox1.Controls.Add(textBox74);
            groupBox1.Controls.Add(txtTotalNET19);
            groupBox1.Controls.Add(textBox72);
            groupBox1.Controls.Add(textBox70);
            groupBox1.Controls.Add(txtVAT19);
            groupBox1.Controls.Add(lblVAT19);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // cmbVATCat0
            // 
            cmbVATCat0.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbVATCat0, "cmbVATCat0");
            cmbVATCat0.FormattingEnabled = true;
            cmbVATCat0.Name = "cmbVATCat0";
            // 
            // cmbVATCat7
            // 
            cmbVATCat7.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbVATCat7, "cmbVATCat7");
            cmbVATCat7.FormattingEnabled = true;
            cmbVATCat7.Name = "cmbVATCat7";
            // 
            // cmbVATCat19
            // 
            cmbVATCat19.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbVATCat19, "cmbVATCat19");
            cmbVATCat19.FormattingEnabled = true;
            cmbVATCat19.Name = "cmbVATCat19";
            // 
            // lblAmtVAT0
            // 
            resources.ApplyResources(lblAmtVAT0, "lblAmtVAT0");
            lblAmtVAT0.ForeColor = Color.FromArgb(30, 30, 30);
            lblAmtVAT0.Name = "lblAmtVAT0";
            // 
            // lblTotalNET0
            // 
            resources.ApplyResources(lblTotalNET0, "lblTotalNET0");
            lblTotalNET0.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalNET0.Name = "lblTotalNET0";
            // 
            // lblVATCat0
            // 
            resources.ApplyResources(lblVATCat0, "lblVATCat0");
            lblVATCat0.ForeColor = Color.FromArgb(30, 30, 30);
            lblVATCat0.Name = "lblVATCat0";
            // 
            // textBox59
            // 
            textBox59.BackColor = Color.FromArgb(237, 246, 255);
            textBox59.BorderStyle = BorderStyle.FixedSingle;
            textBox59.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox59, "textBox59");

            textBox59.Name = "textBox59";
            textBox59.ReadOnly = true;
            textBox59.TabStop = false;
            // 
            // txtAmtVAT0
            // 
            txtAmtVAT0.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtAmtVAT0, "txtAmtVAT0");
            txtAmtVAT0.Name = "txtAmtVAT0";
            txtAmtVAT0.ReadOnly = true;
            txtAmtVAT0.TabStop = false;
            // 
            // textBox63
            // 
            textBox63.BackColor = Color.FromArgb(237, 246, 255);
            textBox63.BorderStyle = BorderStyle.FixedSingle;
            textBox63.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox63, "textBox63");

            textBox63.Name = "textBox63";
            textBox63.ReadOnly = true;
            textBox63.TabStop = false;
            // 
            // txtTotalNET0
            // 
            txtTotalNET0.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalNET0, "txtTotalNET0");
            txtTotalNET0.Name = "txtTotalNET0";
            txtTotalNET0.ReadOnly = true;
            txtTotalNET0.TabStop = false;
            // 
            // textBox66
            // 
            textBox66.BackColor = Color.FromArgb(237, 246, 255);
            textBox66.BorderStyle = BorderStyle.FixedSingle;
            textBox66.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox66, "textBox66");

            textBox66.Name = "textBox66";
            textBox66.ReadOnly = true;
            textBox66.TabStop = false;
            // 
            // textBox68
            // 
            textBox68.BackColor = Color.FromArgb(237, 246, 255);
            textBox68.BorderStyle = BorderStyle.FixedSingle;
            textBox68.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox68, "textBox68");

            textBox68.Name = "textBox68";
            textBox68.ReadOnly = true;
            textBox68.TabStop = false;
            // 
            // txtVAT0
            // 
            txtVAT0.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtVAT0, "txtVAT0");
            txtVAT0.Name = "txtVAT0";
            txtVAT0.ReadOnly = true;
            txtVAT0.TabStop = false;
            // 
            // lblVAT0
            // 
            resources.ApplyResources(lblVAT0, "lblVAT0");
            lblVAT0.ForeColor = Color.FromArgb(30, 30, 30);
            lblVAT0.Name = "lblVAT0";
            // 
            // lblAmtVAT7
            // 
            resources.ApplyResources(lblAmtVAT7, "lblAmtVAT7");
            lblAmtVAT7.ForeColor = Color.FromArgb(30, 30, 30);
            lblAmtVAT7.Name = "lblAmtVAT7";
            // 
            // lblTotalNET7
            // 
            resources.ApplyResources(lblTotalNET7, "lblTotalNET7");
            lblTotalNET7.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalNET7.Name = "lblTotalNET7";
            // 
            // lblVATCat7
            // 
            resources.ApplyResources(lblVATCat7, "lblVATCat7");
            lblVATCat7.ForeColor = Color.FromArgb(30, 30, 30);
            lblVATCat7.Name = "lblVATCat7";
            // 
            // textBox58
            // 
            textBox58.BackColor = Color.FromArgb(237, 246, 255);
            textBox58.BorderStyle = BorderStyle.FixedSingle;
            textBox58.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox58, "textBox58");

            textBox58.Name = "textBox58";
            textBox58.ReadOnly = true;
            textBox58.TabStop = false;
            // 
            // txtAmtVAT7
            // 
            txtAmtVAT7.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtAmtVAT7, "txtAmtVAT7");
            txtAmtVAT7.Name = "txtAmtVAT7";
            txtAmtVAT7.ReadOnly = true;
            txtAmtVAT7.TabStop = false;
            // 
            // textBox60
            // 
            textBox60.BackColor = Color.FromArgb(237, 246, 255);
            textBox60.BorderStyle = BorderStyle.FixedSingle;
            textBox60.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox60, "textBox60");

            textBox60.Name = "textBox60";
            textBox60.ReadOnly = true;
            textBox60.TabStop = false;
            // 
            // txtTotalNET7
            // 
            txtTotalNET7.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalNET7, "txtTotalNET7");
            txtTotalNET7.Name = "txtTotalNET7";
            txtTotalNET7.ReadOnly = true;
            txtTotalNET7.TabStop = false;
            // 
            // textBox62
            // 
            textBox62.BackColor = Color.FromArgb(237, 246, 255);
            textBox62.BorderStyle = BorderStyle.FixedSingle;
            textBox62.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox62, "textBox62");

            textBox62.Name = "textBox62";
            textBox62.ReadOnly = true;
            textBox62.TabStop = false;
            // 
            // textBox64
            // 
            textBox64.BackColor = Color.FromArgb(237, 246, 255);
            textBox64.BorderStyle = BorderStyle.FixedSingle;
            textBox64.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox64, "textBox64");

            textBox64.Name = "textBox64";
            textBox64.ReadOnly = true;
            textBox64.TabStop = false;
            // 
            // txtVAT7
            // 
            txtVAT7.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtVAT7, "txtVAT7");
            txtVAT7.Name = "txtVAT7";
            txtVAT7.ReadOnly = true;
            txtVAT7.TabStop = false;
            // 
            // lblVAT7
            // 
            resources.ApplyResources(lblVAT7, "lblVAT7");
            lblVAT7.ForeColor = Color.FromArgb(30, 30, 30);
            lblVAT7.Name = "lblVAT7";
            // 
            // lblAmtVAT19
            // 
            resources.ApplyResources(lblAmtVAT19, "lblAmtVAT19");
            lblAmtVAT19.ForeColor = Color.FromArgb(30, 30, 30);
            lblAmtVAT19.Name = "lblAmtVAT19";
            // 
            // lblTotalNET19
            // 
            resources.ApplyResources(lblTotalNET19, "lblTotalNET19");
            lblTotalNET19.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalNET19.Name = "lblTotalNET19";
            // 
            // lblVATCat19
            // 
            resources.ApplyResources(lblVATCat19, "lblVATCat19");
            lblVATCat19.ForeColor = Color.FromArgb(30, 30, 30);
            lblVATCat19.Name = "lblVATCat19";
            // 
            // textBox76
            // 
            textBox76.BackColor = Color.FromArgb(237, 246, 255);
            textBox76.BorderStyle = BorderStyle.FixedSingle;
            textBox76.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox76, "textBox76");

            textBox76.Name = "textBox76";
            textBox76.ReadOnly = true;
            textBox76.TabStop = false;
            // 
            // txtAmtVAT19
            // 
            txtAmtVAT19.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtAmtVAT19, "txtAmtVAT19");
            txtAmtVAT19.Name = "txtAmtVAT19";
            txtAmtVAT19.ReadOnly = true;
            txtAmtVAT19.TabStop = false;
            // 
            // textBox74
            // 
            textBox74.BackColor = Color.FromArgb(237, 246, 255);
            textBox74.BorderStyle = BorderStyle.FixedSingle;
            textBox74.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox74, "textBox74");

            textBox74.Name = "textBox74";
            textBox74.ReadOnly = true;
            textBox74.TabStop = false;
            // 
            // txtTotalNET19
            // 
            txtTotalNET19.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalNET19, "txtTotalNET19");
            txtTotalNET19.Name = "txtTotalNET19";
            txtTotalNET19.ReadOnly = true;
            txtTotalNET19.TabStop = false;
            // 
            // textBox72
            // 
            textBox72.BackColor = Color.FromArgb(237, 246, 255);
            textBox72.BorderStyle = BorderStyle.FixedSingle;
            textBox72.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox72, "textBox72");

            textBox72.Name = "textBox72";
            textBox72.ReadOnly = true;
            textBox72.TabStop = false;
            // 
            // textBox70
            // 
            textBox70.BackColor = Color.FromArgb(237, 246, 255);
            textBox70.BorderStyle = BorderStyle.FixedSingle;
            textBox70.ForeColor = Color.FromArgb(30, 30, 30);
            resources.ApplyResources(textBox70, "textBox70");

            textBox70.Name = "textBox70";
            textBox70.ReadOnly = true;
            textBox70.TabStop = false;
            // 
            // txtVAT19
            // 
            txtVAT19.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtVAT19, "txtVAT19");
            txtVAT19.Name = "txtVAT19";
            txtVAT19.ReadOnly = true;
            txtVAT19.TabStop = false;
            // 
            // lblVAT19
            // 
            resources.ApplyResources(lblVAT19, "lblVAT19");
            lblVAT19.ForeColor = Color.FromArgb(30, 30, 30);
            lblVAT19.Name = "lblVAT19";
            // 
            // tabTotal
            // 
            resources.ApplyResources(tabTotal, "tabTotal");
            tabTotal.BackColor = Color.White;
            tabTotal.Controls.Add(grpTotals);
            tabTotal.ForeColor = Color.FromArgb(30, 30, 30);
            tabTotal.Name = "tabTotal";
            // 
            // grpTotals
            // 
            grpTotals.Controls.Add(btnInfoInvAmountDue);
            grpTotals.Controls.Add(btnInfoTotalGross);
            grpTotals.Controls.Add(btnInfoTotalVAT);
            grpTotals.Controls.Add(btnInfoTotalNet);
            grpTotals.Controls.Add(btnInfoTotalDiscount);
            grpTotals.Controls.Add(btnInfoTotalSum);
            grpTotals.Controls.Add(textBox57);
            grpTotals.Controls.Add(txtInvAmountDue);
            grpTotals.Controls.Add(lblInvAmountDue);
            grpTotals.Controls.Add(textBox55);
            grpTotals.Controls.Add(txtAdvanceAmt);
            grpTotals.Controls.Add(lblAdvanceAmt);
            grpTotals.Controls.Add(textBox56);
            grpTotals.Controls.Add(txtTotalGross);
            grpTotals.Controls.Add(lblTotalGross);
            grpTotals.Controls.Add(textBox54);
            grpTotals.Controls.Add(txtTotalVAT);
            grpTotals.Controls.Add(lblTotalVAT);
            grpTotals.Controls.Add(textBox53);
            grpTotals.Controls.Add(txtTotalNet);
            grpTotals.Controls.Add(lblTotalNet);
            grpTotals.Controls.Add(textBox52);
            grpTotals.Controls.Add(txtTotalDiscount);
            grpTotals.Controls.Add(lblTotalDiscount);
            grpTotals.Controls.Add(textBox11);
            grpTotals.Controls.Add(txtTotalSum);
            grpTotals.Controls.Add(lblTotalSum);
            resources.ApplyResources(grpTotals, "grpTotals");
            grpTotals.Name = "grpTotals";
            grpTotals.TabStop = false;
            // 
            // textBox57
            // 
            textBox57.BackColor = Color.FromArgb(237, 246, 255);
            textBox57.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox57, "textBox57");

            textBox57.Name = "textBox57";
            textBox57.ReadOnly = true;
            textBox57.TabStop = false;
            // 
            // txtInvAmountDue
            // 
            txtInvAmountDue.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtInvAmountDue, "txtInvAmountDue");
            txtInvAmountDue.Name = "txtInvAmountDue";
            txtInvAmountDue.ReadOnly = true;
            txtInvAmountDue.TabStop = false;
            // 
            // lblInvAmountDue
            // 
            resources.ApplyResources(lblInvAmountDue, "lblInvAmountDue");
            lblInvAmountDue.ForeColor = Color.FromArgb(30, 30, 30);
            lblInvAmountDue.Name = "lblInvAmountDue";
            // 
            // textBox55
            // 
            textBox55.BackColor = Color.FromArgb(237, 246, 255);
            textBox55.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox55, "textBox55");

            textBox55.Name = "textBox55";
            textBox55.ReadOnly = true;
            textBox55.TabStop = false;
            // 
            // txtAdvanceAmt
            // 
            txtAdvanceAmt.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtAdvanceAmt, "txtAdvanceAmt");
            txtAdvanceAmt.Name = "txtAdvanceAmt";
            txtAdvanceAmt.TextChanged += txtAdvanceAmt_TextChanged;
            txtAdvanceAmt.KeyPress += txtAdvanceAmt_KeyPress;
            // 
            // lblAdvanceAmt
            // 
            resources.ApplyResources(lblAdvanceAmt, "lblAdvanceAmt");
            lblAdvanceAmt.ForeColor = Color.FromArgb(30, 30, 30);
            lblAdvanceAmt.Name = "lblAdvanceAmt";
            // 
            // textBox56
            // 
            textBox56.BackColor = Color.FromArgb(237, 246, 255);
            textBox56.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox56, "textBox56");

            textBox56.Name = "textBox56";
            textBox56.ReadOnly = true;
            textBox56.TabStop = false;
            // 
            // txtTotalGross
            // 
            txtTotalGross.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalGross, "txtTotalGross");
            txtTotalGross.Name = "txtTotalGross";
            txtTotalGross.ReadOnly = true;
            txtTotalGross.TabStop = false;
            // 
            // lblTotalGross
            // 
            resources.ApplyResources(lblTotalGross, "lblTotalGross");
            lblTotalGross.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalGross.Name = "lblTotalGross";
            // 
            // textBox54
            // 
            textBox54.BackColor = Color.FromArgb(237, 246, 255);
            textBox54.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox54, "textBox54");

            textBox54.Name = "textBox54";
            textBox54.ReadOnly = true;
            textBox54.TabStop = false;
            // 
            // txtTotalVAT
            // 
            txtTotalVAT.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalVAT, "txtTotalVAT");
            txtTotalVAT.Name = "txtTotalVAT";
            txtTotalVAT.ReadOnly = true;
            txtTotalVAT.TabStop = false;
            // 
            // lblTotalVAT
            // 
            resources.ApplyResources(lblTotalVAT, "lblTotalVAT");
            lblTotalVAT.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalVAT.Name = "lblTotalVAT";
            // 
            // textBox53
            // 
            textBox53.BackColor = Color.FromArgb(237, 246, 255);
            textBox53.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox53, "textBox53");

            textBox53.Name = "textBox53";
            textBox53.ReadOnly = true;
            textBox53.TabStop = false;
            // 
            // txtTotalNet
            // 
            txtTotalNet.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalNet, "txtTotalNet");
            txtTotalNet.Name = "txtTotalNet";
            txtTotalNet.ReadOnly = true;
            txtTotalNet.TabStop = false;
            // 
            // lblTotalNet
            // 
            resources.ApplyResources(lblTotalNet, "lblTotalNet");
            lblTotalNet.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalNet.Name = "lblTotalNet";
            // 
            // textBox52
            // 
            textBox52.BackColor = Color.FromArgb(237, 246, 255);
            textBox52.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox52, "textBox52");

            textBox52.Name = "textBox52";
            textBox52.ReadOnly = true;
            textBox52.TabStop = false;
            // 
            // txtTotalDiscount
            // 
            txtTotalDiscount.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalDiscount, "txtTotalDiscount");
            txtTotalDiscount.Name = "txtTotalDiscount";
            txtTotalDiscount.ReadOnly = true;
            txtTotalDiscount.TabStop = false;
            // 
            // lblTotalDiscount
            // 
            resources.ApplyResources(lblTotalDiscount, "lblTotalDiscount");
            lblTotalDiscount.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalDiscount.Name = "lblTotalDiscount";
            // 
            // textBox11
            // 
            textBox11.BackColor = Color.FromArgb(237, 246, 255);
            textBox11.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(textBox11, "textBox11");

            textBox11.Name = "textBox11";
            textBox11.ReadOnly = true;
            textBox11.TabStop = false;
            // 
            // txtTotalSum
            // 
            txtTotalSum.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtTotalSum, "txtTotalSum");
            txtTotalSum.Name = "txtTotalSum";
            txtTotalSum.ReadOnly = true;
            txtTotalSum.TabStop = false;
            // 
            // lblTotalSum
            // 
            resources.ApplyResources(lblTotalSum, "lblTotalSum");
            lblTotalSum.ForeColor = Color.FromArgb(30, 30, 30);
            lblTotalSum.Name = "lblTotalSum";
            // 
            // labelInfo
            // 
            resources.ApplyResources(labelInfo, "labelInfo");
            labelInfo.ForeColor = Color.FromArgb(121, 121, 121);
            labelInfo.Name = "labelInfo";
            // 
            // btnPrev
            // 
            btnPrev.BackColor = Color.White;
            resources.ApplyResources(btnPrev, "btnPrev");
            btnPrev.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnPrev.Name = "btnPrev";
            btnPrev.UseVisualStyleBackColor = false;
            btnPrev.Click += btnPrev_Click;
            // 
            // btnNext
            // 
            resources.ApplyResources(btnNext, "btnNext");
            btnNext.BackColor = Color.White;
            btnNext.Name = "btnNext";
            btnNext.UseVisualStyleBackColor = false;
            btnNext.Click += btnNext_Click;
            // 
            // btnReset
            // 
            btnReset.BackColor = Color.FromArgb(57, 150, 246);
            btnReset.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnReset.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnReset, "btnReset");

            btnReset.ForeColor = Color.White;
            btnReset.Name = "btnReset";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += btnReset_Click;
            // 
            // labelVersion
            // 
            resources.ApplyResources(labelVersion, "labelVersion");
            labelVersion.ForeColor = Color.FromArgb(121, 121, 121);
            labelVersion.Name = "labelVersion";
            // 
            // btnImport
            // 
            resources.ApplyResources(btnImport, "btnImport");
            btnImport.BackColor = Color.FromArgb(57, 150, 246);
            btnImport.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnImport.FlatAppearance.BorderSize = 0;
            btnImport.ForeColor = Color.White;
            btnImport.Name = "btnImport";
            btnImport.UseVisualStyleBackColor = false;
            btnImport.Click += btnImport_Click;
            // 
            // btnCreateXML
            // 
            btnCreateXML.BackColor = Color.FromArgb(57, 150, 246);
            btnCreateXML.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnCreateXML.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnCreateXML, "btnCreateXML");
            btnCreateXML.ForeColor = Color.White;
            btnCreateXML.Name = "btnCreateXML";
            btnCreateXML.UseVisualStyleBackColor = false;
            btnCreateXML.Click += btnCreateXML_Click;
            // 
            // btnCreateZugferd
            // 
            btnCreateZugferd.BackColor = Color.FromArgb(57, 150, 246);
            btnCreateZugferd.FlatAppearance.BorderColor = Color.FromArgb(57, 150, 246);
            btnCreateZugferd.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btnCreateZugferd, "btnCreateZugferd");

            btnCreateZugferd.ForeColor = Color.White;
            btnCreateZugferd.Name = "btnCreateZugferd";
            btnCreateZugferd.UseVisualStyleBackColor = false;
            btnCreateZugferd.Click += btnCreateZugferd_Click;
            // 
            // ResponsiveInvoiceForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(237, 246, 255);

            Controls.Add(tableLayoutPanelMain);
            Name = "ResponsiveInvoiceForm";
            WindowState = FormWindowState.Maximized;
            FormClosed += ResponsiveInvoiceForm_FormClosed;
            Load += ResponsiveInvoiceForm_Load;
            Resize += ResponsiveInvoiceForm_Resize;
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelMain.PerformLayout();
            tabControl.ResumeLayout(false);
            tabBillingData.ResumeLayout(false);
            tabBillingData.PerformLayout();
            grpOptionalBillData.ResumeLayout(false);
            grpOptionalBillData.PerformLayout();
            tabInvRecp.ResumeLayout(false);
            tabInvRecp.PerformLayout();
            grpContactPerson.ResumeLayout(false);
            grpContactPerson.PerformLayout();
            tabInvIssuer.ResumeLayout(false);
            tabInvIssuer.PerformLayout();
            grpBillerContact.ResumeLayout(false);
            grpBillerContact.PerformLayout();
            tabPayment.ResumeLayout(false);
            grpSepaDebit.ResumeLayout(false);
            grpSepaDebit.PerformLayout();
            grpSepaTransfer.ResumeLayout(false);
            grpSepaTransfer.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabInvoiceItem.ResumeLayout(false);
            tableLayoutPanelInvoice.ResumeLayout(false);
            tableLayoutPanelInvoice.PerformLayout();
            tabDiscount.ResumeLayout(false);
            tableLayoutPanelDiscount.ResumeLayout(false);
            tabVATDetails.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabTotal.ResumeLayout(false);
            grpTotals.ResumeLayout(false);
            grpTotals.PerformLayout();
            ResumeLayout(false);
        }
    }
}
