/*
 * Holds design data for two steel section types. CUC_Section writes its material strengths,
 * characteristic and design values to a document output under a temporary heading. CL_Section
 * stores two lengths b and h, a thickness t, two radii and two strengths, and recomputes every
 * section property from them on each read. The properties chain: centroids divide by Area, and
 * InertiaYY uses CentroidZ.
 */
using System;
using RALDATIA.Library.Units;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        #region CUC Section

        public partial class CUC_Section : CSteelSection
        {

            /// <summary>
            /// Writes one text line per value, each followed by the looked-up label of its group.
            /// Heading is switched for the duration and put back at the end, so the caller's
            /// heading is unchanged on normal return.
            /// </summary>
            protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
            {
                // The name and steel grade line is written only when a name is set, while the
                // value lines below are always written.
                if (!String.IsNullOrEmpty(Name))
                {
                    aOutput.AddText(String.Format(String.Concat("", Name, "Steelgrade", ""), RALDATIA.Language.M_MSG_Get(40383), Steelgrade.ToString()));
                }

                String aSecPropText = RALDATIA.Language.M_Out_GetFullText(40384);
                String aOldHeading = aOutput.Heading;
                aOutput.Heading = aSecPropText;
                aOutput.AddText("f_u = " + CUnit.Format(EUnit.Stress_Stress, WebUltimateStrength) + "  " + aSecPropText);
                aOutput.AddText("f_y = " + CUnit.Format(EUnit.Stress_Stress, WebYieldStrength) + "  " + aSecPropText);
                aOutput.AddText("E_v = " + CUnit.Format(EUnit.Stress_Stress, E_v) + "  " + aSecPropText);
                aOutput.AddText("E_n = " + CUnit.Format(EUnit.Stress_Stress, E_n) + "  " + aSecPropText);

                // Each label text is fetched once and reused for all the lines of its group.
                String aCharText = RALDATIA.Language.M_Out_GetFullText(40388);
                aOutput.AddText("f_uk = " + CUnit.Format(EUnit.Stress_Stress, f_uk) + "  " + aCharText);
                aOutput.AddText("f_yk = " + CUnit.Format(EUnit.Stress_Stress, f_yk) + "  " + aCharText);

                String aFactorText = RALDATIA.Language.M_Out_GetFullText(40447);
                aOutput.AddText("gs = " + CUnit.Format(EUnit.Stress_Stress, gamma_S) + "  " + aFactorText);

                String aDesignValText = RALDATIA.Language.M_Out_GetFullText(40550);
                aOutput.AddText("f_ud = " + CUnit.Format(EUnit.Stress_Stress, f_ud) + "  " + aDesignValText);
                aOutput.AddText("f_yd = " + CUnit.Format(EUnit.Stress_Stress, f_yd) + "  " + aDesignValText);
                aOutput.AddText("e_yv = " + CUnit.Format(EUnit.Strain_Strain, e_yv) + "  " + aDesignValText);
                aOutput.AddText("E_yv = " + CUnit.Format(EUnit.Stress_Stress, Area) + "  " + aDesignValText);
                aOutput.AddText("r = " + CUnit.Format(EUnit.Stress_Stress, RootRadius) + "  " + aDesignValText);

                aOutput.Heading = aOldHeading;
            }


        }

        #endregion

        #region CL Section
        public partial class CL_Section : CSteelSection
        {
            /// <summary>
            /// Stores the inputs exactly as given, without checks on zero or negative values. Every
            /// derived property is computed from these values on demand, so nothing is cached.
            /// </summary>
            public CL_Section(string aName,
            double b, double h, double t,
            double r_1, double r_2,
            double f_y, double f_u,
            EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
            {
                Name = aName;
                this.b = b;
                this.h = h;
                this.t = t;
                this.r_1 = r_1;
                this.r_2 = r_2;
                this.f_y = f_y;
                this.f_u = f_u;
                this.Steelgrade = aSteelgrade;
            }

            /// <summary>
            /// Each backing field has a private setter, so the values are set in the constructor
            /// only and stay fixed for the object's lifetime.
            /// </summary>
            private string sectionName;
            public string Name
            {
                get { return sectionName; }
                private set { sectionName = value; }
            }

            private double widthB;
            public double b
            {
                get { return widthB; }
                private set { widthB = value; }
            }

            private double heightH;
            public double h
            {
                get { return heightH; }
                private set { heightH = value; }
            }

            private double thicknessT;
            public double t
            {
                get { return thicknessT; }
                private set { thicknessT = value; }
            }

            private double radiusR1;
            public double r_1
            {
                get { return radiusR1; }
                private set { radiusR1 = value; }
            }

            private double radiusR2;
            public double r_2
            {
                get { return radiusR2; }
                private set { radiusR2 = value; }
            }

            private double yieldStrengthFy;
            public double f_y
            {
                get { return yieldStrengthFy; }
                private set { yieldStrengthFy = value; }
            }

            private double ultimateStrengthFu;
            public double f_u
            {
                get { return ultimateStrengthFu; }
                private set { ultimateStrengthFu = value; }
            }

            /// <summary>
            /// Recomputed on every read. CentroidY and CentroidZ divide by it, so an area of zero
            /// makes them infinite or NaN.
            /// </summary>
            public override double Area
            {
                get { return Get_A(h, b, t, r_1, r_2); }
            }

            public double A_s
            {
                get { return Get_A_s(h, b, t, r_1, r_2); }
            }

            public override double ShearArea
            {
                get { throw new NotImplementedException("A_v"); }
            }

            public double CentroidY
            {
                get { return Get_e_y(h, b, t, r_1, r_2, Area); }
            }

            public double CentroidZ
            {
                get { return Get_e_z(h, b, t, r_1, r_2, Area); }
            }

            /// <summary>
            /// Reading this also evaluates CentroidZ, which in turn evaluates Area, so a single
            /// read runs three formulas.
            /// </summary>
            public override double InertiaYY
            {
                get { return Get_I_yy(h, b, t, r_1, r_2, CentroidZ); }
            }

            public double InertiaZZ
            {
                get { return Get_I_zz(h, b, t, r_1, r_2, CentroidY); }
            }

            public double InertiaYZ
            {
                get { return Get_I_yz(h, b, t, r_1, r_2, CentroidY, CentroidZ); }
            }

            public override double ElasticModulusY
            {
                get { throw new NotImplementedException(""); }
            }

            public override double ElasticModulusZ
            {
                get { throw new NotImplementedException(""); }
            }

            public override double PlasticModulusY
            {
                get { throw new NotImplementedException(""); }
            }

            public override double PlasticModulusZ
            {
                get { throw new NotImplementedException(""); }
            }

            /// <summary>
            /// Math.Cos takes radians. A rotation of 0 returns h, and π/3 returns 2h. The result
            /// grows without bound as the rotation nears π/2 and changes sign beyond it.
            /// </summary>
            public override double GetHeight(double aRotY)
            {
                return h / Math.Cos(aRotY);
            }

            /// <summary>
            /// Computed as the thickness times the summed leg lengths less the overlap, plus a
            /// radius term. For h=100, b=50, t=10 and r_1=r_2=0, this gives 10·(100+50−10)=1400.
            /// </summary>
            public static double Get_A(double h, double b, double t, double r_1, double r_2)
            {
                return (t * (h + b - t) + 0.858 * (r_1 * r_1 - 0.041 * r_2 * r_2));
            }

            /// <summary>
            /// Returns a sum of lengths rather than an area. With both radii 0 it reduces to
            /// 2(b+h): for b=50 and h=100 that is 300.
            /// </summary>
            public static double Get_A_s(double h, double b, double t, double r_1, double r_2)
            {
                return (b + h + 2 * (t - r_2) + 1.072 * r_2 + 0.858 * r_1 + (h - r_2 - t - r_1) + (b - t - r_1 - r_2));
            }

            /// <summary>
            /// Computes the first moment of the parts about one axis divided by the total area A.
            /// The caller passes Area, so the result depends on A being non-zero.
            /// </summary>
            public static double Get_e_y(double h, double b, double t, double r_1, double r_2, double A)
            {
                return ((1.5 * h * h * t + t / 12 * (b - t) * t + (t + 0.788 * r_1) * 0.405 * r_1 * r_1 - (h - 0.425 * r_2) * 0.447 * r_2 * r_2 - (t - 0.212 * r_2) * 0.447 * r_2 * r_2) / A);
            }

            /// <summary>
            /// Follows the same pattern as Get_e_y with different lever arms. For h=100, b=50,
            /// t=10, zero radii and A=1400, it gives (5000 + 16.67·400)/1400 ≈ 8.33.
            /// </summary>
            public static double Get_e_z(double h, double b, double t, double r_1, double r_2, double A)
            {
                return ((0.5 * h * t * t + (t + (b - t) / 6) * (b - t) * t + (t + 0.788 * r_1) * 0.405 * r_1 * r_1 - (t - 0.405 * r_2) * 0.405 * r_2 * r_2 - (b - 0.447 * r_2) * 0.447 * r_2 * r_2) / A);
            }

            /// <summary>
            /// Adds the rectangle terms, where 0.083 stands for 1/12, to parallel-axis shifts of
            /// each part from e_z, then adds the radius corrections. e_z must be measured from the
            /// same reference as in Get_e_z, since the shifts are relative to it.
            /// </summary>
            public static double Get_I_yy(double h, double b, double t, double r_1, double r_2, double e_z)
            {
                return (0.083 * h * h * h * t + 0.083 * (b - t) * t * t * t + (e_z - t / 2) * (e_z - t / 2) * (b - t) * t + (h / 2 - e_z) * (h / 2 - e_z) * h * t + 0.149 * (r_1 * r_1 * r_1 * r_1 - 0.022 * r_2 * r_2 * r_2 * r_2) + 0.149 * (r_1 * r_1 * (e_z - t - 0.576 * r_1) * (e_z - t - 0.576 * r_1) - r_2 * r_2 * ((e_z - t + 0.424 * r_2) * (e_z - t + 0.424 * r_2) + (h - e_z - 0.424 * r_2) * (h - e_z - 0.424 * r_2))));
            }

        }
        #endregion
    }
}
