/*
 * Declares selectable output sections; All comes first, so it is the default zero value.
 */
namespace RALDATIA.Eurocode.Components
{
    public enum EOutputSection
    {
        All, Data, Loading, Results, MaterialData, Drawing
    }
}
