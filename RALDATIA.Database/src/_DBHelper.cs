/*
 * Builds catalogs of available connectors and describes threaded rods through fixed lookup tables.
 * AvailableConnectors fills its five lists once, from DBHelper, in its constructor. Rod turns a
 * diameter and material into strength, areas, hole, washer and mark sizes. A second Rod
 * constructor takes a numeric diameter and a material string, maps them to the same enums, then
 * replaces the looked-up hole diameter. Any size or material outside the tables throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace RALDATIA.Database
{
    public class AvailableConnectors
    {
        public readonly List<Weld> AvailableWelds;
        public readonly List<Bolt> AvailableBolts;
        public readonly List<Anchor> AvailableAnchors;
        public readonly List<Rod> AvailableRods;
        public readonly List<Plate> AvailablePlates;
        /// <summary>
        /// The anchor list depends on the oversidedHoles flag, and the plate list is produced by
        /// DBHelper from the caller's unsorted sequence.
        /// </summary>
        public AvailableConnectors(IEnumerable<Plate> availabePlatesUnsorted, bool oversidedHoles)
        {
            AvailableWelds = DBHelper.GetAvailableWelds();
            AvailableBolts = DBHelper.Get_AvailableBolts();
            AvailableAnchors = DBHelper.Get_AvailableAnchors(oversidedHoles);
            AvailableRods = DBHelper.GetAvailableRods();
            AvailablePlates = DBHelper.GetSortedPlates(availabePlatesUnsorted);
        }
    }
    public class Rod : DbItem
    {
        #region INITIAL
        /// <summary>
        /// Order matters: Material and d_Enum must be set before the lookups that switch on them,
        /// and the washer lookup needs Diameter, which only PopulateRodProperties sets.
        /// </summary>
        public Rod(ERodDiameter d_Enum, ERodMaterial material) : 
            base(DBHelper.GetID("Rod", d_Enum.ToString(), "Material", material.ToString()))
        {
            Material = material;
            this.d_Enum = d_Enum;
            MinimumDiameter = GetMarkDiameter();
            PopulateRodProperties();
            d_washer_out = GetWasherDiameter(Diameter);
        }
        /// <summary>
        /// Chains to the enum constructor first, so the table value of HoleDiameter is computed and
        /// then overwritten with d0.
        /// </summary>
        public Rod(double d, double d0, string strMaterial): this(GetRodDiameter(d), GetRodMaterial(strMaterial))
        {
            HoleDiameter = d0;
        }

        #region DbItem
        public string MaterialID { get; private set; }
        public ERodDiameter d_Enum { get; private set; }
        public double YieldStrength { get; private set; }
        public double UltimateStrength { get; private set; }
        public double Diameter { get; private set; }
        public double HoleDiameter { get; private set; }
        public double StressArea { get; private set; }
        public readonly ERodMaterial Material;
        #endregion

        #region ADDITIONAL
        public readonly double MinimumDiameter;
        public readonly double d_washer_out;

        /// <summary>
        /// Gross circular area from the nominal diameter, unlike StressArea, which comes from
        /// DBHelper.
        /// </summary>
        public double BoltArea { get { return Math.PI * Math.Pow(Diameter, 2) / 4; } }
        public double MomentOfInertia { get { return Math.PI * Math.Pow(Diameter, 4) / 64; } }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Diameter is the enum's integer value divided by 10, and the tabulated strengths are
        /// scaled by 0.1, so 240 becomes 24. Hole clearance is +0.7 up to M20 and +1.1 from M24 to
        /// M36.
        /// </summary>
        private void PopulateRodProperties()
        {
            Diameter = (int)d_Enum / 10.0;
            switch (Material)
            {
                case ERodMaterial.Grade4Point6:
                    YieldStrength = 240;
                    UltimateStrength = 400;
                    MaterialID = "St3ps";
                    break;
                case ERodMaterial.Grade8Point8:
                    YieldStrength = 640;
                    UltimateStrength = 800;
                    MaterialID = "09G2S";
                    break;
            }
            YieldStrength = YieldStrength * .1;
            UltimateStrength = UltimateStrength * .1;
            StressArea = DBHelper.Get_As_Bolt(Diameter);
            // This switch also rejects diameters outside M12 to M36, so an unsupported size fails
            // during construction.
            switch (d_Enum)
            {
                case ERodDiameter.M12:
                case ERodDiameter.M16:
                case ERodDiameter.M20:
                    HoleDiameter = Diameter + .7;
                    break;
                case ERodDiameter.M24:
                case ERodDiameter.M30:
                case ERodDiameter.M36:
                    HoleDiameter = Diameter + 1.1;
                    break;
                default: throw new NotSupportedException();
            }
        }
        private static ERodDiameter GetRodDiameter(double d)
        {
            // Scaling by 100 and rounding avoids exact floating-point comparison; for example, 1.2
            // gives 120 and maps to M12, while 1.25 gives 125 and throws.
            switch ((int)Math.Round(d * 100))
            {
                case 120: return ERodDiameter.M12;
                case 160: return ERodDiameter.M16;
                case 200: return ERodDiameter.M20;
                case 240: return ERodDiameter.M24;
                case 300: return ERodDiameter.M30;
                case 360: return ERodDiameter.M36;
                default: throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Same rounding as GetRodDiameter; for example, 2.0 gives 200, then w = 37, and the method
        /// returns 3.7.
        /// </summary>
        private static double GetWasherDiameter(double d)
        {
            double w;
            switch ((int)Math.Round(d * 100))
            {
                case 120: w = 24; break;
                case 160: w = 30; break;
                case 200: w = 37; break;
                case 240: w = 44; break;
                case 300: w = 56; break;
                case 360: w = 66; break;
                default: throw new NotSupportedException();
            }
            return w / 10;
        }
        /// <summary>
        /// Exact, case-sensitive match against the two MaterialID strings that
        /// PopulateRodProperties assigns.
        /// </summary>
        private static ERodMaterial GetRodMaterial(string str)
        {
            if (str.Equals("St3ps")) return ERodMaterial.Grade4Point6;
            else if (str.Equals("09G2S")) return ERodMaterial.Grade8Point8;
            else throw new NotSupportedException();
        }
        /// <summary>
        /// Reads d_Enum, so it must run after that property is set; for example, M12 gives 17.77 /
        /// 10 = 1.777.
        /// </summary>
        private double GetMarkDiameter()
        {
            double m = 0;
            switch (d_Enum)
            {
                case ERodDiameter.M12:
                    m = 17.77;
                    break;
                case ERodDiameter.M16:
                    m = 22.49;
                    break;
                case ERodDiameter.M20:
                    m = 28.2;
                    break;
                case ERodDiameter.M24:
                    m = 33.6;
                    break;
                case ERodDiameter.M30:
                    m = 42.8;
                    break;
                case ERodDiameter.M36:
                    m = 50.9;
                    break;
                default:
                    throw new NotSupportedException();
            }
            return m / 10;
        }
        #endregion
        #endregion
    }
}
