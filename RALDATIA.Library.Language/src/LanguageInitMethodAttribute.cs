/*
 * Data-free marker attribute for methods, at most one per method.
 */
namespace RALDATIA.Library.Language
{
    using System;

    /// <summary>
    /// Inherited=false keeps the mark off overriding methods.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited=false, AllowMultiple=false)]
    public class LanguageInitMethodAttribute : Attribute
    {
        public LanguageInitMethodAttribute()
        {
        }
    }
}
