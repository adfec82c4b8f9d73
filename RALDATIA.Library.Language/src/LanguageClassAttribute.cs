/*
 * Marks a class or enum with a string id, at most one per type.
 */
namespace RALDATIA.Library.Language
{
    using System;

    /// <summary>
    /// Inherited=false means derived classes do not pick up the base class's id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, Inherited=false, AllowMultiple=false)]
    public class LanguageClassAttribute : Attribute
    {
        public string ClassId;

        public LanguageClassAttribute(string aClassId)
        {
            this.ClassId = aClassId;
        }

        public LanguageClassAttribute()
        {
            // The parameterless form leaves ClassId empty rather than null.
            this.ClassId = "";
        }
    }
}
