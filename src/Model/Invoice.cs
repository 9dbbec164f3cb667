using System.Xml.Serialization;

namespace talvaVex.BRIDENIX.xRechnung.Model;

/// <summary>The UBL 2.1 namespaces of an invoice and its basic (cbc) and aggregate (cac) components.</summary>
public static class Ubl
{
    /// <summary>
    /// Elements are matched by namespace as well as name. On reading, the serializer skips a cbc
    /// element found in cac, or the reverse, and leaves that member null or default.
    /// </summary>
    public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
}

/// <summary>
/// A UBL 2.1 invoice (XRechnung 3.0) as PrepareXRechnung writes it and the import reads it.
/// XmlSerializer writes the members in declaration order, which is the schema's order.
/// </summary>
[XmlRoot("Invoice", Namespace = Ubl.Invoice)]
public class Invoice
{
    [XmlElement(Namespace = Ubl.Cbc)] public string CustomizationID { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string ProfileID { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public IdentifierType ID { get; set; }
    /// <summary>
    /// DataType date writes yyyy-MM-dd without a time, so the time of day is dropped and reads back
    /// as midnight. As a value type it is always written, so an unset date comes out as 0001-01-01.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc, DataType = "date")] public DateTime IssueDate { get; set; }
    [XmlElement(Namespace = Ubl.Cbc, DataType = "date")] public DateTime DueDate { get; set; }
    /// <summary>
    /// Value-type members are written even when never set, so an unset code gives 0. Reference-type
    /// members left null are not written at all.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc)] public ushort InvoiceTypeCode { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string Note { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string DocumentCurrencyCode { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string BuyerReference { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public InvoicePeriod InvoicePeriod { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Reference OrderReference { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Reference ContractDocumentReference { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Reference ProjectReference { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingParty AccountingSupplierParty { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingParty AccountingCustomerParty { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Delivery Delivery { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PaymentMeans PaymentMeans { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PaymentTerms PaymentTerms { get; set; }
    /// <summary>
    /// Each array entry becomes one repeated cac:AllowanceCharge with no wrapping element; a null
    /// array writes none.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cac)] public AllowanceCharge[] AllowanceCharge { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public TaxTotal TaxTotal { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public LegalMonetaryTotal LegalMonetaryTotal { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public InvoiceLine[] InvoiceLine { get; set; }
}

/// <summary>An identifier, with the scheme it belongs to where one is named.</summary>
public class IdentifierType
{
    /// <summary>
    /// A null schemeID leaves the attribute out.
    /// </summary>
    [XmlAttribute] public string schemeID { get; set; }
    [XmlText] public string Value { get; set; }
}

public class AmountType
{
    [XmlAttribute] public string currencyID { get; set; }
    /// <summary>
    /// Written with the invariant culture, keeping the decimal's scale: 1234.50m gives 1234.50, and
    /// 1234.5m gives 1234.5.
    /// </summary>
    [XmlText] public decimal Value { get; set; }
}

public class QuantityType
{
    [XmlAttribute] public string unitCode { get; set; }
    [XmlText] public decimal Value { get; set; }
}

/// <summary>Every aggregate that holds just an identifier (order, contract, project, branch, item number).</summary>
public class Reference
{
    [XmlElement(Namespace = Ubl.Cbc)] public IdentifierType ID { get; set; }
}

/// <summary>
/// Element names come from the property, not the type, so these empty subclasses serialize just
/// like Reference.
/// </summary>
public class AccountingSupplierPartyPartyPartyIdentification : Reference { }

public class AccountingSupplierPartyPartyPartyTaxSchemeTaxScheme : Reference { }

public class PaymentMeansPaymentMandatePayerFinancialAccount : Reference { }

public class InvoicePeriod
{
    [XmlElement(Namespace = Ubl.Cbc, DataType = "date")] public DateTime StartDate { get; set; }
    [XmlElement(Namespace = Ubl.Cbc, DataType = "date")] public DateTime EndDate { get; set; }
}

/// <summary>The supplier's or the customer's side of the invoice.</summary>
public class AccountingParty
{
    [XmlElement(Namespace = Ubl.Cac)] public Party Party { get; set; }
}

public class Party
{
    [XmlElement(Namespace = Ubl.Cbc)] public IdentifierType EndpointID { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingSupplierPartyPartyPartyIdentification[] PartyIdentification { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PartyName PartyName { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PostalAddress PostalAddress { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingSupplierPartyPartyPartyTaxScheme[] PartyTaxScheme { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PartyLegalEntity PartyLegalEntity { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Contact Contact { get; set; }
}

public class PartyName
{
    [XmlElement(Namespace = Ubl.Cbc)] public string Name { get; set; }
}

public class PostalAddress
{
    [XmlElement(Namespace = Ubl.Cbc)] public string StreetName { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string CityName { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string PostalZone { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Country Country { get; set; }
}

public class Country
{
    [XmlElement(Namespace = Ubl.Cbc)] public string IdentificationCode { get; set; }
}

public class AccountingSupplierPartyPartyPartyTaxScheme
{
    [XmlElement(Namespace = Ubl.Cbc)] public string CompanyID { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingSupplierPartyPartyPartyTaxSchemeTaxScheme TaxScheme { get; set; }
}

public class PartyLegalEntity
{
    [XmlElement(Namespace = Ubl.Cbc)] public string RegistrationName { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string CompanyID { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string CompanyLegalForm { get; set; }
}

public class Contact
{
    [XmlElement(Namespace = Ubl.Cbc)] public string Name { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string Telephone { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string ElectronicMail { get; set; }
}

public class Delivery
{
    [XmlElement(Namespace = Ubl.Cbc, DataType = "date")] public DateTime ActualDeliveryDate { get; set; }
}

public class PaymentMeans
{
    /// <summary>
    /// A byte holds codes 0 to 255; a larger value in a document being read fails deserialization.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc)] public byte PaymentMeansCode { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string PaymentID { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PaymentMeansPayeeFinancialAccount PayeeFinancialAccount { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public PaymentMeansPaymentMandate PaymentMandate { get; set; }
}

/// <summary>
/// Inherited members are written first, so ID comes before Name, as the schema orders them.
/// </summary>
public class PaymentMeansPayeeFinancialAccount : Reference
{
    [XmlElement(Namespace = Ubl.Cbc)] public string Name { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Reference FinancialInstitutionBranch { get; set; }
}

public class PaymentMeansPaymentMandate : Reference
{
    [XmlElement(Namespace = Ubl.Cac)] public PaymentMeansPaymentMandatePayerFinancialAccount PayerFinancialAccount { get; set; }
}

public class PaymentTerms
{
    [XmlElement(Namespace = Ubl.Cbc)] public string Note { get; set; }
}

public class AllowanceCharge
{
    /// <summary>
    /// Written as true or false.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc)] public bool ChargeIndicator { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string AllowanceChargeReason { get; set; }
    /// <summary>
    /// Always written, as 0 when unset.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc)] public decimal MultiplierFactorNumeric { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType Amount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType BaseAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public TaxCategory TaxCategory { get; set; }
}

/// <summary>A VAT category with its rate; also serves as an item's ClassifiedTaxCategory.</summary>
public class TaxCategory
{
    [XmlElement(Namespace = Ubl.Cbc)] public IdentifierType ID { get; set; }
    /// <summary>
    /// Holds whole percentages from 0 to 255 only; reading a fractional rate such as 7.5 fails
    /// deserialization.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cbc)] public byte Percent { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public AccountingSupplierPartyPartyPartyTaxSchemeTaxScheme TaxScheme { get; set; }
}

public class TaxTotal
{
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public TaxTotalTaxSubtotal[] TaxSubtotal { get; set; }
}

public class TaxTotalTaxSubtotal
{
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType TaxableAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public TaxCategory TaxCategory { get; set; }
}

public class LegalMonetaryTotal
{
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType TaxExclusiveAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType TaxInclusiveAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType AllowanceTotalAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType PrepaidAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType PayableAmount { get; set; }
}

public class InvoiceLine
{
    [XmlElement(Namespace = Ubl.Cbc)] public IdentifierType ID { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public QuantityType InvoicedQuantity { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Item Item { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Price Price { get; set; }
}

public class Item
{
    [XmlElement(Namespace = Ubl.Cbc)] public string Description { get; set; }
    [XmlElement(Namespace = Ubl.Cbc)] public string Name { get; set; }
    [XmlElement(Namespace = Ubl.Cac)] public Reference SellersItemIdentification { get; set; }
    /// <summary>
    /// The element name comes from this property, so TaxCategory serves here unchanged.
    /// </summary>
    [XmlElement(Namespace = Ubl.Cac)] public TaxCategory ClassifiedTaxCategory { get; set; }
}

public class Price
{
    [XmlElement(Namespace = Ubl.Cbc)] public AmountType PriceAmount { get; set; }
}
