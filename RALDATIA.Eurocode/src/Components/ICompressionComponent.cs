/*
 * Defines read-only members a compression component exposes: Name, k_ini and F_Rd.
 */
namespace RALDATIA.Eurocode.Components
{
    public interface ICompressionComponent
    {
        string Name { get; }
        double k_ini { get; }
        double F_Rd { get; }
    }
}
