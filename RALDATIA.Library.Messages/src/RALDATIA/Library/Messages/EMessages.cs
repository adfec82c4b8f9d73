/*
 * Declares the message-type and message-origin enumerations, tagging most members with Description
 * attributes that pair a context, a language (Czech or English) and a display text.
 */
using RALDATIA.Library.Helpers;

namespace RALDATIA.Library.Messages
{
    /// <summary>
    /// Kind or outcome of a message, with underlying values running from None (0) to Fail (5) in
    /// declaration order.
    /// </summary>
    public enum EMsgType
    {
        /// <summary>
        /// None is labelled with empty text in both languages.
        /// </summary>
        [Description(EDescriptionContext.None, ELanguage.cs, "")]
        [Description(EDescriptionContext.None, ELanguage.en, "")]
        None,

        [Description(EDescriptionContext.None, ELanguage.cs, "Nápověda")]
        [Description(EDescriptionContext.None, ELanguage.en, "Hint")]
        Hint,

        [Description(EDescriptionContext.None, ELanguage.cs, "Varování")]
        [Description(EDescriptionContext.None, ELanguage.en, "Warning")]
        Warning,

        [Description(EDescriptionContext.None, ELanguage.cs, "Chyba")]
        [Description(EDescriptionContext.None, ELanguage.en, "Error")]
        Error,
        /// <summary>
        /// Pass and Fail have no Description attributes, unlike the members above them.
        /// </summary>
        Pass,
        Fail
    }

    /// <summary>
    /// Source of a data message, with every member labelled in Czech and English.
    /// </summary>
    public enum EDataMsgOrigin
    {
        [Description(EDescriptionContext.None, ELanguage.cs, "")]
        [Description(EDescriptionContext.None, ELanguage.en, "")]
        None,
        [Description(EDescriptionContext.None, ELanguage.cs, "Kontrola")]
        [Description(EDescriptionContext.None, ELanguage.en, "Check")]
        Check,
        [Description(EDescriptionContext.None, ELanguage.cs, "Výpočet")]
        [Description(EDescriptionContext.None, ELanguage.en, "Calc")]
        Calc,
        [Description(EDescriptionContext.None, ELanguage.cs, "Licence")]
        [Description(EDescriptionContext.None, ELanguage.en, "License")]
        License
    }
}
