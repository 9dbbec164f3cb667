using System.Reflection;
using System.Resources;
using talvaVex.BRIDENIX.xRechnung.Forms;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace talvaVex.BRIDENIX.xRechnung.Tests;

/// <summary>
/// Opens the invoice window as Program does, shows it, and reaches its controls by their field
/// names; closes it at the end of a test.
/// </summary>
internal sealed class FormDriver : IDisposable
{
    /// <summary>The program's Resource texts, read as its generated Resource class reads them.</summary>
    public static readonly ResourceManager Resource =
        new("talvaVex.BRIDENIX.xRechnung.Resources.Resource", typeof(ResponsiveInvoiceForm).Assembly);

    public ResponsiveInvoiceForm Form { get; }

    public FormDriver(string culture = "de-DE")
    {
        Form = new ResponsiveInvoiceForm(new Form(), culture);
        Form.Show();
        Application.DoEvents();
    }

    public T Get<T>(string name) =>
        (T)typeof(ResponsiveInvoiceForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

    public TextBox Box(string name) => Get<TextBox>(name);

    public TabControl Tabs => Get<TabControl>("tabControl");

    /// <summary>Brings the control's tab forward, as a user must before clicking it.</summary>
    public void Show(Control control)
    {
        for (var parent = control.Parent; parent != null; parent = parent.Parent)
            if (parent is TabPage page)
                Tabs.SelectedTab = page;
        Application.DoEvents();
    }

    public void Click(string name)
    {
        var button = Get<Button>(name);
        Show(button);
        button.PerformClick();
        Application.DoEvents();
    }

    public Control[] Rows(string name) => Form.Controls.Find(name, true);

    public static T Part<T>(Control row, string name) where T : Control => (T)row.Controls.Find(name, true)[0];

    /// <summary>Adds a line item row and types into it; vat is the text of the VAT% entry.</summary>
    public Control AddItem(string quantity, string unitPrice, string vat, string designation = "Consulting")
    {
        Click("btnAddInvoiceItem");
        var row = Rows("InvoiceItemControl").Last();
        Part<ComboBox>(row, "cmbVAT").SelectedItem = vat;
        Part<TextBox>(row, "txtDesignation").Text = designation;
        Part<TextBox>(row, "txtItemQuantity").Text = quantity;
        Part<TextBox>(row, "txtUnitPriceNet").Text = unitPrice;
        return row;
    }

    /// <summary>Adds a discount row (its base is the current sum) with a percentage, a VAT rate and a reason.</summary>
    public Control AddDiscount(string percentage, string vat, string reason = "Loyalty")
    {
        Click("btnAddDiscount");
        var row = Rows("DiscountControl").Last();
        Part<ComboBox>(row, "cmbDiscVAT").SelectedItem = vat;
        Part<TextBox>(row, "txtDiscReason").Text = reason;
        Part<TextBox>(row, "txtDiscPercentage").Text = percentage;
        return row;
    }

    /// <summary>
    /// Fills every mandatory field of a transfer invoice and adds two line items (2 x 100,00 at
    /// 19 %, 3 x 10,50 at 7 %) and a 10 % discount at 19 %: net 208,35, VAT 35,81, gross 244,16.
    /// </summary>
    public void FillInvoice()
    {
        Box("txtInvoiceNumber").Text = "RE-2026-001";
        Get<DateTimePicker>("dtpInvDate").Value = new DateTime(2026, 12, 1);
        Get<DateTimePicker>("dtpDueDate").Value = new DateTime(2026, 12, 31);
        Box("txtRouteId").Text = "04011000-12345-67";
        Box("txtInvRecipient").Text = "Stadt Musterhausen";
        Box("txtStreet").Text = "Rathausplatz 1";
        Box("txtZipcode").Text = "12345";
        Box("txtPlace").Text = "Musterhausen";
        Box("txtEmail").Text = "rechnung@musterhausen.example";
        Box("txtInvoiceIssuer").Text = "Beispiel GmbH";
        Box("txtIssStreet").Text = "Hauptstrasse 5";
        Box("txtIssZipcode").Text = "54321";
        Box("txtIssPlace").Text = "Beispielstadt";
        Get<MaskedTextBox>("txtIssVATId").Text = "DE123456789";
        Box("txtIssInvTIN").Text = "12/345/67890";
        Box("txtBillContact").Text = "Erika Muster";
        Box("txtBillEmail").Text = "erika@beispiel.example";
        Box("txtBillTelephone").Text = "+49 30 123456";
        Box("txtPayAccountHolder").Text = "Beispiel GmbH";
        Box("txtPayIBAN2").Text = "DE02120300000000202051";
        Box("txtPayBIC").Text = "BYLADEM1001";
        AddItem("2", "100,00", "19");
        AddItem("3", "10,50", "7", "Material");
        AddDiscount("10", "19");
    }

    /// <summary>
    /// Clicks the button and answers what it opens: a file dialog gets the path and its
    /// Save/Open button, a message box is read and closed. Returns the messages shown.
    /// </summary>
    public List<string> ClickThroughDialogs(string button, string path)
    {
        var messages = new List<string>();
        using var timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.Close();
                }
                else if (Descendants(open).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown) is { } fileName)
                {
                    fileName.Text = path;
                    Descendants(open).OfType<Button>().First(b => b.Text is "Save" or "Open").PerformClick();
                }
            }
        };
        timer.Start();
        Click(button);
        timer.Stop();
        return messages;
    }

    private static IEnumerable<Control> Descendants(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

    public void Dispose() => Form.Close();
}
