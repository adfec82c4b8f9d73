/*
 * Assembly-level attribute holding a date as three integers, day, month and year, stored as given
 * without range checks.
 */
using System;

namespace RALDATIA.Helper
{
  [AttributeUsage (AttributeTargets.Assembly, AllowMultiple = false)]
  public class AssemblyReleaseDate : Attribute
  {
    public int Day;
    public int Month;
    public int Year;

    public AssemblyReleaseDate (int aDay, int aMonth, int aYear)
    {
      Day = aDay;
      Month = aMonth;
      Year = aYear;
    }
  }
}
