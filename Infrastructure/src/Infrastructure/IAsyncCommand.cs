/*
 * Extends ICommand with awaitable ExecuteAsync and CanExecute, once without a parameter and once
 * for a typed parameter T.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace Infrastructure
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
        bool CanExecute();
    }

    public interface IAsyncCommand<T> : ICommand
    {
        Task ExecuteAsync(T parameter);
        bool CanExecute(T parameter);
    }
}
