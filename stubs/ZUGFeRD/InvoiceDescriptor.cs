// Stand-in for the NuGet package ZUGFeRD-csharp (namespace s2industries.ZUGFeRD), which the
// package registry here does not serve. It has only the members the ZUGFeRD export calls, with the
// package's names; Save (InvoiceDescriptor.Save.cs) writes what was set as CII XML. Parameters kept
// only for the package's signature are accepted but not written: invoiceNoAsReference, orgunit,
// faxno, orderDate, contractDate, bankleitzahl, bankName, a debitor's bic, unitQuantity,
// grossUnitPrice, comment, id (GlobalID) and the allowance/charge currency.
namespace s2industries.ZUGFeRD;

public partial class InvoiceDescriptor
{
    private sealed class Party
    {
        internal string Name, Postcode, City, Street, ID, ContactName, Email, Phone, ElectronicAddress;
        internal CountryCodes? Country;
        internal readonly List<(string No, TaxRegistrationSchemeID Scheme)> TaxRegistrations = new();
    }

    private string _invoiceNo;
    private DateTime _invoiceDate;
    private CurrencyCodes _currency;
    private readonly List<string> _notes = new();
    private readonly Party _seller = new(), _buyer = new();
    private DateTime? _billingStart, _billingEnd;
    private string _orderNo, _contractNo, _projectId, _projectName;
    private PaymentMeansTypeCodes? _paymentMeans;
    private string _paymentInformation, _creditorId, _mandateId;
    private readonly List<(string Iban, string Bic, string Name, bool Debitor)> _accounts = new();
    private readonly List<(string Description, DateTime? DueDate)> _paymentTerms = new();
    private readonly List<TradeLineItem> _lines = new();
    private readonly List<(bool Charge, decimal? Basis, decimal Actual, decimal? Percent, string Reason,
        TaxTypes TaxType, TaxCategoryCodes Category, decimal TaxPercent)> _allowanceCharges = new();
    private readonly List<Tax> _taxes = new();
    private (decimal Line, decimal? Charge, decimal? Allowance, decimal? TaxBasis, decimal? Tax,
        decimal? Grand, decimal? Prepaid, decimal? Due)? _totals;

    /// <summary>The buyer reference (BT-10), ram:BuyerReference.</summary>
    public string ReferenceOrderNo { get; set; }
    public DateTime? ActualDeliveryDate { get; set; }
    public InvoiceType Type { get; set; } = InvoiceType.Invoice;
    public string PaymentReference { get; set; }

    public static InvoiceDescriptor CreateInvoice(string invoiceNo, DateTime invoiceDate, CurrencyCodes currency, string invoiceNoAsReference = "")
        => new() { _invoiceNo = invoiceNo, _invoiceDate = invoiceDate, _currency = currency };

    public void AddNote(string note) => _notes.Add(note);

    public void SetSeller(string name, string postcode, string city, string street, CountryCodes? country = null, string id = null)
        => SetParty(_seller, name, postcode, city, street, country, id);

    public void SetBuyer(string name, string postcode, string city, string street, CountryCodes? country = null, string id = null)
        => SetParty(_buyer, name, postcode, city, street, country, id);

    private static void SetParty(Party p, string name, string postcode, string city, string street, CountryCodes? country, string id)
        => (p.Name, p.Postcode, p.City, p.Street, p.Country, p.ID) = (name, postcode, city, street, country, id);

    public void SetSellerContact(string name, string orgunit = "", string emailAddress = "", string phoneno = "", string faxno = "")
        => (_seller.ContactName, _seller.Email, _seller.Phone) = (name, emailAddress, phoneno);

    public void SetBuyerContact(string name, string orgunit = "", string emailAddress = "", string phoneno = "", string faxno = "")
        => (_buyer.ContactName, _buyer.Email, _buyer.Phone) = (name, emailAddress, phoneno);

