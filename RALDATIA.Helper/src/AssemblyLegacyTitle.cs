/*
 * Assembly-level attribute that keeps one string, passed to its constructor, in a public field.
 */
using System;

namespace RALDATIA.Helper
{
  [AttributeUsage (AttributeTargets.Assembly, AllowMultiple = false)]
  public class AssemblyLegacyTitle : Attribute
  {
    public string LegacyTitle;

    public AssemblyLegacyTitle (string legacytitle)
    {
      LegacyTitle = legacytitle;
    }
  }
}
