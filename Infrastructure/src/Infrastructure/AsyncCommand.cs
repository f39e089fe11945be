/*
 * Runs an async delegate as an ICommand and refuses a second run while one is in progress.
 * ExecuteAsync sets a busy flag around the awaited delegate and raises CanExecuteChanged on entry
 * and exit, so bound controls disable and re-enable. The explicit ICommand members forward to it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Infrastructure
{
    /// <summary>
    /// Command that runs an async action. It can't execute while a run is in progress, and an
    /// exception from a run started through ICommand goes to the error handler when there is one.
    /// </summary>
    public class AsyncCommand : IAsyncCommand
    {
        public event EventHandler CanExecuteChanged;

        private bool isExecuting;
        private readonly Func<Task> execute;
        private readonly Func<bool> canExecute;
        private readonly IErrorHandler errorHandler;

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null, IErrorHandler errorHandler = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
            this.errorHandler = errorHandler;
        }

        public bool CanExecute()
        {
            // A null canExecute counts as true. The busy flag is checked first, so the delegate is
            // not called during a run.
            return !isExecuting && (canExecute?.Invoke() ?? true);
        }

        public async Task ExecuteAsync()
        {
            if (!CanExecute())
            {
                return;
            }

            try
            {
                // The flag is set inside the try so that finally clears it even when execute
                // throws. Otherwise the command would stay disabled.
                isExecuting = true;
                RaiseCanExecuteChanged();
                await execute();
            }
            finally
            {
                isExecuting = false;
                RaiseCanExecuteChanged();
            }
        }

        private void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }

        async void ICommand.Execute(object parameter)
        {
            try
            {
                // With no errorHandler, the filter lets the exception escape this async void
                // method.
                await ExecuteAsync();
            }
            catch (Exception ex) when (errorHandler != null)
            {
                errorHandler.HandleError(ex);
            }
        }
    }
}
