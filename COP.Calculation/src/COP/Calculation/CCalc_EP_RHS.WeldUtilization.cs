/*
 * Computes per-load-case weld utilization after the joint calculation, logs overloads and
 * throat-limit breaches, and keeps the worst case. DoAfterCalculation runs the base step, stores
 * TopWeld for the result images, then walks the keys of Lcs. For each key it builds a Utils
 * record, adds it to the rebuilt UtilsList and logs errors. It then picks the record with the
 * highest util_Max into WorstLCUtils and WorstLC. The remaining helpers format weld messages, map
 * failure modes to translated texts, and build a descending sequence of positions.
 */
using RALDATIA;
using RALDATIA.Library;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Helper;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using System.Linq;
using static RALDATIA.Library.Language.CLng;
using App.Joints;

using System;
using System.Collections.Generic;

namespace COP.Calculation
{
    public partial class CCalc_EP_RHS : CCalc_FrameJoint
    {
        /// <summary>
        /// Holds one load case's ratios and whether it was treated as tension; the setters are
        /// private, so only the constructor fills them.
        /// </summary>
        public class Utils
        {
            public Utils(Boolean isTension, Double utilN, Double utilV, Double utilM, Double utilMN)
            {
                IsTension = isTension;
                util_N = utilN;
                util_V = utilV;
                util_M = utilM;
                util_MN = utilMN;
            }
            private bool tension;
            private double utilizationN, utilizationV, utilizationM, utilizationMN;

            public bool IsTension
            {
                get { return tension; }
                private set { tension = value; }
            }

            public double util_N
            {
                get { return utilizationN; }
                private set { utilizationN = value; }
            }

            public double util_V
            {
                get { return utilizationV; }
                private set { utilizationV = value; }
            }

            public double util_M
            {
                get { return utilizationM; }
                private set { utilizationM = value; }
            }

            public double util_MN
            {
                get { return utilizationMN; }
                private set { utilizationMN = value; }
            }

            /// <summary>
            /// The largest of the four ratios; with N 0.4, V 0.2, M 0.7 and MN 1.1 it gives 1.1.
            /// </summary>
            public double util_Max => Math.Max(util_N, Math.Max(util_V, Math.Max(util_M, util_MN)));
        }

        /// <summary>
        /// None is zero, so a default value of this enum reads as None.
        /// </summary>
        public enum EFailureAsGroupOrIndividuel { None = 0, Group, Individuel};

        protected override void DoAfterCalculation()
        {
            base.DoAfterCalculation();

            //Result
            this.fillResultImages(TopWeld);

            //Check welds
            UtilsList = new List<Utils>();
            // UtilsList was just replaced by an empty list, so ratios from an earlier run do not
            // carry over.
            foreach (int weldId in this.Lcs.Keys)
            {
                Double beta;
                Boolean isTension;

                // The sign of the normal force picks the denominator: from CaNull upward the load
                // case counts as in tension and uses N_t_Rd, otherwise the resistance by index is
                // used.
                if (N_b_Ed(weldId) >= MathHelper.CaNull)
                {
                    isTension = true;
                    beta = N_t_Rd[weldId];
                }
                else
                {
                    isTension = false;
                    beta = ResistanceByIndex[weldId];
                }

                // Each ratio below divides by beta, ScaleN or PlasticMoment, so a value under
                // CaNull stops the calculation instead of producing an infinite or meaningless
                // ratio.
                if (beta < MathHelper.CaNull || ScaleN < MathHelper.CaNull || PlasticMoment < MathHelper.CaNull)
                {
                    // The message names beta even when ScaleN or PlasticMoment is the value that
                    // triggered it.
                    throw new CException("LNotDoneProblemDuringCalculation", TranslateString(EDest.Output, "L_beta"));
                }

                // Taking absolute values makes the ratios sign-free; for example N_b_Ed = -150
                // with beta = 300 gives 0.5, and M_b_Ed = 20 with PlasticMoment = 40 gives 0.5.
                double utilN_local = Math.Abs(N_b_Ed(weldId)) / beta;
                double utilV_local = Math.Abs(V_b_Ed(weldId)) / ScaleN;
                double utilM_local = Math.Abs(M_b_Ed(weldId)) / PlasticMoment;
                // The combined ratio is the plain sum of the axial and bending ratios; with the
                // example above it is 1.0.
                double utiMN_local = utilN_local + utilM_local;

                CCalc_EP_RHS.Utils tabLocalUtil = new CCalc_EP_RHS.Utils(isTension, utilN_local, utilV_local, utilM_local, utiMN_local);

                // One entry is added per load case in Lcs key order, so the list position later
                // stands for the load case's place in Lcs.
                this.UtilsList.Add(tabLocalUtil);

                // The test is strictly greater than 1, so a ratio of exactly 1.0 passes. Because
                // util_MN is included in the maximum, any case where N plus M exceeds 1 is logged.
                if (tabLocalUtil.util_Max > 1)
                {
                    fLog.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null,
                       "MsgKoTopWeld", TranslateString(EDest.Output, "WeldNameQuote") + this.Lcs[weldId].Name + TranslateString(EDest.Output, "WeldNameQuote")));
                }

