// Stand-in for the WinUIEx package (not served): a Window that hides, shows and sets its
// presenter's options through its AppWindow.
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace WinUIEx;

public class WindowEx : Window
{
    /// <summary>
    /// Hides the window (taskbar button included); Activate or Show brings it back.
    /// </summary>
    public void Hide()
    {
        AppWindow.Hide();
    }

    public void Show()
    {
        AppWindow.Show();
    }

    public bool IsMaximizable
    {
        get => (AppWindow.Presenter as OverlappedPresenter)?.IsMaximizable ?? false;
        set
        {
            if (AppWindow.Presenter is OverlappedPresenter presenter)
            {
                presenter.IsMaximizable = value;
            }
        }
    }

    public bool IsResizable
    {
        get => (AppWindow.Presenter as OverlappedPresenter)?.IsResizable ?? false;
        set
        {
            if (AppWindow.Presenter is OverlappedPresenter presenter)
            {
                presenter.IsResizable = value;
            }
        }
    }
}
