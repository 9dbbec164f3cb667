/*
 * Holds the WinForms screen for entering an electronic invoice: billing data, recipient, issuer,
 * payment, line items, discounts, VAT breakdown and totals, each on its own tab page. The
 * constructor builds the controls, keeps the form that opened it and a language name, then
 * switches the current thread to that culture. It also caches that culture's number format and a
 * parsing style so that amounts typed into the text boxes are read with the chosen language's
 * separators. The one handler shown flips the visibility of the optional contact-person group. The
 * class is partial, so the designer-built control setup and the other handlers sit alongside these
 * members.
 */
using talvaVex.BRIDENIX.xRechnung.Core;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using s2industries.ZUGFeRD;
using talvaVex.BRIDENIX.xRechnung.Core.Mapping;
using talvaVex.BRIDENIX.xRechnung.Core.Utilities;
using talvaVex.BRIDENIX.xRechnung.Resources;
using talvaVex.BRIDENIX.xRechnung.Model;
using static System.Net.Mime.MediaTypeNames;
using System.Security.Cryptography.X509Certificates;

namespace talvaVex.BRIDENIX.xRechnung.Forms
{
    public partial class ResponsiveInvoiceForm : Form
    {
        /// <summary>
        /// Invoice object for the form's data; nothing in the constructor or the handler shown here
        /// assigns it, so it stays null until other members of this partial class set it.
        /// </summary>
        private Invoice invoice;
        /// <summary>
        /// Calculation model for the invoice; like invoice, it is not assigned in the members shown
        /// here.
        /// </summary>
        private xRechnungCalcModel xRechnungCalcModel;

        /// <summary>
        /// Form that opened this one, kept so it can be reached again later; stored as given, with
        /// no null check.
        /// </summary>
        private Form _startForm;
        /// <summary>
        /// Culture name passed in by the caller, such as "de-DE". It must be a name that
        /// CultureInfo.GetCultureInfo accepts, or the constructor throws CultureNotFoundException
        /// before the form is usable.
        /// </summary>
        private string _currentLanguage;
        private CultureInfo _currentCulture;
        /// <summary>
        /// Separators used when parsing and formatting amounts. With "de-DE" the decimal separator
        /// is a comma and the group separator a dot, so "1.234,56" reads as 1234.56, while with
        /// "en-US" the same text does not read as that value.
        /// </summary>
        NumberFormatInfo numberFormat;
        NumberStyles numberStyles;