                // Per load case, the weld throat each side needs against the throats given (g'w1, g'w2).
                if (MomentByIndex[weldId] > this.WeldThroatTop || ShearByIndex[weldId] > this.a__beam2)
                {
                    // This test is independent of the utilization test above, so one load case can
                    // log both messages.
                    fLog.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null,
                       "MsgKoTooWeld", TranslateString(EDest.Output, "WeldNameQuote") + this.Lcs[weldId].Name + TranslateString(EDest.Output, "WeldNameQuote")));
                }
            }

            //Find weld with max value
            Tuple<int, CCalc_EP_RHS.Utils> resultsOfUtilMax = this.UtilsList.Select((x, i) => new Tuple<int, CCalc_EP_RHS.Utils> (i, x)).WhereMax(y => y.Item2.util_Max).First();

            // When several load cases share the highest ratio, First keeps the first one that
            // WhereMax yields.
            this.WorstLCUtils = resultsOfUtilMax.Item2;
            // WorstLC is the zero-based position in UtilsList, set by the Select index, not a key
            // of Lcs.
            this.WorstLC = resultsOfUtilMax.Item1;

            //anomalie si g'w1 ou g'w2 > limite
            if ( this.WeldThroatTop > LimitA 
                || this.a__beam2 > ElasticLimit)
            {
                // This is checked once, after the loop. WeldThroatTop is compared with LimitA and
                // a__beam2 with ElasticLimit, and either breach logs the same message with an
                // empty argument.
                fLog.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null,
                       "MsgLimitWeld", ""));
            }
        }

        /// <summary>
        /// The result images are drawn by the viewer, not here (see CJointSketch): the joint only
        /// keeps the weld they show.
        /// </summary>
        internal RALDATIA.Eurocode.ECModel.CWeld ResultImagesWeld { get; private set; }

        /// <summary>
        /// Only stores the weld; nothing is drawn here.
        /// </summary>
        private void fillResultImages(RALDATIA.Eurocode.ECModel.CWeld aWeld)
        {
            ResultImagesWeld = aWeld;
        }

        private string FormatMessageOne(int index)
        {
            // The number shown is index + 1, so index 0 displays as 1. Lcs is looked up with the
            // same index.
            return String.Format(TranslateString(EDest.Output, "MsgWeldNumberNameFormat"), CLng.TranslateString(EDest.Output, "LabelWeld"), (object)(index + 1), this.Lcs[index].Name);
        }

        private string FormatMessageTwo(int index)
        {
            // Same one-based numbering as FormatMessageOne, without the load case name.
            return String.Format(TranslateString(EDest.Output, "MsgWeldNumberFormat"), CLng.TranslateString(EDest.Output, "LabelWeldNumber"), (object)(index + 1));
        }

        internal static string GetFailureModeText(EFailureMode failureMode)
        {
            // Subtracting RowCrackingNs makes that member case 0; members before it give negative
            // values and members past offset 18 fall to the default text. Several offsets share a
            // text: 2 and 5, 3 and 6, 4 and 7, 10 and 13, 11 and 12, 15 and 16.
            switch ((int)failureMode - (int)EFailureMode.RowCrackingNs)
            {
                case 0:
                    return TranslateString(EDest.Output, "L4");
                case 1:
                    return TranslateString(EDest.Output, "L5");
                case 2:
                    return TranslateString(EDest.Output, "MLRowCrackingDirChsLeftpThkLeKo");
                case 3:
                    return TranslateString(EDest.Output, "MLDirRowCrackOnLeftpThkGeKo");
                case 4:
                    return TranslateString(EDest.Output, "MLRowCrackingDirChsRightpThkLeKo");
                case 5:
                    return TranslateString(EDest.Output, "MLRowCrackingDirChsLeftpThkLeKo");
                case 6:
                    return TranslateString(EDest.Output, "MLDirRowCrackOnLeftpThkGeKo");
                case 7:
                    return TranslateString(EDest.Output, "MLRowCrackingDirChsRightpThkLeKo");
                case 8:
                    return TranslateString(EDest.Output, "MLShearRowCrackOnpWeldThkLeKo");
                case 9:
                    return TranslateString(EDest.Output, "MLDirMainChsRowNetThkGeKo");
                case 10:
                    return TranslateString(EDest.Output, "MLMainChsNetThkLeKo");
                case 11:
                    return TranslateString(EDest.Output, "MLDirMainChsRowEffThkLeKo");
                case 12:
                    return TranslateString(EDest.Output, "MLDirMainChsRowEffThkLeKo");
                case 13:
                    return TranslateString(EDest.Output, "MLMainChsNetThkLeKo");
                case 14:
                    return TranslateString(EDest.Output, "MLDirMainChsRowBlockThkLeKo");
                case 15:
                    return TranslateString(EDest.Output, "MLDirRowBraceLeftpThkLeKo");
                case 16:
                    return TranslateString(EDest.Output, "MLDirRowBraceLeftpThkLeKo");
                case 17:
                    return TranslateString(EDest.Output, "MLDirRowBraceCenterpThkLeKo");
                case 18:
                    return TranslateString(EDest.Output, "MLDirRowBraceRightpThkLeKo");
                default:
                    return TranslateString(EDest.Output, "MLFailureModeOther");
            }
        }

        /// <summary>
        /// Calcule les positions successives à partir de valueStarting
        /// </summary>
        private static Double[] BuildSequence(Double valueStarting, Double min, Double max, Double dlb, Double thickness, Double[] listDlbExcepted, Boolean addMinAndMaxToReturnedArray)
        {
            // Example trace: valueStarting 100, min 5, dlb 10, thickness 4, listDlbExcepted [30,
            // 40, 50] and the flag set. The positions are 103, then 88, 58 and 18. The next step
            // would reach -32, so the loop stops there.
            List<Double> returnedList = new List<Double>();

            Double intervalEntreMinMax;

            if (addMinAndMaxToReturnedArray)
            {
                // The optional first point sits min above the starting value less half the
                // thickness.
                intervalEntreMinMax = valueStarting - thickness / 2 + min;
                returnedList.Add(intervalEntreMinMax);
            }

            // The same variable then carries the running position; after this line it equals the
            // last entry in the list.
            intervalEntreMinMax = valueStarting - dlb - thickness / 2;
            returnedList.Add(intervalEntreMinMax);

            // d starts at 2, so d - 2 reads listDlbExcepted from index 0, and the loop runs at
            // most listDlbExcepted.Length times. An empty array returns only the one or two points
            // added above.
            int d = 2;
            while (d < listDlbExcepted.Length + 2)
            {
                // The running position is reduced before the check. Since the last entry equals
                // the position before this subtraction, the check tests whether the new position
                // is still positive.
                intervalEntreMinMax -= listDlbExcepted[d - 2];

                // The check reads the latest entry in returnedList; the loop stops as soon as that
                // entry minus the next spacing is no longer positive.
                if (returnedList.Count <= 0 || !(returnedList[returnedList.Count - 1] - listDlbExcepted[d - 2] > 0))
                    break;
                
                returnedList.Add(intervalEntreMinMax);
                d += 1;
            }

            // The positions come out in decreasing order, with the optional min point first.
            return returnedList.ToArray();
        }


    }
}
