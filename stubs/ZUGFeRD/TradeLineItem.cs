// Stand-in for the NuGet package ZUGFeRD-csharp (namespace s2industries.ZUGFeRD), which the
// package registry here does not serve: the data the descriptor's Add methods hand back.
namespace s2industries.ZUGFeRD;

public class TradeLineItem
{
    internal string LineID, Name, Description, SellerAssignedID;
    internal decimal NetUnitPrice, BilledQuantity, LineTotalAmount, TaxPercent;
    internal QuantityCodes UnitCode;
    internal TaxTypes? TaxType;
    internal TaxCategoryCodes? TaxCategoryCode;
}

public class Tax
{
    internal decimal BasisAmount, Percent, TaxAmount;
    internal TaxTypes TypeCode;
    internal TaxCategoryCodes CategoryCode;
}

// Only here so that AddTradeLineItem keeps the package's parameter list; the export passes none.
public class GlobalID
{
}
