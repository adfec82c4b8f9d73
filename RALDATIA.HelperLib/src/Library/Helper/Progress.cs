/*
 * Wraps a delegate as an IProgress<T> that calls it directly on the reporting thread; instances
 * come only from Create, and None gives one whose reports are discarded.
 */
using System;

namespace RALDATIA.Library.Helper
{
  public class Progress<T> : IProgress<T>
  {
    private Action<T> mAction;

    private Progress(Action<T> action)
    {
      if (action == null)
      {
        throw new ArgumentNullException("action");
      }
      mAction = action;
    }

    public static IProgress<T> None()
    {
      return Create(_ => { });
    }

    public static IProgress<T> Create(Action<T> action)
    {
      return new Progress<T>(action);
    }

    public void Report(T value)
    {
      mAction(value);
    }
  }
} // namespace RALDATIA.Library.Helper
