// Stand-in for TextBox.PlaceholderText, a .NET 5+ Windows Forms member that net48 and Mono lack:
// a grey label inside the box, clear of its border, shows the hint while the box is empty.
namespace System.Windows.Forms;

public static class TextBoxPlaceholder
{
    extension(TextBox box)
    {
        public string PlaceholderText
        {
            set
            {
                var hint = box.Controls.OfType<Label>().FirstOrDefault();
                if (hint == null)
                {
                    hint = new Label { Location = new Point(2, 2), AutoSize = true, ForeColor = SystemColors.GrayText, BackColor = box.BackColor, Cursor = Cursors.IBeam };
                    hint.Click += (sender, e) => box.Focus();
                    box.TextChanged += (sender, e) => hint.Visible = box.TextLength == 0;
                    box.Controls.Add(hint);
                }
                hint.Text = value;
                hint.Visible = box.TextLength == 0;
            }
        }
    }
}
