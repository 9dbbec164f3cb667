// Stand-in for the NuGet package ZUGFeRD-csharp (namespace s2industries.ZUGFeRD), which the
// package registry here does not serve: Save writes what was set as a UN/CEFACT Cross Industry
// Invoice (D16B, EN 16931 profile), in the CII element order, with an element only for what was set.
using System.Globalization;
using System.Xml.Linq;

namespace s2industries.ZUGFeRD;

public partial class InvoiceDescriptor
{
    private static readonly XNamespace Rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
    private static readonly XNamespace Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
    private static readonly XNamespace Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";

    /// <summary>
    /// The version argument is ignored and the same CII layout is always written, whereas the
    /// library writes a different format for each version.
    /// </summary>
    public void Save(string filename, ZUGFeRDVersion version = ZUGFeRDVersion.Version23, Profile profile = Profile.Basic)
    {
        // Any profile but Comfort throws in this stub, unlike the library, which also writes
        // Basic, Extended and other profiles.
        if (profile != Profile.Comfort)
            throw new NotSupportedException("This ZUGFeRD stand-in writes only Profile.Comfort.");

        new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement(Rsm + "CrossIndustryInvoice",
            new XAttribute(XNamespace.Xmlns + "rsm", Rsm),
            new XAttribute(XNamespace.Xmlns + "ram", Ram),
            new XAttribute(XNamespace.Xmlns + "udt", Udt),
            new XElement(Rsm + "ExchangedDocumentContext",
                E("GuidelineSpecifiedDocumentContextParameter", E("ID", "urn:cen.eu:en16931:2017"))),
            new XElement(Rsm + "ExchangedDocument",
                E("ID", _invoiceNo),
                E("TypeCode", (int)Type),
                Date("IssueDateTime", _invoiceDate),
                _notes.Select(n => E("IncludedNote", E("Content", n)))),
            new XElement(Rsm + "SupplyChainTradeTransaction",
                _lines.Select(LineItem),
                E("ApplicableHeaderTradeAgreement",
                    Text("BuyerReference", ReferenceOrderNo),
                    TradeParty("SellerTradeParty", _seller),
                    TradeParty("BuyerTradeParty", _buyer),
                    Group("BuyerOrderReferencedDocument", Text("IssuerAssignedID", _orderNo)),
                    Group("ContractReferencedDocument", Text("IssuerAssignedID", _contractNo)),
                    Group("SpecifiedProcuringProject", Text("ID", _projectId), Text("Name", _projectName))),
                E("ApplicableHeaderTradeDelivery",
                    Group("ActualDeliverySupplyChainEvent", Date("OccurrenceDateTime", ActualDeliveryDate))),
                HeaderSettlement()))).Save(filename);
    }

    private XElement HeaderSettlement()
    {
        // One payment means element per bank account, or a single one without an account.
        var accounts = _accounts.Count > 0 ? _accounts : new() { default };
        // The mandate reference belongs to the payment terms, so it gets one of its own if none was added.
        var terms = _paymentTerms.Count > 0 || _mandateId == null ? _paymentTerms : new() { (null, null) };
        var t = _totals;
        return E("ApplicableHeaderTradeSettlement",
            Text("CreditorReferenceID", _creditorId),
            Text("PaymentReference", PaymentReference),
            E("InvoiceCurrencyCode", _currency),
            _paymentMeans == null ? null : accounts.Select(a => E("SpecifiedTradeSettlementPaymentMeans",
                E("TypeCode", (int)_paymentMeans),
                Text("Information", _paymentInformation),
                a.Debitor ? Group("PayerPartyDebtorFinancialAccount", Text("IBANID", a.Iban)) : null,
                a.Debitor ? null : Group("PayeePartyCreditorFinancialAccount", Text("IBANID", a.Iban), Text("AccountName", a.Name)),
                a.Debitor ? null : Group("PayeeSpecifiedCreditorFinancialInstitution", Text("BICID", a.Bic)))),
            _taxes.Select(x => E("ApplicableTradeTax",
                Amount("CalculatedAmount", x.TaxAmount),
                E("TypeCode", x.TypeCode),
                Amount("BasisAmount", x.BasisAmount),
                E("CategoryCode", x.CategoryCode),
                Amount("RateApplicablePercent", x.Percent))),
            Group("BillingSpecifiedPeriod", Date("StartDateTime", _billingStart), Date("EndDateTime", _billingEnd)),
            _allowanceCharges.Select(x => E("SpecifiedTradeAllowanceCharge",
                E("ChargeIndicator", new XElement(Udt + "Indicator", x.Charge)),
                Amount("CalculationPercent", x.Percent),
                Amount("BasisAmount", x.Basis),
                Amount("ActualAmount", x.Actual),
                Text("Reason", x.Reason),
                E("CategoryTradeTax", E("TypeCode", x.TaxType), E("CategoryCode", x.Category), Amount("RateApplicablePercent", x.TaxPercent)))),
            terms.Select((x, i) => Group("SpecifiedTradePaymentTerms",
                Text("Description", x.Description),
                Date("DueDateDateTime", x.DueDate),
                i == 0 ? Text("DirectDebitMandateID", _mandateId) : null)),
            t == null ? null : E("SpecifiedTradeSettlementHeaderMonetarySummation",
                Amount("LineTotalAmount", t.Value.Line),
                Amount("ChargeTotalAmount", t.Value.Charge),
                Amount("AllowanceTotalAmount", t.Value.Allowance),
                Amount("TaxBasisTotalAmount", t.Value.TaxBasis),
                t.Value.Tax == null ? null : new XElement(Ram + "TaxTotalAmount", new XAttribute("currencyID", _currency), Number(t.Value.Tax.Value)),
                Amount("GrandTotalAmount", t.Value.Grand),
                Amount("TotalPrepaidAmount", t.Value.Prepaid),
                Amount("DuePayableAmount", t.Value.Due)));
    }

    private static XElement LineItem(TradeLineItem l) => E("IncludedSupplyChainTradeLineItem",
        E("AssociatedDocumentLineDocument", E("LineID", l.LineID)),
        E("SpecifiedTradeProduct", Text("SellerAssignedID", l.SellerAssignedID), Text("Name", l.Name), Text("Description", l.Description)),
        E("SpecifiedLineTradeAgreement", E("NetPriceProductTradePrice", Amount("ChargeAmount", l.NetUnitPrice))),
        E("SpecifiedLineTradeDelivery", new XElement(Ram + "BilledQuantity", new XAttribute("unitCode", l.UnitCode), Number(l.BilledQuantity))),
        E("SpecifiedLineTradeSettlement",
            l.TaxCategoryCode == null ? null : E("ApplicableTradeTax",
                l.TaxType == null ? null : E("TypeCode", l.TaxType),
                E("CategoryCode", l.TaxCategoryCode),
                Amount("RateApplicablePercent", l.TaxPercent)),
            E("SpecifiedTradeSettlementLineMonetarySummation", Amount("LineTotalAmount", l.LineTotalAmount))));

    private static XElement TradeParty(string name, Party p) => Group(name, new[]
    {
        Text("ID", p.ID),
        Text("Name", p.Name),
        Group("DefinedTradeContact",
            Text("PersonName", p.ContactName),
            Group("TelephoneUniversalCommunication", Text("CompleteNumber", p.Phone)),
            Group("EmailURIUniversalCommunication", Text("URIID", p.Email))),
        Group("PostalTradeAddress",
            Text("PostcodeCode", p.Postcode),
            Text("LineOne", p.Street),
            Text("CityName", p.City),
            p.Country == null ? null : E("CountryID", p.Country)),
        string.IsNullOrEmpty(p.ElectronicAddress) ? null
            : E("URIUniversalCommunication", new XElement(Ram + "URIID", new XAttribute("schemeID", "EM"), p.ElectronicAddress)),
    }.Concat(p.TaxRegistrations.Select(r =>
        E("SpecifiedTaxRegistration", new XElement(Ram + "ID", new XAttribute("schemeID", r.Scheme), r.No)))).ToArray());

    private static XElement E(string name, params object[] content) => new(Ram + name, content);

    // The element, or null when none of its children is there (null content is skipped by XElement).
    private static XElement Group(string name, params XElement[] children)
        => children.Any(c => c != null) ? E(name, children) : null;

    private static XElement Text(string name, string value) => string.IsNullOrEmpty(value) ? null : E(name, value);

    private static XElement Amount(string name, decimal? value) => value == null ? null : E(name, Number(value.Value));

    private static string Number(decimal value) => value.ToString("0.00##", CultureInfo.InvariantCulture);

    private static XElement Date(string name, DateTime? value) => value == null ? null
        : E(name, new XElement(Udt + "DateTimeString", new XAttribute("format", "102"), value.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)));
}
