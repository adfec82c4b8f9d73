/*
 * Enumerates joint configurations, grouped under the existing 1.1 and 1.2 headings, for choosing
 * which kind of joint is being handled.
 */
namespace RALDATIA.Eurocode.Components
{
    public enum EJointConfig2
    {
        //1.1
        BeCo,
        BeBe,
        //1.2
        Sp,
        Internal,
        CTLBeamSection_YZ,
        /// <summary>
        /// Members take implicit integers in declaration order, so inserting one here shifts every
        /// later value.
        /// </summary>
        UGC_Flange__2, UGC_Flange__4, UII_Flange__4, UWW__3, UWF__5, UWG__6, UGG__6, LWW__3, LWF__5, LWG__6, LGG__6, LWW__5, LGG__8, UWW__5, UGG__8, L6I,
        IPE__IPE,
        StiffeningBrace, NonStiffeningBrace,
        Endplate
    }
}
