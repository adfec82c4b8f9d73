/*
 * Enumerates three outcome values: success, cancellation, or an exception.
 */
namespace RALDATIA.Library.Helper
{
  public enum ScheduledTaskStatus
  {
    /// <summary>
    /// Value 0, so an unassigned status defaults to Success.
    /// </summary>
    Success,
    Cancelled,
    Exception,
  }
}
