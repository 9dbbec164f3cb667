namespace talvaVex.BRIDENIX.xRechnung.Model.ViewModel;

/// <summary>One entry of the country lists: the ISO two-letter code and the English name shown.</summary>
public class CountryModel
{
    public string Code { get; set; }
    public string Name { get; set; }
}
