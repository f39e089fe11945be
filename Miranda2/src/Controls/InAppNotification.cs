using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls;

/// <summary>
/// A banner inside the window that shows a content for a while and then hides itself.
/// </summary>
public sealed class InAppNotification : ContentControl
{
    private DispatcherQueueTimer _timer;

    public InAppNotification()
    {
        Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Shows the content, tagged with the notice's name, for the given number of seconds; a new
    /// notice replaces the one showing and starts the time again.
    /// </summary>
    public void Show(object content, string name, double seconds)
    {
        if (_timer == null)
        {
            _timer = DispatcherQueue.CreateTimer();
            _timer.IsRepeating = false;
            _timer.Tick += (sender, args) => Visibility = Visibility.Collapsed;
        }

        _timer.Stop();
        Content = content;
        Tag = name;
        Visibility = Visibility.Visible;
        _timer.Interval = TimeSpan.FromSeconds(seconds);
        _timer.Start();
    }
}
