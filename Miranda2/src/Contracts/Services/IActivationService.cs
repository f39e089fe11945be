/*
 * One entry point that activates the app from raw activation arguments.
 */
namespace Miranda2.Contracts.Services;

public interface IActivationService
{
    Task ActivateAsync(object activationArgs);
}
