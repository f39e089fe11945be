// Stand-in for the Microsoft.Xaml.Behaviors.WinUI package (not served): executes its command,
// with the triggering event's arguments as the parameter.
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.Xaml.Interactivity;

namespace Microsoft.Xaml.Interactions.Core;

public sealed class InvokeCommandAction : DependencyObject, IAction
{
    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
        nameof(Command), typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>
    /// Returns whether the command ran (false when there is none or it cannot execute).
    /// </summary>
    public object Execute(object sender, object parameter)
    {
        if (Command == null || !Command.CanExecute(parameter))
        {
            return false;
        }

        Command.Execute(parameter);
        return true;
    }
}
