using System;

namespace RALDATIA.Library.Helpers
{
    /// <summary>Where a description is shown.</summary>
    public enum EDescriptionContext
    {
        None
    }

    /// <summary>Language of a description text.</summary>
    public enum ELanguage
    {
        cs,
        en
    }

    /// <summary>
    /// Display text of an enum member in one language and context; a member carries one such
    /// attribute per language.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(EDescriptionContext aContext, ELanguage aLanguage, string aText)
        {
            Context = aContext;
            Language = aLanguage;
            Text = aText;
        }

        public EDescriptionContext Context { get; }
        public ELanguage Language { get; }
        public string Text { get; }
    }
}
