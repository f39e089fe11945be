// Stand-in for the CommunityToolkit.WinUI.UI.Controls 7.x package (not served): a panel that lays
// its children out left to right and starts a new row when the next one does not fit.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.UI.Controls;

public class WrapPanel : Panel
{
    public static readonly DependencyProperty HorizontalSpacingProperty = DependencyProperty.Register(
        nameof(HorizontalSpacing), typeof(double), typeof(WrapPanel), new PropertyMetadata(0d, OnLayoutPropertyChanged));

    /// <summary>
    /// The gap between two children of one row.
    /// </summary>
    public double HorizontalSpacing
    {
        get => (double)GetValue(HorizontalSpacingProperty);
        set => SetValue(HorizontalSpacingProperty, value);
    }

    static void OnLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((WrapPanel)d).InvalidateMeasure();
    }

    protected override Size MeasureOverride(Size availableSize)
    {
        foreach (var child in Children)
        {
            child.Measure(availableSize);
        }

        return Layout(availableSize.Width, null);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        Layout(finalSize.Width, (child, rect) => child.Arrange(rect));
        return finalSize;
    }

    /// <summary>
    /// Walks the visible children row by row, handing each its place when arrange is given, and
    /// returns the size the rows take.
    /// </summary>
    Size Layout(double maxWidth, Action<UIElement, Rect> arrange)
    {
        var rows = new List<List<UIElement>>();
        var row = new List<UIElement>();
        double rowWidth = 0;
        foreach (var child in Children.Where(c => c.Visibility == Visibility.Visible))
        {
            var childWidth = child.DesiredSize.Width;
            var needed = row.Count == 0 ? childWidth : rowWidth + HorizontalSpacing + childWidth;
            if (row.Count > 0 && needed > maxWidth)
            {
                rows.Add(row);
                row = new List<UIElement>();
                needed = childWidth;
            }

            row.Add(child);
            rowWidth = needed;
        }

        if (row.Count > 0)
        {
            rows.Add(row);
        }

        double width = 0;
        double top = 0;
        foreach (var line in rows)
        {
            var height = line.Max(c => c.DesiredSize.Height);
            double left = 0;
            foreach (var child in line)
            {
                arrange?.Invoke(child, new Rect(left, top, child.DesiredSize.Width, height));
                left += child.DesiredSize.Width + HorizontalSpacing;
            }

            width = Math.Max(width, left - HorizontalSpacing);
            top += height;
        }

        return new Size(width, top);
    }
}