    // ElectronicMailSmtp is the only scheme here, so the scheme is always written as "EM".
    public void SetSellerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) => _seller.ElectronicAddress = address;

    public void SetBuyerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) => _buyer.ElectronicAddress = address;

    public void AddSellerTaxRegistration(string no, TaxRegistrationSchemeID schemeID) => _seller.TaxRegistrations.Add((no, schemeID));

    public InvoiceDescriptor SetBillingPeriod(DateTime? start, DateTime? end)
    {
        (_billingStart, _billingEnd) = (start, end);
        return this;
    }

    public void SetBuyerOrderReferenceDocument(string orderNo, DateTime? orderDate = null) => _orderNo = orderNo;

    public void SetContractReferencedDocument(string contractNo, DateTime? contractDate) => _contractNo = contractNo;

    public void SetSpecifiedProcuringProject(string id, string name) => (_projectId, _projectName) = (id, name);

    // identifikationsnummer is the SEPA creditor identifier, mandatsnummer the mandate reference.
    public void SetPaymentMeans(PaymentMeansTypeCodes code, string information = "", string identifikationsnummer = null, string mandatsnummer = null)
        => (_paymentMeans, _paymentInformation, _creditorId, _mandateId) = (code, information, identifikationsnummer, mandatsnummer);

    public void SetPaymentMeansSepaDirectDebit(string sepaCreditorIdentifier, string sepaMandateReference, string information = "")
        => SetPaymentMeans(PaymentMeansTypeCodes.SEPADirectDebit, information, sepaCreditorIdentifier, sepaMandateReference);

    public void AddCreditorFinancialAccount(string iban, string bic, string id = null, string bankleitzahl = null, string bankName = null, string name = null)
        => _accounts.Add((iban, bic, name, false));

    public void AddDebitorFinancialAccount(string iban, string bic) => _accounts.Add((iban, bic, null, true));

    public void AddTradePaymentTerms(string description, DateTime? dueDate = null) => _paymentTerms.Add((description, dueDate));

    public TradeLineItem AddTradeLineItem(string lineID, string name, decimal netUnitPrice, QuantityCodes unitCode,
        string description = null, decimal? unitQuantity = null, decimal? grossUnitPrice = null, decimal billedQuantity = 0,
        decimal? lineTotalAmount = null, TaxTypes? taxType = null, TaxCategoryCodes? categoryCode = null, decimal taxPercent = 0,
        string comment = null, GlobalID id = null, string sellerAssignedID = "")
    {
        var line = new TradeLineItem
        {
            LineID = lineID, Name = name, Description = description, SellerAssignedID = sellerAssignedID,
            NetUnitPrice = netUnitPrice, UnitCode = unitCode, BilledQuantity = billedQuantity,
            LineTotalAmount = lineTotalAmount ?? netUnitPrice * billedQuantity,
            TaxType = taxType, TaxCategoryCode = categoryCode, TaxPercent = taxPercent
        };
        _lines.Add(line);
        return line;
    }

    public void AddTradeAllowance(decimal? basisAmount, CurrencyCodes currency, decimal actualAmount, decimal? chargePercentage,
        string reason, TaxTypes taxTypeCode, TaxCategoryCodes taxCategoryCode, decimal taxPercent)
        => _allowanceCharges.Add((false, basisAmount, actualAmount, chargePercentage, reason, taxTypeCode, taxCategoryCode, taxPercent));

    public void AddTradeCharge(decimal? basisAmount, CurrencyCodes currency, decimal actualAmount, decimal? chargePercentage,
        string reason, TaxTypes taxTypeCode, TaxCategoryCodes taxCategoryCode, decimal taxPercent)
        => _allowanceCharges.Add((true, basisAmount, actualAmount, chargePercentage, reason, taxTypeCode, taxCategoryCode, taxPercent));

    public Tax AddApplicableTradeTax(decimal basisAmount, decimal percent, decimal taxAmount, TaxTypes typeCode, TaxCategoryCodes categoryCode)
    {
        var tax = new Tax { BasisAmount = basisAmount, Percent = percent, TaxAmount = taxAmount, TypeCode = typeCode, CategoryCode = categoryCode };
        _taxes.Add(tax);
        return tax;
    }

    public void SetTotals(decimal lineTotalAmount, decimal? chargeTotalAmount = null, decimal? allowanceTotalAmount = null,
        decimal? taxBasisAmount = null, decimal? taxTotalAmount = null, decimal? grandTotalAmount = null,
        decimal? totalPrepaidAmount = null, decimal? duePayableAmount = null)
        => _totals = (lineTotalAmount, chargeTotalAmount, allowanceTotalAmount, taxBasisAmount, taxTotalAmount,
            grandTotalAmount, totalPrepaidAmount, duePayableAmount);
}
