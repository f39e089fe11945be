namespace Miranda2.Activation;

/// <summary>
/// Handles the activations whose arguments are of type T.
/// </summary>
public abstract class ActivationHandler<T> : IActivationHandler
    where T : class
{
    protected virtual bool CanHandleInternal(T args) => true;

    protected abstract Task HandleInternalAsync(T args);

    public bool CanHandle(object args) => args is T && CanHandleInternal((args as T)!);

    public async Task HandleAsync(object args) => await HandleInternalAsync((args as T)!);
}
