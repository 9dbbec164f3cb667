using System.Drawing.Drawing2D;

namespace talvaVex.BRIDENIX.xRechnung.Core.Utilities;

/// <summary>
/// The blue action buttons: a flat Button whose corners are cut round to its current size.
/// </summary>
public class RoundedButton : Button
{
    private const int CornerDiameter = 12;

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        using var path = new GraphicsPath();
        path.AddArc(0, 0, CornerDiameter, CornerDiameter, 180, 90);
        path.AddArc(Width - CornerDiameter, 0, CornerDiameter, CornerDiameter, 270, 90);
        path.AddArc(Width - CornerDiameter, Height - CornerDiameter, CornerDiameter, CornerDiameter, 0, 90);
        path.AddArc(0, Height - CornerDiameter, CornerDiameter, CornerDiameter, 90, 90);
        path.CloseFigure();
        Region = new Region(path);
    }
}
