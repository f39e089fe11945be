// Stand-in for the CommunityToolkit.WinUI 7.x package (not served): color parsing.
using System.Globalization;
using Windows.UI;

namespace CommunityToolkit.WinUI.Helpers;

public static class ColorHelper
{
    /// <summary>
    /// Parses "#RRGGBB" or "#AARRGGBB"; throws FormatException otherwise.
    /// </summary>
    public static Color ToColor(this string colorString)
    {
        if (string.IsNullOrEmpty(colorString))
        {
            throw new ArgumentException("A color string is required", nameof(colorString));
        }

        var hex = colorString.Substring(1);
        if (hex.Length == 6)
        {
            hex = "FF" + hex;
        }

        // Unlike the toolkit, which also reads "#RGB", "#ARGB", "sc#" forms and color names, this
        // stub throws FormatException for them.
        if (colorString[0] == '#' && hex.Length == 8 && uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
        {
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        throw new FormatException($"The {colorString} string passed in the colorString argument is not a recognized Color format.");
    }
}
