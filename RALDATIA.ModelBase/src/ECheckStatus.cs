/*
 * Grades a check result; Unknown is zero, so an unassigned value defaults to Unknown.
 */
namespace RALDATIA.ModelBase
{
    public enum ECheckStatus
    {
        Unknown = 0,
        Error, 
        Warning,
        OK
    }
}
