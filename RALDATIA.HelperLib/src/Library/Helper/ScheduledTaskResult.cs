using System;

namespace RALDATIA.Library.Helper
{
  /// <summary>
  /// Carries the outcome to taskEndAction: Exception is set only for Exception, and Result holds the
  /// default value unless Success.
  /// </summary>
  public class ScheduledTaskResult<TResult>
  {
    internal ScheduledTaskResult(ScheduledTaskStatus status, Exception exeption, TResult result)
    {
      Status = status;
      Exception = exeption;
      Result = result;
    }

    ScheduledTaskStatus mStatus;
    public ScheduledTaskStatus Status
    {
      get
      {
        return mStatus;
      }
      private set
      {
        mStatus = value;
      }
    }

    Exception mException;
    public Exception Exception
    {
      get
      {
        return mException;
      }
      private set
      {
        mException = value;
      }
    }

    TResult mResult;
    public TResult Result
    {
      get
      {
        return mResult;
      }
      private set
      {
        mResult = value;
      }
    }
  }
} // namespace RALDATIA.Library.Helper
