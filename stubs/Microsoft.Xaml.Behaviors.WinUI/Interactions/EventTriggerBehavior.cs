// Stand-in for the Microsoft.Xaml.Behaviors.WinUI package (not served): runs its actions each
// time the named event of the element it is attached to fires.
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.Xaml.Interactivity;

namespace Microsoft.Xaml.Interactions.Core;

/// <summary>
/// Hooks the named event (default Loaded) of the attached element by reflection, rehooks when
/// EventName changes, and runs each IAction in Actions with the element and the event's arguments;
/// an unknown event name throws ArgumentException.
/// </summary>
[ContentProperty(Name = nameof(Actions))]
public sealed class EventTriggerBehavior : DependencyObject, IBehavior
{
    public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register(
        nameof(EventName), typeof(string), typeof(EventTriggerBehavior), new PropertyMetadata("Loaded", OnEventNameChanged));

    EventInfo hookedEvent;
    Delegate handler;

    public string EventName
    {
        get => (string)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public ActionCollection Actions { get; } = new ActionCollection();

    DependencyObject AssociatedObject { get; set; }

    public void Attach(DependencyObject associatedObject)
    {
        AssociatedObject = associatedObject;
        HookEvent();
    }

    public void Detach()
    {
        UnhookEvent();
        AssociatedObject = null;
    }

    static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var behavior = (EventTriggerBehavior)d;
        if (behavior.AssociatedObject != null)
        {
            behavior.UnhookEvent();
            behavior.HookEvent();
        }
    }

    void HookEvent()
    {
        var eventInfo = AssociatedObject.GetType().GetRuntimeEvent(EventName)
            ?? throw new ArgumentException($"Cannot find an event named {EventName} on type {AssociatedObject.GetType().Name}.");
        handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this,
            typeof(EventTriggerBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic));
        eventInfo.AddEventHandler(AssociatedObject, handler);
        hookedEvent = eventInfo;
    }

    void UnhookEvent()
    {
        hookedEvent?.RemoveEventHandler(AssociatedObject, handler);
        hookedEvent = null;
        handler = null;
    }

    void OnEvent(object sender, object eventArgs)
    {
        foreach (var action in Actions.OfType<IAction>())
        {
            action.Execute(AssociatedObject, eventArgs);
        }
    }
}
