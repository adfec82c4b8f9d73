/*
 * Declares a one-method contract through which code can pass progress values of any chosen type T.
 */
namespace RALDATIA.Library.Helper
{
  public interface IProgress<T>
  {
    void Report(T value);
  }
}
