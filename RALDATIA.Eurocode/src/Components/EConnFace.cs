/*
 * Declares a two-valued enum, IH_F and IH_W, for choosing a connection face.
 */
namespace RALDATIA.Eurocode.Components
{
    public enum EConnFace
    {
        IH_F, IH_W
    }
}
