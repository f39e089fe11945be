/*
 * Gets the view model of the page a Frame is showing by reading a public property named ViewModel
 * through reflection.
 */
using Microsoft.UI.Xaml.Controls;
using System.Reflection;

namespace Miranda2.Helpers;

public static class FrameExtensions
{
    public static object? GetPageViewModel(this Frame frame)
    {
        // A null frame, an empty frame, or a page without such a property each returns null
        // instead of throwing.
        if (frame == null)
        {
            return null;
        }

        object? content = frame.Content;
        if (content == null) 
        {
            return null;
        }

        PropertyInfo? propertyInfo = content
            .GetType()
            .GetProperty("ViewModel");

        if (propertyInfo == null)
        {
            return null;
        }

        return propertyInfo.GetValue(frame.Content, null);
    }
}
