// Stand-in for the Microsoft.Xaml.Behaviors.WinUI package (not served): the attached
// Interaction.Behaviors collection that hooks behaviors to the element they are declared on.
using Microsoft.UI.Xaml;
using Windows.Foundation.Collections;

namespace Microsoft.Xaml.Interactivity;

public interface IBehavior
{
    void Attach(DependencyObject associatedObject);

    void Detach();
}

public interface IAction
{
    object Execute(object sender, object parameter);
}

public sealed class Interaction
{
    Interaction()
    {
    }

    public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
        "Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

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
            behaviors.Attach(obj);
        }

        return behaviors;
    }
}

/// <summary>
/// Attaches each behavior it holds, also those added after it was attached, to its element.
/// </summary>
public sealed class BehaviorCollection : DependencyObjectCollection
{
    readonly List<IBehavior> attached = new List<IBehavior>();
    DependencyObject associatedObject;

    public BehaviorCollection()
    {
        VectorChanged += OnVectorChanged;
    }

    public void Attach(DependencyObject associatedObject)
    {
        this.associatedObject = associatedObject;
        Sync();
    }

    void OnVectorChanged(IObservableVector<DependencyObject> sender, IVectorChangedEventArgs args)
    {
        if (associatedObject != null)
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
            added.Attach(associatedObject);
            attached.Add(added);
        }
    }
}

public sealed class ActionCollection : DependencyObjectCollection
{
}
