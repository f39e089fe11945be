/*
 * Call CanHandle before HandleAsync; ActivationHandler<T> casts args without checking again.
 */
namespace Miranda2.Activation;

public interface IActivationHandler
{
    bool CanHandle(object args);

    Task HandleAsync(object args);
}
