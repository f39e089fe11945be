// Stand-in for the CommunityToolkit.WinUI 7.x package (not served): awaiting work on a DispatcherQueue.
using Microsoft.UI.Dispatching;

namespace CommunityToolkit.WinUI;

public static class DispatcherQueueExtensions
{
    /// <summary>
    /// Runs the action on the queue's thread (at once when already on it) and completes when it
    /// has run, faulted with its exception if it threw or if the queue refused the work.
    /// </summary>
    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Action function,
        DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        if (dispatcher.HasThreadAccess)
        {
            try
            {
                function();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!dispatcher.TryEnqueue(priority, () =>
            {
                try
                {
                    function();
                    completion.SetResult();
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }))
        {
            completion.SetException(new InvalidOperationException("Failed to enqueue the operation"));
        }

        return completion.Task;
    }
}
