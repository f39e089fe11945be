using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Gives a settings tab (title, view model type name) the automation id "SettingsTab_" plus the
/// view model's class name, e.g. SettingsTab_HelpViewModel.
/// </summary>
public class SettingsTabAutomationIdConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is Tuple<string, string> tab && tab.Item2 != null)
        {
            return "SettingsTab_" + tab.Item2.Substring(tab.Item2.LastIndexOf('.') + 1);
        }
        return string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
