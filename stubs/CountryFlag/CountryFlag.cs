// Stand-in for the CountryFlag WinUI control (not served): the flag art is missing, so a country
// code shows a blank flag-sized placeholder, and no code shows nothing.
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace CountryFlag;

public class CountryFlag : UserControl
{
    public static readonly DependencyProperty CodeProperty = DependencyProperty.Register(
        nameof(Code), typeof(string), typeof(CountryFlag), new PropertyMetadata(null, OnCodeChanged));

    readonly Border placeholder = new Border
    {
        Width = 24,
        Height = 16,
        CornerRadius = new CornerRadius(2),
        BorderThickness = new Thickness(1),
        BorderBrush = new SolidColorBrush(Colors.Gray),
        Visibility = Visibility.Collapsed
    };

    public CountryFlag()
    {
        Content = placeholder;
    }

    /// <summary>
    /// The country's two-letter ISO code.
    /// </summary>
    public string Code
    {
        get => (string)GetValue(CodeProperty);
        set => SetValue(CodeProperty, value);
    }

    static void OnCodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var flag = (CountryFlag)d;
        flag.placeholder.Visibility = string.IsNullOrEmpty(flag.Code) ? Visibility.Collapsed : Visibility.Visible;
    }
}
