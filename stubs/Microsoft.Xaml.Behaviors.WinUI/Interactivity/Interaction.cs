// Stand-in for the Microsoft.Xaml.Behaviors.WinUI package (not served): the attached
// Interaction.Behaviors collection that hooks behaviors to the element they are declared on.
using Microsoft.UI.Xaml;
using Windows.Foundation.Collections;

namespace Microsoft.Xaml.Interactivity;

public interface IBehavior
{
    DependencyObject AssociatedObject { get; }

    void Attach(DependencyObject associatedObject);

    void Detach();
}

public interface IAction
{
    object Execute(object sender, object parameter);
}

public static class Interaction
{
    public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
        "Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null, OnBehaviorsChanged));

    /// <summary>
    /// The element's behaviors; made and attached on first use, as XAML adds to it.
    /// </summary>
    public static BehaviorCollection GetBehaviors(DependencyObject obj)
    {
        var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
        if (behaviors == null)
        {
            behaviors = new BehaviorCollection();
            obj.SetValue(BehaviorsProperty, behaviors);
        }

        return behaviors;
    }

    public static void SetBehaviors(DependencyObject obj, BehaviorCollection value)
    {
        obj.SetValue(BehaviorsProperty, value);
    }

    static void OnBehaviorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (e.OldValue as BehaviorCollection)?.Detach();
        (e.NewValue as BehaviorCollection)?.Attach(d);
    }
}

/// <summary>
/// Attaches each behavior it holds, also those added after it was attached, to its element.
/// </summary>
public sealed class BehaviorCollection : DependencyObjectCollection
{
    readonly List<IBehavior> attached = new List<IBehavior>();

    public BehaviorCollection()
    {
        VectorChanged += OnVectorChanged;
    }

    public DependencyObject AssociatedObject { get; private set; }

    public void Attach(DependencyObject associatedObject)
    {
        AssociatedObject = associatedObject;
        Sync();
    }

    public void Detach()
    {
        foreach (var behavior in attached)
        {
            behavior.Detach();
        }

        attached.Clear();
        AssociatedObject = null;
    }

    void OnVectorChanged(IObservableVector<DependencyObject> sender, IVectorChangedEventArgs args)
    {
        if (AssociatedObject != null)
        {
            Sync();
        }
    }

    /// <summary>
    /// Detaches behaviors that left the collection and attaches those that joined it.
    /// </summary>
    void Sync()
    {
        var current = this.OfType<IBehavior>().ToList();
        foreach (var gone in attached.Except(current).ToList())
        {
            gone.Detach();
            attached.Remove(gone);
        }

        foreach (var added in current.Except(attached).ToList())
        {
            added.Attach(AssociatedObject);
            attached.Add(added);
        }
    }
}

public sealed class ActionCollection : DependencyObjectCollection
{
}
