// Stand-in for the CommunityToolkit.WinUI.UI 7.x package (not served): converts a bool to one of
// two values set in XAML.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;

namespace CommunityToolkit.WinUI.UI.Converters;

public class BoolToObjectConverter : DependencyObject, IValueConverter
{
    public static readonly DependencyProperty TrueValueProperty = DependencyProperty.Register(
        nameof(TrueValue), typeof(object), typeof(BoolToObjectConverter), new PropertyMetadata(null));

    public static readonly DependencyProperty FalseValueProperty = DependencyProperty.Register(
        nameof(FalseValue), typeof(object), typeof(BoolToObjectConverter), new PropertyMetadata(null));

    public object TrueValue
    {
        get => GetValue(TrueValueProperty);
        set => SetValue(TrueValueProperty, value);
    }

    public object FalseValue
    {
        get => GetValue(FalseValueProperty);
        set => SetValue(FalseValueProperty, value);
    }

    /// <summary>
    /// TrueValue for true, FalseValue otherwise; a value written in XAML as text is converted to
    /// the target type (e.g. "Collapsed" to Visibility).
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var result = value is bool flag && flag ? TrueValue : FalseValue;
        if (result != null && targetType != null && targetType != typeof(object) && !targetType.IsInstanceOfType(result))
        {
            result = XamlBindingHelper.ConvertValue(targetType, result);
        }

        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return Equals(value, TrueValue);
    }
}
