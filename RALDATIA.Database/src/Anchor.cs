using RALDATIA.Helper;

namespace RALDATIA.Database
{
    /// <summary>
    /// Catalogue anchor rod in SI units, like Bolt: lengths in metres. The hole follows
    /// SteelHelper.getHoleDiameter, with the larger clearance for oversized holes.
    /// </summary>
    public class Anchor : DbItem
    {
        public readonly EAnchorMaterial Material;

        public readonly EAnchorDiameter d_Enum;

        public readonly bool OversizedHoles;

        public Anchor(EAnchorDiameter d_Enum, EAnchorMaterial material, bool oversizedHoles)
            : base(nameof(Anchor) + " " + d_Enum.ToString() + " " + material.ToString())
        {
            this.d_Enum = d_Enum;
            Material = material;
            OversizedHoles = oversizedHoles;
            // The enum's numeric value is the diameter in millimetres.
            NominalDiameter = (int)d_Enum / 1000.0;
            HoleDiameter = SteelHelper.getHoleDiameter((int)d_Enum, eUnits.mm, oversizedHoles) / 1000.0;
        }

        /// <summary>Nenndurchmesser [m]</summary>
        public double NominalDiameter { get; private set; }

        /// <summary>Lochdurchmesser [m]</summary>
        public double HoleDiameter { get; private set; }
    }
}
