/*
 * Assembly-level attribute that names one type per instance; AllowMultiple lets an assembly carry
 * several, each adding another type.
 */
namespace RALDATIA.Library.Language
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    public class IncludeLanguageClassAttribute : Attribute
    {
        public Type ClassType;

        public IncludeLanguageClassAttribute(Type aClassType)
        {
            this.ClassType = aClassType;
        }
    }
}
