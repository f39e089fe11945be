/*
 * Shows one of three stacked images (default, hover, active) by switching their opacity, following
 * the enclosing NavigationViewItem's pointer and selection state. On load it walks up the visual
 * tree to find that item, subscribes to its pointer events and registers an IsSelected callback.
 * All of these lead to Update, where selection outranks hover. On unload it detaches from the
 * item.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Miranda2.Controls;

public sealed partial class NavIcon : UserControl
{
    /// <summary>
    /// Nearest NavigationViewItem ancestor found on load; null when there is none, and Update then
    /// treats the icon as unselected.
    /// </summary>
    private NavigationViewItem owner;
    /// <summary>
    /// Token from RegisterPropertyChangedCallback, required later to unregister that same callback.
    /// </summary>
    private long selectedToken;
    private bool pointerOver;

    public NavIcon()
    {
        InitializeComponent();

        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    public ImageSource DefaultSource
    {
        get => (ImageSource)GetValue(DefaultSourceProperty);
        set => SetValue(DefaultSourceProperty, value);
    }

    public ImageSource HoverSource
    {
        get => (ImageSource)GetValue(HoverSourceProperty);
        set => SetValue(HoverSourceProperty, value);
    }

    public ImageSource ActiveSource
    {
        get => (ImageSource)GetValue(ActiveSourceProperty);
        set => SetValue(ActiveSourceProperty, value);
    }

    internal void SetPointerOver(bool value)
    {
        pointerOver = value;
        Update();
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Dropping any earlier owner first keeps a repeated Loaded from subscribing the handlers
        // twice.
        Detach();

        DependencyObject parent = this;
        // Stops at the first NavigationViewItem, or at null once past the tree root.
        while (parent != null && parent is not NavigationViewItem)
        {
            parent = VisualTreeHelper.GetParent(parent);
        }

        owner = parent as NavigationViewItem;
        if (owner == null)
        {
            return;
        }

        owner.PointerEntered += OnPointerEntered;
        owner.PointerExited += OnPointerExited;
        // Lost capture and cancellation count as leaving, so the hover image does not stay lit.
        owner.PointerCaptureLost += OnPointerExited;
        owner.PointerCanceled += OnPointerExited;
        selectedToken = owner.RegisterPropertyChangedCallback(NavigationViewItemBase.IsSelectedProperty,
            (_, _) => Update());

        // Pointer state is unknown right after attaching, so start from not hovered.
        pointerOver = false;
        Update();
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        // If the control is loaded again by the time Unloaded runs, the subscriptions made by that
        // newer Loaded are kept.
        if (IsLoaded)
        {
            return;
        }

        Detach();
    }

    private void Detach()
    {
        if (owner == null)
        {
            return;
        }

        owner.PointerEntered -= OnPointerEntered;
        owner.PointerExited -= OnPointerExited;
        owner.PointerCaptureLost -= OnPointerExited;
        owner.PointerCanceled -= OnPointerExited;
        owner.UnregisterPropertyChangedCallback(NavigationViewItemBase.IsSelectedProperty, selectedToken);
        owner = null;
    }

    private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        SetPointerOver(true);
    }

    private void OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        SetPointerOver(false);
    }

    private void Update()
    {
        // Exactly one icon ends at opacity 1: selected and hovered gives Active 1, Hover 0,
        // Default 0.
        bool isSelected = owner?.IsSelected ?? false;
        ActiveIcon.Opacity = isSelected ? 1 : 0;
        HoverIcon.Opacity = !isSelected && pointerOver ? 1 : 0;
        DefaultIcon.Opacity = !isSelected && !pointerOver ? 1 : 0;
    }

    public static readonly DependencyProperty DefaultSourceProperty =
        DependencyProperty.Register(
            nameof(DefaultSource),
            typeof(ImageSource),
            typeof(NavIcon),
            new PropertyMetadata(null));

    public static readonly DependencyProperty HoverSourceProperty =
        DependencyProperty.Register(
            nameof(HoverSource),
            typeof(ImageSource),
            typeof(NavIcon),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ActiveSourceProperty =
        DependencyProperty.Register(
            nameof(ActiveSource),
            typeof(ImageSource),
            typeof(NavIcon),
            new PropertyMetadata(null));
}
