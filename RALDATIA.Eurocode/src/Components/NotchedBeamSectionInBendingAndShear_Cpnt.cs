using System;
using System.Collections.Generic;

using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;

using ECLang = RALDATIA.EurocodeLanguage.Strings.CLangEC;
using static RALDATIA.EurocodeLanguage.Strings.CLangEC;

namespace RALDATIA.Eurocode.Components
{
    public class NotchedBeamSectionInBendingAndShear_Cpnt
        : ComponentBase
    {
        private ECModel.CIH_Section FIH_Section;
        private ECModel.CNotches FNotches;
        private ECModel.CBoltPattern FBoltPattern;
        private double Fpos_x_BoltPattern;
        private double Fgap;
        private double Fgamma_m0;
        /// <summary>
        /// Intermediate results are kept as fields so that DoOutput can print the values of the
        /// last calculation.
        /// </summary>
        private double FV_Rd_net;
        private double FresVc;
        private double FresVpl_net;
        private double FresMpl_net;
        private double FAnet;
        private double FAv;
        private double FWeff;
        private double FhNet;
        private double Fy_of_Anet;
        private double Fe;
        /// <summary>
        /// Starts from a string-table value, which DoCalculate overwrites.
        /// </summary>
        private double FV_Rd = ECLang.StrTab(9096);

        public double V_Rd
        {
            get { return FV_Rd; }
            private set { FV_Rd = value; }
        }

        public NotchedBeamSectionInBendingAndShear_Cpnt(string aName, string aCaption, RALDATIA.Library.Messages.CMessages aMessages)
            : base(aName, aCaption, aMessages)
        {
        }

        /// <summary>
        /// The gap is added to the notch e_1 to form FhNet, which divides FresVc.
        /// </summary>
        public void SetData_Beam_IH(ECModel.CIH_Section aIH_Section, ECModel.CNotches notches, double gap)
        {
            FIH_Section = aIH_Section;
            FNotches = notches;
            Fgap = gap;
        }

        /// <summary>
        /// Pos_x is compared with the notch e_1 to decide whether holes reduce the notched shear
        /// height; a null pattern is allowed and skips that check.
        /// </summary>
        public void SetData_BoltPattern(ECModel.CBoltPattern aBoltPattern, double Pos_x)
        {
            FBoltPattern = aBoltPattern;
            Fpos_x_BoltPattern = Pos_x;
        }


        public void SetData_SafetyFactors(double gamma_m0)
        {
            Fgamma_m0 = gamma_m0;
        }

        public override void DoCalculate(List<Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            // All four out values are written here, before any branch, so the common output lines
            // always have values from this run.
            FV_Rd_net = ECModel.Beams.Section.CHelpFuncs.GetV_Rd_net(FIH_Section, FNotches, out FAnet, out FAv, out FWeff, out Fy_of_Anet);

            // For example, V_Rd_net 100, strength 2 and gamma_M0 1.0 give FresVc 200.
            FresVc = FV_Rd_net * ECModel.Beams.Section.CHelpFuncs.GetF_f(FIH_Section) / Fgamma_m0;

            // For example, gap 10 and e_1 40 give FhNet 50, so FresVc 200 gives Fe 4; with double
            // arithmetic, a zero FhNet yields an infinite or NaN Fe, not an exception.
            FhNet = Fgap + ECModel.Beams.Section.CHelpFuncs.Get_e_1(FNotches);
            Fe = FresVc / FhNet;

            if (ECModel.Beams.Section.CHelpFuncs.IsNotched(FNotches))
            {
                // hc is the notched shear height, which the hole check below may reduce.
                var hc = ECModel.Beams.Section.CHelpFuncs.GetH_c(FIH_Section, FNotches);
                // Holes count only when the notch end lies close to the first or last bolt line of
                // the pattern. The tolerance is a multiple of the hole diameter, and a null pattern skips the
                // deduction.
                if (FBoltPattern != null && (Math.Abs(ECModel.Beams.Section.CHelpFuncs.Get_e_1(FNotches) - Fpos_x_BoltPattern) < ECLang.StrTab(8980) * FBoltPattern.HoleDiameter || Math.Abs(ECModel.Beams.Section.CHelpFuncs.Get_e_1(FNotches) - Fpos_x_BoltPattern - FBoltPattern.Get_Sum_p_x()) < ECLang.StrTab(8988) * FBoltPattern.HoleDiameter))
                {
                    // The deduction scales the section height by the number of rows times the hole diameter.
                    hc -= FIH_Section.Height * (FBoltPattern.FirstRowCount * FBoltPattern.HoleDiameter);
                }
                FresVpl_net = hc * ECModel.Beams.Section.CHelpFuncs.GetF_f(FIH_Section) / Math.Sqrt(ECLang.StrTab(8996)) / ECLang.StrTab(9004) / Fgamma_m0;
                V_Rd = Math.Min(Fe, FresVpl_net);
                // Returning here leaves FresMpl_net at its value from any earlier run; DoOutput
                // does not print it for notched sections.
                return;
            }

            // Unnotched path. The shear area is scaled by the height over FWeff, so FWeff and Fgamma_m0
            // must not be zero.
            FresVpl_net = FAv * FIH_Section.Height * ECModel.Beams.Section.CHelpFuncs.GetF_f(FIH_Section) / (FWeff * Fgamma_m0 * Math.Sqrt(ECLang.StrTab(9012)));

            var term1 = Math.Pow(FhNet * (FAnet - ECModel.Beams.Section.CHelpFuncs.Get_y_bottom(FIH_Section)) / FAv, ECLang.StrTab(9020));
            var term2 = ECLang.StrTab(9028) * Math.Pow(Fy_of_Anet / (FAv * FIH_Section.Height), ECLang.StrTab(9036));

            // The bending-based value is strength divided by the square root of term1 plus term2,
            // times gamma_M0.
            FresMpl_net = ECModel.Beams.Section.CHelpFuncs.GetF_f(FIH_Section) / (Math.Sqrt(term1 + term2) * Fgamma_m0);

            // For example, Fe 120, FresVpl_net 90 and FresMpl_net 150 give V_Rd 90.
            V_Rd = Math.Min(Fe, Math.Min(FresVpl_net, FresMpl_net));
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            switch (aOutputSection)
            {
                case EOutputSection.Data:
                    break;
                case EOutputSection.Loading:
                    break;
                case EOutputSection.Results:
                    // Only Results writes anything: a heading, six lines common to both paths,
                    // then lines that depend on the path.
                    IHeading h = aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, ECLang.S[16747]));
                    IText e0 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[16598], FAnet, ch(ECLang.StrTab(9060)), ECLang.S[16828], ""));
                    IText e1 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[16913], FAv, ch(ECLang.StrTab(9064)), ECLang.S[16942], ""));
                    IText e2 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17029], FV_Rd_net, ch(ECLang.StrTab(9068)), ECLang.S[17058], ""));
                    IText e3 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17161], FresVc, ch(ECLang.StrTab(9072)), ECLang.S[17190], ""));
                    IText e4 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17293], FhNet, ch(ECLang.StrTab(9076)), ECLang.S[17296], ""));
                    IText e5 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17377], Fe, ch(ECLang.StrTab(9080)), ECLang.S[17428], ""));

                    // This repeats the IsNotched test from DoCalculate, so each path prints only
                    // what it computed; the two FresVpl_net lines use different table keys for
                    // their symbol.
                    if (ECModel.Beams.Section.CHelpFuncs.IsNotched(FNotches))
                    {
                        aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17517], FresVpl_net, ch(ECLang.StrTab(9084)), ECLang.S[17568], ""));
                    }
                    else
                    {
                        aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17517], FresVpl_net, ch(ECLang.StrTab(9088)), ECLang.S[17568], ""));
                        IText e6 = aOutput.AddText(CDoubleRes.ToOutputStr(ECLang.S[17657], FresMpl_net, ch(ECLang.StrTab(9092)), ECLang.S[17708], ""));
                    }

                    break;
            }
        }
    }
}
