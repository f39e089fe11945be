/*
 * Runs a supplied action on the app dispatcher queue once both of two completion signals have
 * arrived, in either order. It then resets, so a later pair triggers the action again. Both
 * signals set their flags under one lock.
 */
using Microsoft.UI.Dispatching;

namespace Miranda2.Helpers
{
  internal class TwoDelegatesHandler
  {
    bool isFirstDelegateFired = false;
    bool isSecondDelegateFired = false;
    private readonly Action executeAction;
    private readonly object lockObject = new();

    public TwoDelegatesHandler(Action externalAction)
    {
      executeAction = externalAction;
    }

    public void OnFirstFinihed()
    {
      lock (lockObject)
      {
        isFirstDelegateFired = true;
        CheckAndExecute();
      }
    }

    public void OnSecondFinished()
    {
      lock (lockObject)
      {
        isSecondDelegateFired = true;
        CheckAndExecute();
      }
    }

    private void CheckAndExecute()
    {
      if (isFirstDelegateFired && isSecondDelegateFired)
      {
        App.CurrentApp.dispatcherQueue.TryEnqueue(new DispatcherQueueHandler(() =>
        {
          executeAction?.Invoke();
        }));
        // The flags are cleared right after enqueueing, so a repeated single signal cannot trigger
        // the action again.
        isFirstDelegateFired = isSecondDelegateFired = false;
      }
    }
  }
}
