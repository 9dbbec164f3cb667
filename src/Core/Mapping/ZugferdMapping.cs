using s2industries.ZUGFeRD;
using talvaVex.BRIDENIX.xRechnung.Model;

namespace talvaVex.BRIDENIX.xRechnung.Core.Mapping;

/// <summary>
/// Maps the UBL invoice that PrepareXRechnung builds onto a ZUGFeRD (CII) invoice descriptor.
/// Parts the form may leave out are read null-safely; arrays are null when read back from a file
/// in which they were empty.
/// </summary>
public static class ZugferdMapping
{
    public static InvoiceDescriptor ToZugferd(Invoice invoice)
    {
        // The form writes EUR only.
        var desc = InvoiceDescriptor.CreateInvoice(invoice.ID?.Value, invoice.IssueDate, CurrencyCodes.EUR);
        desc.Type = (InvoiceType)invoice.InvoiceTypeCode;
        if (!string.IsNullOrEmpty(invoice.Note))
            desc.AddNote(invoice.Note);
        desc.ReferenceOrderNo = invoice.BuyerReference;
        if (invoice.InvoicePeriod != null)
            desc.SetBillingPeriod(invoice.InvoicePeriod.StartDate, invoice.InvoicePeriod.EndDate);
        desc.ActualDeliveryDate = invoice.Delivery?.ActualDeliveryDate;
        if (invoice.OrderReference?.ID?.Value is string orderNo)
            desc.SetBuyerOrderReferenceDocument(orderNo);
        if (invoice.ContractDocumentReference?.ID?.Value is string contractNo)
            desc.SetContractReferencedDocument(contractNo, null);
        // UBL has no project name, which CII requires; "Project reference" is the usual stand-in.
        if (invoice.ProjectReference?.ID?.Value is string projectId)
            desc.SetSpecifiedProcuringProject(projectId, "Project reference");

        var seller = invoice.AccountingSupplierParty.Party;
        // The identification with scheme "SEPA" is the creditor id; another one is the seller id.
        var sellerIds = seller.PartyIdentification ?? [];
        desc.SetSeller(seller.PartyName?.Name, seller.PostalAddress?.PostalZone, seller.PostalAddress?.CityName,
            seller.PostalAddress?.StreetName, Country(seller.PostalAddress?.Country?.IdentificationCode),
            sellerIds.FirstOrDefault(p => p.ID?.schemeID != "SEPA")?.ID?.Value);
        if (seller.Contact != null)
            desc.SetSellerContact(seller.Contact.Name, emailAddress: seller.Contact.ElectronicMail, phoneno: seller.Contact.Telephone);
        if (seller.EndpointID?.Value != null)
            desc.SetSellerElectronicAddress(seller.EndpointID.Value, ElectronicAddressSchemeIdentifiers.ElectronicMailSmtp);
        foreach (var tax in seller.PartyTaxScheme ?? [])
            desc.AddSellerTaxRegistration(tax.CompanyID, tax.TaxScheme?.ID?.Value == "VAT" ? TaxRegistrationSchemeID.VA : TaxRegistrationSchemeID.FC);

        var buyer = invoice.AccountingCustomerParty.Party;
        desc.SetBuyer(buyer.PartyName?.Name, buyer.PostalAddress?.PostalZone, buyer.PostalAddress?.CityName,
            buyer.PostalAddress?.StreetName, Country(buyer.PostalAddress?.Country?.IdentificationCode));
        if (buyer.Contact != null)
            desc.SetBuyerContact(buyer.Contact.Name, emailAddress: buyer.Contact.ElectronicMail, phoneno: buyer.Contact.Telephone);
        if (buyer.EndpointID?.Value != null)
            desc.SetBuyerElectronicAddress(buyer.EndpointID.Value, ElectronicAddressSchemeIdentifiers.ElectronicMailSmtp);

        // As in PrepareXRechnung: SEPA direct debit (59) names a mandate, every other code carries a payee account.
        var means = invoice.PaymentMeans;
        if ((PaymentMeansTypeCodes)means.PaymentMeansCode == PaymentMeansTypeCodes.SEPADirectDebit)
        {
            desc.SetPaymentMeansSepaDirectDebit(sellerIds.FirstOrDefault(p => p.ID?.schemeID == "SEPA")?.ID?.Value,
                means.PaymentMandate?.ID?.Value);
            if (means.PaymentMandate?.PayerFinancialAccount?.ID?.Value is string debtorIban)
                desc.AddDebitorFinancialAccount(debtorIban, null);
        }
        else
        {
            desc.SetPaymentMeans((PaymentMeansTypeCodes)means.PaymentMeansCode);
            desc.PaymentReference = means.PaymentID;
            if (means.PayeeFinancialAccount is { } account)
                desc.AddCreditorFinancialAccount(account.ID?.Value, account.FinancialInstitutionBranch?.ID?.Value, name: account.Name);
        }
        desc.AddTradePaymentTerms(invoice.PaymentTerms?.Note, invoice.DueDate);

        foreach (var line in invoice.InvoiceLine ?? [])
        {
            var tax = line.Item.ClassifiedTaxCategory;
            desc.AddTradeLineItem(line.ID.Value, line.Item.Name, line.Price.PriceAmount.Value, Unit(line.InvoicedQuantity.unitCode),
                description: line.Item.Description, billedQuantity: line.InvoicedQuantity.Value,
                lineTotalAmount: line.LineExtensionAmount.Value, taxType: TaxTypes.VAT, categoryCode: Category(tax.ID.Value),
                taxPercent: tax.Percent, sellerAssignedID: line.Item.SellersItemIdentification?.ID?.Value);
        }

        var allowanceCharges = invoice.AllowanceCharge ?? [];
        foreach (var ac in allowanceCharges)
        {
            if (ac.ChargeIndicator)
                desc.AddTradeCharge(ac.BaseAmount.Value, CurrencyCodes.EUR, ac.Amount.Value, ac.MultiplierFactorNumeric,
                    ac.AllowanceChargeReason, TaxTypes.VAT, Category(ac.TaxCategory.ID.Value), ac.TaxCategory.Percent);
            else
                desc.AddTradeAllowance(ac.BaseAmount.Value, CurrencyCodes.EUR, ac.Amount.Value, ac.MultiplierFactorNumeric,
                    ac.AllowanceChargeReason, TaxTypes.VAT, Category(ac.TaxCategory.ID.Value), ac.TaxCategory.Percent);
        }

        foreach (var subtotal in invoice.TaxTotal.TaxSubtotal ?? [])
            desc.AddApplicableTradeTax(subtotal.TaxableAmount.Value, subtotal.TaxCategory.Percent, subtotal.TaxAmount.Value,
                TaxTypes.VAT, Category(subtotal.TaxCategory.ID.Value));

        // UBL has no charge total, so it is summed from the charges.
        var total = invoice.LegalMonetaryTotal;
        var charges = allowanceCharges.Where(ac => ac.ChargeIndicator).ToList();
        desc.SetTotals(total.LineExtensionAmount.Value, charges.Count > 0 ? charges.Sum(ac => ac.Amount.Value) : null,
            total.AllowanceTotalAmount.Value, total.TaxExclusiveAmount.Value, invoice.TaxTotal.TaxAmount.Value,
            total.TaxInclusiveAmount.Value, total.PrepaidAmount.Value, total.PayableAmount.Value);
        return desc;
    }

    // The country list comes from .NET's regions, which include non-ISO codes such as "001" or
    // "419"; those parse as numbers, so only defined names count and anything else is left out.
    private static CountryCodes? Country(string code)
        => Enum.TryParse(code, out CountryCodes country) && Enum.IsDefined(typeof(CountryCodes), country) ? country : null;

    // "CMT1" is the form's key for a lump sum, which has no UN/ECE code among these; it (and a
    // missing unit) is written as C62, "one".
    private static QuantityCodes Unit(string code)
        => Enum.TryParse(code, out QuantityCodes unit) ? unit : QuantityCodes.C62;

    private static TaxCategoryCodes Category(string id) => (TaxCategoryCodes)Enum.Parse(typeof(TaxCategoryCodes), id);
}
