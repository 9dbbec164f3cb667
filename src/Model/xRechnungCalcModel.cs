namespace talvaVex.BRIDENIX.xRechnung.Model;

/// <summary>
/// The running totals of the invoice form: the rows' own figures in Items and Discounts, and the
/// sums that CalculateInvoice derives from them.
/// </summary>
public class xRechnungCalcModel
{
    public List<xRechnungItemCalcModel> Items { get; set; } = new();
    public List<xRechnungDiscountCalcModel> Discounts { get; set; } = new();
    public decimal TotalSum { get; set; }
    public decimal TotalDiscount { get; set; }
    public decimal TotalVat { get; set; }
    public decimal TotalNet { get; set; }
    public decimal TotalGross { get; set; }
    public decimal AdvanceAmount { get; set; }
    public decimal TotalAmountDue { get; set; }
    public VAT19CalcModel VAT19 { get; set; } = new();
    public VAT07CalcModel VAT07 { get; set; } = new();
    public VAT00CalcModel VAT00 { get; set; } = new();
}

/// <summary>The figures of one line item row; Id ties it to its row control.</summary>
public class xRechnungItemCalcModel
{
    public Guid Id { get; set; }
    public string ItemNumber { get; set; }
    public int VAT { get; set; }
    public decimal VATAmount { get; set; }
    public decimal TotalPriceNet { get; set; }
    public decimal TotalPriceGross { get; set; }
}

/// <summary>The figures of one discount row; Id ties it to its row control.</summary>
public class xRechnungDiscountCalcModel
{
    public Guid Id { get; set; }
    public decimal BaseAmount { get; set; }
    public decimal Percentage { get; set; }
    public decimal TotalNet { get; set; }
    public int VAT { get; set; }
    public decimal VATAmount { get; set; }
}

/// <summary>One line of the VAT breakdown: a rate, the net amount taxed at it and its VAT.</summary>
public abstract class VATCalcModel
{
    public int Rate { get; set; }
    public decimal TotalNet { get; set; }
    public decimal TotalVAT { get; set; }
}

public class VAT19CalcModel : VATCalcModel { }

public class VAT07CalcModel : VATCalcModel { }

/// <summary>The 0 % line, which also collects every rate other than 19 and 7.</summary>
public class VAT00CalcModel : VATCalcModel { }
