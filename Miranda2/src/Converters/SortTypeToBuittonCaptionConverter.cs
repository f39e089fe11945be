/*
 * Turns a ShortcutSortOption into the caption for the sort button, with Ping getting the ping
 * caption. Alphabet, any other enum value and null all get the by-name caption.
 */
using Infrastructure.Enums;
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters
{
    public class SortTypeToBuittonCaptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string lang)
        {
            if (value is not null)
            {
                // This is a direct cast, so a non-null value of another type throws
                // InvalidCastException instead of falling back to the name caption.
                return (ShortcutSortOption)value switch
                {
                    ShortcutSortOption.Alphabet => App.CurrentApp.Locale.CountryPickerV2SortByName,
                    ShortcutSortOption.Ping => App.CurrentApp.Locale.CountryPickerV2SortByPing,
                    _ => App.CurrentApp.Locale.CountryPickerV2SortByName
                };
            }
            return App.CurrentApp.Locale.CountryPickerV2SortByName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string lang)
        {
            throw new NotImplementedException();
        }
    }
}
