using RALDATIA;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.ECModel.CBoltRow;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    /// <summary>
	/// Base calculation for Extended End Plate connections.
	/// </summary>
	public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
    {
        internal static void CheckBoltRowSpacing(List<HelperElement> HelperElements, double u1n, double e, CMessages MessageList, string memberStr,
            bool fColumn, string calcTypeStr)
        {
            var RowCount = 0;
            for (int i = 0; i < HelperElements.Count; i++)
            {
                // Bolt
                if (HelperElements[i] is HelperElement_Bolts row)
                {
                    // RowCount counts bolt elements only, so messages report the 1-based bolt row
                    // number, not the list index.
                    RowCount++;
                    HelperElement_Stiffener HE_S;
                    double u2n;
                    // Check stiffener above
                    if (i >= 2)
                    {
                        // Try get stiffener
                        HE_S = HelperElements[i - 2] as HelperElement_Stiffener;
                        // Check if valid
                        if (HE_S != default(HelperElement_Stiffener))
                        {
                            // Get values
                            u2n = HE_S.Type == StiffenerType.ndef ? 0 : HE_S.a_s;
                            // Only elements two positions away count as neighbouring stiffeners.
                            // The gap must cover half the stiffener thickness, u2n times √2 and
                            // half of u1n. u2n (the stiffener weld a_s) counts as 0 for a stiffener of no type.
                            // For example, u 300 against 250, t_s 10, u2n 5 and u1n 20 leave 50 -
                            // 5 - 7.07 - 10 = 27.9, which passes.
                            if (HE_S.u - row.u - HE_S.t_s / 2 - u2n * Math.Sqrt(2) - u1n / 2 < 0)
                            {
                                MessageList.AddMsg(new CMsg(calcTypeStr, EMsgType.Error, EDataMsgOrigin.Check, null,
                                    Res.C2Regex(Res.FW_InvalidStiffenerConfig), RowCount));
                            }
                        }
                    }
                    // Check stiffener beneath
                    if (i < HelperElements.Count - 2)
                    {
                        // Try get stiffener
                        HE_S = HelperElements[i + 2] as HelperElement_Stiffener;
                        // Check if valid
                        if (HE_S != default(HelperElement_Stiffener))
                        {
                            // Get values
                            u2n = HE_S.Type == StiffenerType.ndef ? 0 : HE_S.a_s;
                            // Mirror of the check above with the sign reversed, since this
                            // stiffener's u is expected below the row's u.
                            if (row.u - HE_S.u - HE_S.t_s / 2 - u2n * Math.Sqrt(2) - u1n / 2 < 0)
                            {
                                MessageList.AddMsg(new CMsg(calcTypeStr, EMsgType.Error, EDataMsgOrigin.Check, null,
                                    Res.C2Regex(Res.FW_InvalidStiffenerConfig), RowCount));
                            }
                        }
                    }

                    // Must use M20 bolts for these joints
                    if (row.Type.M != 20)
                    {
                        MessageList.AddMsg(new CMsg(calcTypeStr, EMsgType.Error, EDataMsgOrigin.Check, null,
                            Res.C2Regex(Res.FW_BoltDiameterMustBeM20), memberStr, RowCount));
                    }
                }
            }
            // Ensure there are bolt rows on web
            if (!fColumn)
            {
                // End plate join beam
                if (HelperElements.Count >= 2)
                {
                    // For a beam plate, two bolt elements at either end of the list raise the
                    // error. Lists with fewer than two elements are never checked.
                    if (HelperElements[0] is HelperElement_Bolts && HelperElements[1] is HelperElement_Bolts
                        || HelperElements[HelperElements.Count - 1] is HelperElement_Bolts && HelperElements[HelperElements.Count - 2] is HelperElement_Bolts)
                    {
                        MessageList.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                            Res.C2Regex(Res.FW_NoBoltRowsInWeb)));
                    }
                }
            }
        }

        protected static double[] Get_h_z(double h_pl, double u1n, double e1, double t_f, double[] p1)
        {
            // 0.5 * t_f is used in calculation
            var h_z = new List<double>();
            // Calculate distances
            var h_i = h_pl - u1n - e1 - t_f / 2;
            // h_z[0] always holds this first row, and the loop below builds on it.
            h_z.Add(h_i);
            // Skip first height as it is already done
            for (int i = 2; i < p1.Length + 2; i++)
            {
                h_i = h_z[i - 2] - p1[i - 2];
                h_z.Add(h_i);
            }
            return h_z.ToArray();
        }
        protected static double[] Get_e_2(double b, double w, double p2, int[] n2s)
        {
            // The result has one entry per entry of n2s, in the same order.
            var e2s = new double[n2s.Length];
            for (int i = 0; i < n2s.Length; i++)
            {
                // Check if boltrow type has 2 or 4 bolts
                if (n2s[i] != 2)
                {
                    // Any count other than 2 uses the plain half-difference, e.g. b 200 and w 100
                    // give 50.
                    e2s[i] = (b - w) / 2;
                }
                else
                {
                    // A count of 2 also removes both p2 pitches, e.g. b 200, w 100 and p2 20 give
                    // 30.
                    e2s[i] = (b - w - p2 * 2) / 2;
                }
            }
            return e2s;
        }
    }
}
