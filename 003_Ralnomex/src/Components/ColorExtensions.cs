using System.Drawing;

namespace Ralnomex.Components;

public static class ColorExtensions
{
    /// <summary>
    /// The colour as the "#AARRGGBB" string that QPainter reads, alpha first.
    /// </summary>
    public static string ToHexValue(this Color color)
    {
        return $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}";
    }
}
