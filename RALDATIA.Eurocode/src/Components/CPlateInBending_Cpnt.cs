/*
 * Works out the plate-in-bending resistance of a bolted connection. Three setters store bolt,
 * plate and general data in private fields, and UseHalfTStub optionally sets a model flag from a
 * shared data list. DoCalculate passes the stored values to the EN 1993-1-8 T-stub routine and to
 * a k_5 routine, and DoOutput prints the results. All setters must run before DoCalculate, since
 * unset fields keep their zero defaults.
 */
using System.Collections.Generic;
using System.Linq;
using RALDATIA;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using RALDATIA.Helper;
using DLL = RALDATIA.Helper.Dll.EC3;

namespace RALDATIA.Eurocode.Components
{
    public class CPlateInBending_Cpnt : ComponentBase
    {
        #region fields

        int m_N_Bolts;
        double m_A_s;
        double m_d_w;
        double m_F_t_Rd;
        double m_L_b_Bolt;

        double m_m_pl;              //in EN 1993-1-8 defined as m
        double m_e_min;
        double m_p2;
        double m_L_eff1;
        double m_L_eff2;
        double m_L_eff_min;
        double m_t_pl;
        double m_f_y_pl;

        double m_gamma_m0;
        bool m_AlternativeMethod;

        /// <summary>
        /// Stays false unless UseHalfTStub is called, because bool fields default to false.
        /// </summary>
        bool m_UseHalfTStubModel;

        #endregion

        #region properties
        /// <summary>
        /// Keeps -1 until DoCalculate sets it through the out parameter of Get_F_TStub_Rd.
        /// </summary>
        public int Mode = -1;
        public double F_PlB_Rd = 0;
        public double k_4_or_5 = 0;

        public CCalcRess Res_PlateBending;

        #endregion

        public CPlateInBending_Cpnt(string aName, string aCaption, CMessages aMessages)
            : base(aName, aCaption, aMessages)
        { }

        public void SetData_Bolts(int N_Bolts, double A_s, double d_w, double F_t_Rd, double L_b_Bolt)
        {
            m_N_Bolts = N_Bolts;
            m_A_s = A_s;
            m_d_w = d_w;
            m_F_t_Rd = F_t_Rd;
            m_L_b_Bolt = L_b_Bolt;
        }


        /// <summary>
        /// L_eff_min is not passed to the T-stub resistance call; it feeds only k_5 and the output
        /// lines.
        /// </summary>
        public void SetData_Plate(double m, double e_min, double p2, double L_eff1, double L_eff2, double L_eff_min, double t_pl, double f_y_pl)
        {
            m_m_pl = m;
            m_e_min = e_min;
            m_p2 = p2;
            m_L_eff1 = L_eff1;
            m_L_eff2 = L_eff2;
            m_L_eff_min = L_eff_min;
            m_t_pl = t_pl;
            m_f_y_pl = f_y_pl;
        }

        public void SetData_General(double gamma_m0, bool AlternativeMethod)
        {
            m_gamma_m0 = gamma_m0;
            m_AlternativeMethod = AlternativeMethod;

        }

        public void UseHalfTStub()
        {
            // Any nonzero stored value turns the half T-stub model on. The value is read once
            // here, so later changes to the data list apply only after another call.
            m_UseHalfTStubModel = (DLL.DataList.GetDouble(DLL.EDataList.UseHalfTStub) != 0);
        }

        #region DoCalculate Comp

        public override void DoCalculate(List<RALDATIA.Helper.Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {

            // A new result holder on each run keeps checks from an earlier calculation out of the
            // pass/fail mark printed later.
            Res_PlateBending = new CCalcRess(fLog, CoP2Messages);

            //E.g. EN 1993-1-8 Table 6.2: effective width, resistance and stiffness of a single bolt-row ("T-Stub")

            F_PlB_Rd = EN1993_1_8.Get_F_TStub_Rd(m_m_pl, m_e_min, m_p2, m_L_eff1, m_L_eff2, m_t_pl, m_f_y_pl, m_gamma_m0, m_N_Bolts, m_A_s, m_d_w, m_F_t_Rd, m_L_b_Bolt, m_AlternativeMethod, m_UseHalfTStubModel, out Mode, Res_PlateBending);

            // The result depends only on the minimum effective length, plate thickness and m, not
            // on the resistance or Mode found above.
            k_4_or_5 = EN1993_1_8.k_5(m_L_eff_min, m_t_pl, m_m_pl);
        }
        #endregion

        #region output comp

        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // Only the global section prints values; the result sections write nothing here.
            if (aOutputSection == EOutputSection.All)
            {
                /////Output coefficient
                aOutput.AddHeading(TransName);
                CoP2Messages.Output(aOutput, TransName);
                // The resistance is marked as failing when a check in the result holder failed,
                // so DoCalculate must run before output.
                aOutput.AddText(CCheckRes.ToOutputStr("F_PlB_Rd", F_PlB_Rd, "", CUnit.Create(EUnit.kN), Res_PlateBending.OfType<CCheckRes>().All(c => c.Passed), "", ""));

                // A NaN minimum effective length suppresses both the L_eff_min line and the k_4or5
                // line.
                if (!double.IsNaN(m_L_eff_min))
                {
                    aOutput.AddText(CDoubleRes.ToOutputStr("L_eff_min", m_L_eff_min, CUnit.Create(EUnit.Dim_Length), "", ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("k_4or5", k_4_or_5, CUnit.Create(EUnit.Dim_Length), "", ""));
                }
            }

        }
        #endregion

    }
}
