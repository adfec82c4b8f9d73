using System;
using RALDATIA.Library.Units;
using RALDATIA.Helper;
using RALDATIA.DocumentOutputLib;
using static RALDATIA.Helper.Utility;


namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CIH_Section : CSteelSection
        {

            /// <summary>
            /// Second moment of area about the minor axis: the flanges about their centre line,
            /// plus the web strip between the flanges, plus four root fillet terms.
            /// </summary>
            public static double Get_Izz(double h, double b, double t_f, double t_w, double r)
            {
                return 1.0 / 12 * (2 * t_f * b * b * b + (h - 2 * t_f) * t_w * t_w * t_w) + 4 * r * r * r * r +
                       4 * r * r * System.Math.Pow(t_w + 4 / (3 * System.Math.PI) * r, 2);
            }

            public static double Get_Wely(double h, double b, double t_f, double t_w, double r)
            {
                return 2 * Get_Iyy(h, b, t_f, t_w, r) / h;
            }

            public static double Get_Welz(double h, double b, double t_f, double t_w, double r)
            {
                // Same rule about the minor axis, with b/2 as the extreme fibre distance.
                return 2 * Get_Izz(h, b, t_f, t_w, r) / b;
            }

            public static double Get_Wply(double h, double b, double t_f, double t_w, double r)
            {
                // Plastic modulus about the major axis: the web over the full height, the flange
                // outstands beyond the web, and the fillets.
                return t_w * h * h / 4 + (b - t_w) * (h - t_f) * t_f + 2 * r * r * (h - 2 * t_f) + 4 * r * r * r / 3;
            }

            public static double Get_Wplz(double h, double b, double t_f, double t_w, double r)
            {
                // Plastic modulus about the minor axis, taken as the sum of the flange, web and
                // fillet contributions.
                return b * b * t_f / 2 + (h - 2 * t_f) / 2 * t_w * t_w + r * r * r * 2 + 4 * t_w * r * r;
            }


            protected override void DoOutput(IDocumentOutput aOutput)
            {
                if (!string.IsNullOrEmpty(Name))
                    AddParameter(aOutput, new Parameter(Name + ": ", "Steelgrade", Steelgrade.ToString()));
                // The previous language is held in old and put back at the end, so any return or
                // throw before that point leaves the output in this language.
                string old = SetLanguage(aOutput);
                aOutput.SetText("Sections");
                AddParameter(aOutput, new Parameter("h", Height, new Unit(EUnit.Dim_Length), "Height", ""));
                AddParameter(aOutput, new Parameter("b", Width, new Unit(EUnit.Dim_Length), "Width", ""));
                AddParameter(aOutput, new Parameter("t_w", t_w, new Unit(EUnit.Dim_Length), "Web thickness", ""));
                AddParameter(aOutput, new Parameter("t_f", t_fo, new Unit(EUnit.Dim_Length), "Flange thickness", ""));
                AddParameter(aOutput, new Parameter("r", RootRadius, new Unit(EUnit.Dim_Length), "Root radius", ""));
                AddParameter(aOutput, new Parameter("d", StraightDepth, new Unit(EUnit.Dim_Length), "Depth between fillets", ""));
                AddParameter(aOutput, new Parameter("f_y,w", YieldStrengthWeb, new Unit(EUnit.Stress_Stress), "Yield strength of the web", ""));
                AddParameter(aOutput, new Parameter("f_u,w", UltimateStrengthWeb, new Unit(EUnit.Stress_Stress), "Ultimate strength of the web", ""));
                AddParameter(aOutput, new Parameter("f_y,f", YieldStrengthFlange, new Unit(EUnit.Stress_Stress), "Yield strength of the flange", ""));
                AddParameter(aOutput, new Parameter("f_u,f", UltimateStrengthFlange, new Unit(EUnit.Stress_Stress), "Ultimate strength of the flange", ""));
                // Area and shear area are computed from the dimensions each time they are read.
                AddParameter(aOutput, new Parameter("A", Area, new Unit(EUnit.Cross_Length2), "Cross-section area", ""));
                AddParameter(aOutput, new Parameter("A_v", ShearArea, new Unit(EUnit.Cross_Length2), "Shear area", ""));
	            aOutput.SetText(old);
            }
        }
    }
}