        /// <summary>
        /// Designer container that owns components without a window, such as the tool tip and error
        /// provider, so they are disposed with the form.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip;
        private ErrorProvider errorProvider;
        private TableLayoutPanel tableLayoutPanelMain;
        private TabControl tabControl;
        private TabPage tabBillingData;
        private TextBox txtBT9;
        private TextBox txtBT10;
        private TextBox txtRouteId;
        private DateTimePicker dtpDueDate;
        private TextBox txtInvoiceNumber;
        private TextBox txtBT72;
        private GroupBox grpOptionalBillData;
        private Label lblBillFrom;
        private TextBox txtBT22;
        private TextBox txtRemarks;
        private Label lblRemark;
        private TextBox txtBT13;
        private TextBox txtOrdernumber;
        private Label lblOrdernumber;
        private TextBox txtBT12;
        private TextBox txtBT11;
        private TextBox txtBT3;
        private TextBox txtBT74;
        private TextBox txtBT73;
        private TextBox txtContract;
        private Label lblContract;
        private ComboBox cmbInvoiceType;
        private Label lblInvType;
        private DateTimePicker dtpBillingTo;
        private Label lblBillTo;
        private DateTimePicker dtpBillingFrom;
        private TextBox txtProjectId;
        private Label lblProjId;
        private TextBox txtBT2;
        private TextBox txtBT1;
        private Label lblRouteId;
        private DateTimePicker dtpDeliveryDate;
        private Label lblDeliveryDate;
        private Label lblDueDate;
        private DateTimePicker dtpInvDate;
        private Label lblInvDate;
        private Label lblInvoiceNumber;
        private TabPage tabInvRecp;
        private ComboBox cmbLand;
        private TextBox txtBT49;
        private TextBox txtBT55;
        private TextBox txtBT52;
        private TextBox txtBT53;
        private TextBox txtBT50;
        private TextBox txtBT44;
        private GroupBox grpContactPerson;
        private TextBox textBox20;
        private TextBox textBox19;
        private TextBox textBox18;
        private Label lblContactDetail;
        private TextBox txtEmailcontactperson;
        private Label lblemailcontactperson;
        private TextBox txtTelephoneNumber;
        private Label lblTelephoneNumber;
        private TextBox txtContact;
        private Label lblContact;
        private TextBox txtEmail;
        private Label lblEmail;
        private Label lblLand;
        private TextBox txtZipcode;
        private Label lblZipcode;
        private TextBox txtStreet;
        private Label lblStreet;
        private TextBox txtPlace;
        private Label lblPlace;
        private TextBox txtInvRecipient;
        private Label lblInvRecipient;
        private Label lblAddress;
        private TabPage tabInvIssuer;
        private GroupBox grpBillerContact;
        private TextBox txtAccPayNumber;
        private TextBox txtBT33;
        private TextBox txtBT30;
        private TextBox txtBT29;
        private TextBox txtOthLegalInformation;
        private Label lblOthLegalInformation;
        private TextBox txtCommRegNumber;
        private Label lblCommRegNumber;
        private Label lblAccPayNumber;
        private TextBox textBox32;
        private TextBox textBox33;
        private TextBox textBox34;
        private TextBox txtBillTelephone;
        private Label lblBillTelephone;
        private TextBox txtBillEmail;
        private Label lblBillEmail;
        private TextBox txtBillContact;
        private Label lblBillContact;
        private Label lblIssContactInfo;
        private TextBox textBox29;
        private TextBox txtIssInvTIN;
        private Label lblIssInvTIN;
        private TextBox txtBT31;
        private Label lblIssVATId;
        private ComboBox cmbIssLand;
        private TextBox txtBT40;
        private TextBox txtBT37;
        private TextBox txtBT38;
        private TextBox txtBT35;
        private Label lblIssLand;
        private TextBox txtIssZipcode;
        private Label lblIssZipcode;
        private TextBox txtIssStreet;
        private Label lblIssStreet;
        private TextBox txtIssPlace;
        private Label lblIssPlace;
        private TextBox txtBT27;
        private TextBox txtInvoiceIssuer;
        private Label lblNameInvIssuer;
        private TabPage tabPayment;
        private TabPage tabInvoiceItem;
        private TableLayoutPanel tableLayoutPanelInvoice;
        private FlowLayoutPanel flowLayoutPanelInvoice;
        private TabPage tabDiscount;
        private TableLayoutPanel tableLayoutPanelDiscount;
        private FlowLayoutPanel flowLayoutPanelDiscount;
        private TabPage tabVATDetails;
        private GroupBox groupBox1;
        private ComboBox cmbVATCat0;
        private ComboBox cmbVATCat7;
        private ComboBox cmbVATCat19;
        private Label lblAmtVAT0;
        private Label lblTotalNET0;
        private Label lblVATCat0;
        private TextBox textBox59;
        private TextBox txtAmtVAT0;
        private TextBox textBox63;
        private TextBox txtTotalNET0;
        private TextBox textBox66;
        private TextBox textBox68;
        private TextBox txtVAT0;
        private Label lblVAT0;
        private Label lblAmtVAT7;
        private Label lblTotalNET7;
        private Label lblVATCat7;
        private TextBox textBox58;
        private TextBox txtAmtVAT7;
        private TextBox textBox60;
        private TextBox txtTotalNET7;
        private TextBox textBox62;
        private TextBox textBox64;
        private TextBox txtVAT7;
        private Label lblVAT7;
        private Label lblAmtVAT19;
        private Label lblTotalNET19;
        private Label lblVATCat19;
        private TextBox textBox76;
        private TextBox txtAmtVAT19;
        private TextBox textBox74;
        private TextBox txtTotalNET19;
        private TextBox textBox72;
        private TextBox textBox70;
        private TextBox txtVAT19;
        private Label lblVAT19;
        private TabPage tabTotal;
        private GroupBox grpTotals;
        private TextBox textBox57;
        private TextBox txtInvAmountDue;
        private Label lblInvAmountDue;
        private TextBox textBox55;
        private TextBox txtAdvanceAmt;
        private Label lblAdvanceAmt;
        private TextBox textBox56;
        private TextBox txtTotalGross;
        private Label lblTotalGross;
        private TextBox textBox54;
        private TextBox txtTotalVAT;
        private Label lblTotalVAT;
        private TextBox textBox53;
        private TextBox txtTotalNet;
        private Label lblTotalNet;
        private TextBox textBox52;
        private TextBox txtTotalDiscount;
        private Label lblTotalDiscount;
        private TextBox textBox11;
        private TextBox txtTotalSum;
        private Label lblTotalSum;
        private Label labelVersion;
        private Label labelInfo;
        private Button btnPrev;
        private Button btnNext;
        private CheckBox chkRouteId;
        private CheckBox chkIssVATId;
        private Button btninfoEnd;
        private Button btninfoFrom;
        private MaskedTextBox txtIssVATId;
        private Button btninfoRemark;
        private Button btninfoOrdernumber;
        private Button btninfoContract;
        private Button btninfoProjId;
        private Button btnInfoSupNumber;
        private Button btnInfoComRegNumber;
        private Button btnInfoOthLegal;
        private Button btnInfoTotalSum;
        private Button btnInfoInvAmountDue;
        private Button btnInfoTotalGross;
        private Button btnInfoTotalVAT;
        private Button btnInfoTotalNet;
        private Button btnInfoTotalDiscount;
        private ComboBox cmbPaymentMethod;
        private TextBox textBox43;
        private Label lblPaymentMethod;
        private GroupBox groupBox2;
        private GroupBox grpSepaTransfer;
        private Button btninfoPayment;
        private TextBox txtPayTerms;
        private TextBox textBox51;
        private Label lblPayTerms;
        private TextBox textBox50;
        private TextBox txtPayUse;
        private Label lblPayUse;
        private TextBox textBox47;
        private TextBox textBox48;
        private TextBox textBox49;
        private TextBox txtPayBIC;
        private Label lblPayBIC;
        private TextBox txtPayIBAN2;
        private Label lblPayIBAN2;
        private TextBox txtPayAccountHolder;
        private Label lblPayAccountHolder;
        private GroupBox grpSepaDebit;
        private Button btninfoIBAN1;
        private Button btninfoCreditorId;
        private Button btninfoMandate;
        private TextBox textBox44;
        private TextBox textBox45;
        private TextBox textBox46;
        private TextBox txtPayIBAN1;
        private Label lblPayIBAN1;
        private TextBox txtPayCreditorId;
        private Label lblPayCreditorId;
        private TextBox txtPayMandateRefNo;
        private Label lblPayMandateRefNo;
        private Label lblErrLineItem;
        private RoundedButton btnOptBillingData;
        private RoundedButton btnImport;
        private RoundedButton btnCreateXML;
        private RoundedButton btnReset;
        private RoundedButton btnOptionalContactDetails;
        private RoundedButton btnOptBillerContact;
        private RoundedButton btnAddInvoiceItem;
        private RoundedButton btnAddDiscount;
        private RoundedButton btnCreateZugferd;

