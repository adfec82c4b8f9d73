using System;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// Section values of the T section and of the solid round bar. The T section is given by height
    /// h, flange width b, flange thickness t and web thickness s, with the root radius r between
    /// flange and web, the toe radius r1 at both corners of the web tip and the edge radius r2 at
    /// the inner corners of both flange tips. z runs from the outer flange face towards the web tip.
    /// </summary>
    public static class CAlgorithms
    {
        /// <summary>Area of the rounded corner piece (square ρ² less the quarter circle).</summary>
        private static double CornerA(double aRadius)
        {
            return (1 - Math.PI / 4) * aRadius * aRadius;
        }

        /// <summary>Distance of the corner piece's centroid from either straight edge.</summary>
        private static double CornerE(double aRadius)
        {
            return (10 - 3 * Math.PI) / (12 - 3 * Math.PI) * aRadius;
        }

        /// <summary>Second moment of the corner piece about its own centroid, parallel to an edge.</summary>
        private static double CornerI(double aRadius)
        {
            double lE = CornerE(aRadius);
            return (1 - 5 * Math.PI / 16) * Math.Pow(aRadius, 4) - CornerA(aRadius) * lE * lE;
        }

        /// <summary>Area: flange and web plus the two root fillets, less the two web toes and the two flange edges.</summary>
        public static double CTProfileA(double h, double b, double t, double s, double r1, double r2, double r)
        {
            return b * t + (h - t) * s + 2 * (CornerA(r) - CornerA(r1) - CornerA(r2));
        }

        /// <summary>Second moment of area about the centroidal axis parallel to the flange.</summary>
        public static double CTProfileIyy(double h, double b, double t, double s, double r1, double r2, double r)
        {
            // Each part as (sign, area, centroid z, own second moment); summed about z = 0, then
            // moved to the centroid.
            double[,] lParts = {
                { 1, b * t, t / 2, b * t * t * t / 12 },
                { 1, s * (h - t), (t + h) / 2, s * Math.Pow(h - t, 3) / 12 },
                { 2, CornerA(r), t + CornerE(r), CornerI(r) },
                { -2, CornerA(r1), h - CornerE(r1), CornerI(r1) },
                { -2, CornerA(r2), t - CornerE(r2), CornerI(r2) },
            };
            double lA = 0, lS = 0, lI = 0;
            for (int i = 0; i < lParts.GetLength(0); i++)
            {
                double lN = lParts[i, 0], lAi = lParts[i, 1], lZ = lParts[i, 2];
                lA += lN * lAi;
                lS += lN * lAi * lZ;
                lI += lN * (lParts[i, 3] + lAi * lZ * lZ);
            }
            return lI - lS * lS / lA;
        }

        public static double CircleA(double D)
        {
            return Math.PI * D * D / 4;
        }

        public static double CircleI(double D)
        {
            return Math.PI * Math.Pow(D, 4) / 64;
        }

        /// <summary>Elastic modulus I / (D/2).</summary>
        public static double CircleW(double D)
        {
            return Math.PI * Math.Pow(D, 3) / 32;
        }

        /// <summary>Plastic modulus: twice the first moment of the half circle, D³/6.</summary>
        public static double CircleWpl(double D)
        {
            return Math.Pow(D, 3) / 6;
        }

        /// <summary>Torsion constant: the polar moment πD⁴/32.</summary>
        public static double CircleIt(double D)
        {
            return Math.PI * Math.Pow(D, 4) / 32;
        }
    }
}
