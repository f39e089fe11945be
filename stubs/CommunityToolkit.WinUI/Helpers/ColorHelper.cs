// Stand-in for the CommunityToolkit.WinUI 7.x package (not served): color parsing.
using System.Globalization;
using System.Reflection;
using Windows.UI;

namespace CommunityToolkit.WinUI.Helpers;

public static class ColorHelper
{
    /// <summary>
    /// Parses "#RGB", "#ARGB", "#RRGGBB", "#AARRGGBB" or a color name of Microsoft.UI.Colors
    /// (e.g. "Red"); throws FormatException otherwise.
    /// </summary>
    public static Color ToColor(this string colorString)
    {
        if (string.IsNullOrEmpty(colorString))
        {
            throw new ArgumentException("A color string is required", nameof(colorString));
        }

        if (colorString[0] == '#')
        {
            var hex = colorString.Substring(1);
            if (hex.Length == 3 || hex.Length == 4)
            {
                // Each digit stands for a doubled one: #F80 is #FF8800.
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            }

            if (hex.Length == 6)
            {
                hex = "FF" + hex;
            }

            if (hex.Length == 8 && uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
            {
                return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }

            throw new FormatException($"The {colorString} string passed in the colorString argument is not a recognized Color format.");
        }

        var named = typeof(Microsoft.UI.Colors).GetProperty(colorString,
            BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
        if (named?.GetValue(null) is Color color)
        {
            return color;
        }

        throw new FormatException($"The {colorString} string passed in the colorString argument is not a recognized Color.");
    }
}