        /// <summary>
        /// Measured from the top of their panels; the add-item and add-discount handlers can
        /// advance these as rows are added, so the first row lands at 50.
        /// </summary>
        private int invoicePointY = 50; // Start position for InvoiceItem controls
        private int discountPointY = 50; // Start position for DiscountItems controls

        /// <summary>
        /// Sets up the form for one language. The steps run in order: controls first, then culture,
        /// then the cached number settings. Both startForm and currentLanguage must be usable
        /// values, since neither is checked here.
        /// </summary>
        public ResponsiveInvoiceForm(Form startForm, string currentLanguage)
        {
            // Runs before the culture switch, so anything formatted or looked up by culture while
            // the controls are built uses the thread's earlier culture; only work done after the
            // two assignments below sees the new one.
            InitializeComponent();
            _startForm = startForm;
            _currentLanguage = currentLanguage;
            // GetCultureInfo returns a cached, read-only culture, so the number format taken from
            // it later cannot be changed through this form.
            _currentCulture = CultureInfo.GetCultureInfo(_currentLanguage);
            // The UI culture drives resource lookups, so localized strings loaded after this line
            // come from the chosen language.
            Thread.CurrentThread.CurrentUICulture = _currentCulture;
            // This changes the culture of the whole current thread, not just this form. Date
            // pickers, number formatting and parsing elsewhere on the UI thread, including the
            // start form, use it from now on until something sets it again.
            Thread.CurrentThread.CurrentCulture = _currentCulture;

            // Read after the thread culture is set, so it holds the chosen language's separators
            // rather than the system default. It must be used together with numberStyles when
            // parsing so both rules apply.
            numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
            // These are the default styles of decimal.TryParse: digits, the decimal point, thousands
            // separators, a sign and spaces before or after the number; a currency symbol makes
            // parsing fail.
            numberStyles = NumberStyles.Number;
        }

        /// <summary>
        /// Each click flips the optional contact-person group between shown and hidden; its first
        /// state comes from the designer setup. Hiding the group only changes what is shown, and
        /// the text boxes inside keep whatever was typed into them.
        /// </summary>
        private void btnOptionalContactDetails_Click(object sender, EventArgs e)
        {
            grpContactPerson.Visible = !grpContactPerson.Visible;
        }
    }
}
