/*
 * Runs a function with a caller-supplied state as a chain of tasks and hands the outcome to a
 * completion callback on the scheduler captured at construction. A first step on that owner
 * scheduler sets flags, then the result is computed on the owner or default scheduler, and a last
 * step reports success, cancellation or fault. The isRunning, isRescheduleRequested and
 * hasPendingStart flags drop or defer overlapping starts, and the one-parameter subclass passes
 * null as state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace RALDATIA.Library.Helper
{
  public class ScheduledTask<TResult> : ScheduledTask<object, TResult>
  {
    public ScheduledTask(Func<CancellationToken, TResult> taskFunc, Action<ScheduledTaskResult<TResult>> taskEndFunc)
      : base((token, state) => taskFunc(token), (result, state) => taskEndFunc(result))
    {
    }

    public void ScheduleStart()
    {
      ScheduleStart(null);
    }
  }

  public class ScheduledTask<TState, TResult>
  {
    public ScheduledTask(Func<CancellationToken, TState, TResult> taskFunc, Action<ScheduledTaskResult<TResult>, TState> taskEndFunc)
    {
      taskFunction = taskFunc;
      taskEndAction = taskEndFunc;
    }

    bool runInOwnerThread = false;
    public bool RunInOwnerThread
    {
      get
      {
        return runInOwnerThread;
      }
      set
      {
        runInOwnerThread = value;
      }
    }

    public void ScheduleStart(TState state)
    {
      // A call while a run is active and no reschedule is requested is dropped; only while
      // isRescheduleRequested is set is the latest state kept for a start after completion.
      if (!isRunning && !isRescheduleRequested)
      {
        isRunning = true;
        cancellationSource = new CancellationTokenSource();
        var taskSchedule = runInOwnerThread ? ownerTaskScheduler : TaskScheduler.Default;
        // The continuation receives the StartNew task, whose AsyncState is state, which is how
        // ComputeResult gets it back; since it is registered with the token, a Cancel before it
        // begins cancels it without calling taskFunction.
        runningTask = Task.Factory.StartNew(OnTaskStarted, state, CancellationToken.None, TaskCreationOptions.None, ownerTaskScheduler).ContinueWith<TResult>(ComputeResult, cancellationSource.Token, TaskContinuationOptions.AttachedToParent | TaskContinuationOptions.LongRunning | TaskContinuationOptions.PreferFairness, taskSchedule);
        // Runs on the owner scheduler whatever RunInOwnerThread says, so taskEndAction and the
        // flag resets happen there.
        var task = runningTask.ContinueWith(_ => OnTaskCompleted(_, state), CancellationToken.None, TaskContinuationOptions.None, ownerTaskScheduler);
      }
      else if (isRescheduleRequested)
      {
        hasPendingStart = true;
        pendingState = state;
      }
    }

    #region private members

    private Func<CancellationToken, TState, TResult> taskFunction;
    private Action<ScheduledTaskResult<TResult>, TState> taskEndAction;
    private bool isRunning = false;
    private bool isRescheduleRequested = false;
    private Task<TResult> runningTask;
    private bool hasPendingStart = false;
    private TState pendingState;

    /// <summary>
    /// Captured on the constructing thread; FromCurrentSynchronizationContext throws
    /// InvalidOperationException when that thread has no SynchronizationContext.
    /// </summary>
    private System.Threading.Tasks.TaskScheduler ownerTaskScheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
    Thread ownerThread = Thread.CurrentThread;
    int ownerThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
    private CancellationTokenSource cancellationSource = new CancellationTokenSource();

    private void OnTaskStarted(object state)
    {
      isRescheduleRequested = false;
      isRunning = true;
    }

    private TResult ComputeResult(Task _)
    {
      return taskFunction(cancellationSource.Token, (TState)_.AsyncState);
    }

    private void OnTaskCompleted(Task<TResult> _, TState state)
    {
      if (_.IsCanceled)
      {
        taskEndAction(new ScheduledTaskResult<TResult>(ScheduledTaskStatus.Cancelled, null, default(TResult)), state);
      }
      else if (_.IsFaulted)
      {
        taskEndAction(new ScheduledTaskResult<TResult>(ScheduledTaskStatus.Exception, _.Exception, default(TResult)), state);
      }
      else
      {
        taskEndAction(new ScheduledTaskResult<TResult>(ScheduledTaskStatus.Success, null, _.Result), state);
      }
      // Flags are cleared only after taskEndAction returns, so a ScheduleStart made inside the
      // callback finds isRunning still true and is ignored.
      isRescheduleRequested = false;
      isRunning = false;

      if (hasPendingStart)
      {
        hasPendingStart = false;
        ScheduleStart(pendingState);
        pendingState = default(TState);
      }
    }
    #endregion // private members

    #region public members

    public void Cancel(bool waitForCancellation = true)
    {
      // Does nothing before the first start; afterwards it cancels the token and waits only if the
      // task is Running, discarding the AggregateException a fault or cancellation raises.
      if (runningTask == null)
        return;
      cancellationSource.Cancel();
      if (waitForCancellation)
      {
        if (runningTask.Status == TaskStatus.Running)
        {
          try
          {
            runningTask.Wait();
          }
          catch (AggregateException)
          {
          }
        }
      }
      // Clears any deferred start so it is not launched when the current run completes.
      hasPendingStart = false;
    }
    #endregion // public members
  } // end public class ScheduledTask

} // namespace RALDATIA.Library.Helper
