// Stand-in for the H.NotifyIcon.WinUI package (not served): a notification-area icon declared in
// XAML, built on the served H.NotifyIcon core package. It shows the app's own icon with its
// tooltip, and a right click opens its ContextFlyout (a MenuFlyout) as a native popup menu whose
// items run their commands.
using System.Runtime.InteropServices;
using H.NotifyIcon.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace H.NotifyIcon;

public class TaskbarIcon : FrameworkElement, IDisposable
{
    public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register(
        nameof(ToolTipText), typeof(string), typeof(TaskbarIcon), new PropertyMetadata(string.Empty, OnToolTipTextChanged));

    readonly TrayIcon trayIcon = new TrayIcon();
    IntPtr iconHandle;
    bool disposed;

    public TaskbarIcon()
    {
        // The icon appears once the element is loaded, as its view is shown.
        Loaded += (_, _) => Create();
    }

    public string ToolTipText
    {
        get => (string)GetValue(ToolTipTextProperty);
        set => SetValue(ToolTipTextProperty, value);
    }

    /// <summary>
    /// Removes the icon from the notification area.
    /// </summary>
    public void Dispose()
    {
        if (disposed)
        {
            return;
        }

        disposed = true;
        trayIcon.Dispose();
        if (iconHandle != IntPtr.Zero)
        {
            DestroyIcon(iconHandle);
            iconHandle = IntPtr.Zero;
        }
    }

    static void OnToolTipTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var icon = (TaskbarIcon)d;
        if (icon.trayIcon.IsCreated && !icon.disposed)
        {
            icon.trayIcon.UpdateToolTip(icon.ToolTipText ?? string.Empty);
        }
    }

    void Create()
    {
        if (disposed || trayIcon.IsCreated)
        {
            return;
        }

        iconHandle = LoadAppIcon();
        trayIcon.Icon = iconHandle;
        trayIcon.ToolTip = ToolTipText ?? string.Empty;
        trayIcon.Create();
        trayIcon.MessageWindow.MouseEventReceived += OnMouseEvent;
    }

    void OnMouseEvent(object sender, MessageWindow.MouseEventReceivedEventArgs e)
    {
        if (e.MouseEvent != MouseEvent.IconRightMouseUp || ContextFlyout is not MenuFlyout flyout)
        {
            return;
        }

        var menu = new PopupMenu();
        foreach (var item in flyout.Items)
        {
            if (item is MenuFlyoutSeparator)
            {
                menu.Items.Add(new PopupMenuSeparator());
            }
            else if (item is MenuFlyoutItem menuItem && menuItem.Visibility == Visibility.Visible)
            {
                // An item that only names a XamlUICommand takes the command's label as its text.
                var text = string.IsNullOrEmpty(menuItem.Text) ? (menuItem.Command as XamlUICommand)?.Label : menuItem.Text;
                menu.Items.Add(new PopupMenuItem(text ?? string.Empty, (_, _) => Invoke(menuItem))
                {
                    Enabled = menuItem.IsEnabled
                });
            }
        }

        menu.Show(trayIcon.WindowHandle, e.Point.X, e.Point.Y);
    }

    static void Invoke(MenuFlyoutItem menuItem)
    {
        var command = menuItem.Command;
        if (command != null && command.CanExecute(menuItem.CommandParameter))
        {
            command.Execute(menuItem.CommandParameter);
        }
    }

    /// <summary>
    /// The small icon of the running executable, or the system's application icon when it has none.
    /// </summary>
    static IntPtr LoadAppIcon()
    {
        var small = new IntPtr[1];
        if (Environment.ProcessPath != null && ExtractIconEx(Environment.ProcessPath, 0, null, small, 1) > 0 && small[0] != IntPtr.Zero)
        {
            return small[0];
        }

        return LoadIcon(IntPtr.Zero, IDI_APPLICATION);
    }

    static readonly IntPtr IDI_APPLICATION = new IntPtr(32512);

    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    static extern uint ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    static extern IntPtr LoadIcon(IntPtr hInstance, IntPtr lpIconName);

    [DllImport("user32.dll")]
    static extern bool DestroyIcon(IntPtr hIcon);
}
