using System;
using RALDATIA.Library.Units;
using RALDATIA.Helper;
using RALDATIA.DocumentOutputLib;


namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CIH_Section : CSteelSection
        {

            /// <summary>
            /// Minor-axis second moment. The two flanges give 2·t_f·b³/12 and the web strip between
            /// them gives (h − 2t_f)·t_w³/12. Two terms in r⁴ and r² then add the four root
            /// fillets, the second scaling the fillet area (4 − π)r² by the square of an offset
            /// from the web centre line.
            /// </summary>
            public static double Get_Izz(double h, double b, double t_f, double t_w, double r)
            {
                return 1.0 / 12 * (2 * t_f * b * b * b + (h - 2 * t_f) * t_w * t_w * t_w) + 0.03 * r * r * r * r +
                       (4 - System.Math.PI) * r * r * System.Math.Pow(t_w / 2 + (10 - 3 * System.Math.PI) / (12 - 3 * System.Math.PI) * r, 2);
            }

            /// <summary>
            /// The elastic modulus about the major axis is the second moment divided by the
            /// distance to the extreme fibre, h/2, hence 2·I/h; for example, I_yy = 100 and h = 20
            /// give 10.
            /// </summary>
            public static double Get_Wely(double h, double b, double t_f, double t_w, double r)
            {
                return 2 * Get_Iyy(h, b, t_f, t_w, r) / h;
            }

            /// <summary>
            /// The same rule applies about the minor axis, with the extreme fibre at b/2; I_zz = 60
            /// and b = 10 give 12.
            /// </summary>
            public static double Get_Welz(double h, double b, double t_f, double t_w, double r)
            {
                return 2 * Get_Izz(h, b, t_f, t_w, r) / b;
            }

            public static double Get_Wply(double h, double b, double t_f, double t_w, double r)
            {
                return t_w * h * h / 4 + (b - t_w) * (h - t_f) * t_f + (4 - System.Math.PI) / 2 * r * r * (h - 2 * t_f) + (3 * System.Math.PI - 10) / 3 * r * r * r;
            }

            public static double Get_Wplz(double h, double b, double t_f, double t_w, double r)
            {
                return b * b * t_f / 2 + (h - 2 * t_f) / 4 * t_w * t_w + (10.0 / 3 - System.Math.PI) * r * r * r + (2 - System.Math.PI / 2) * t_w * r * r;
            }


            protected override void DoOutput(IDocumentOutput aOutput)
            {
                if (!string.IsNullOrEmpty(Name))
                    aOutput.AddText(Name + ": Steelgrade " + Steelgrade.ToString());
                // The previous heading is held in old and put back at the end, so any return or
                // throw before that point leaves the output under this heading.
                string old = aOutput.Heading;
                aOutput.Heading = "Sections";
                aOutput.AddText("h = " + CUnit.Format(EUnit.Dim_Length, Height) + "  Height");
                aOutput.AddText("b = " + CUnit.Format(EUnit.Dim_Length, Width) + "  Width");
                aOutput.AddText("t_w = " + CUnit.Format(EUnit.Dim_Length, t_w) + "  Web thickness");
                aOutput.AddText("t_f = " + CUnit.Format(EUnit.Dim_Length, t_fo) + "  Flange thickness");
                aOutput.AddText("r = " + CUnit.Format(EUnit.Dim_Length, RootRadius) + "  Root radius");
                aOutput.AddText("d = " + CUnit.Format(EUnit.Dim_Length, StraightDepth) + "  Depth between fillets");
                aOutput.AddText("f_y,w = " + CUnit.Format(EUnit.Stress_Stress, YieldStrengthWeb) + "  Yield strength of the web");
                aOutput.AddText("f_u,w = " + CUnit.Format(EUnit.Stress_Stress, UltimateStrengthWeb) + "  Ultimate strength of the web");
                aOutput.AddText("f_y,f = " + CUnit.Format(EUnit.Stress_Stress, YieldStrengthFlange) + "  Yield strength of the flange");
                aOutput.AddText("f_u,f = " + CUnit.Format(EUnit.Stress_Stress, UltimateStrengthFlange) + "  Ultimate strength of the flange");
                aOutput.AddText("A = " + CUnit.Format(EUnit.Cross_Length2, Area) + "  Cross-section area");
                aOutput.AddText("A_v = " + CUnit.Format(EUnit.Cross_Length2, ShearArea) + "  Shear area");
	            aOutput.Heading = old;
            }
        }
    }
}
