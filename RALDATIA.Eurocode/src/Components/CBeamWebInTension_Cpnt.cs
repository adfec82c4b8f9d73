/*
 * Holds the inputs for the beam web in tension component and turns them into a design resistance.
 * The three SetData methods fill private fields. DoCalculate must run after them, because it reads
 * those fields and overwrites the cached results that F_BWT_Rd and k_8 return.
 */
using RALDATIA.DocumentOutputLib;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Helper;
using RALDATIA.Library.Units;
using Singletons;
using System.Collections.Generic;
using static RALDATIA.Eurocode.Components.CBeamWebInTension_Cpnt;
using static RALDATIA.Eurocode.EN1993_App;
using static RALDATIA.Library.Language.CResStrings;

namespace RALDATIA.Eurocode.Components
{
    public class CBeamWebInTension_Cpnt : RALDATIA.Eurocode.Components.ComponentBase
    {
        private double b_eff_t_wb;
        private double t_w;
        private double f_y;
        private double gamma_M0;
        private double m_F_BWT_Rd;
        private double m_k_8;

        public CBeamWebInTension_Cpnt(string aName, string aCaption, RALDATIA.Library.Messages.CMessages aMessages)
            : base(aName, aCaption, aMessages)
        {
        }



        public double F_BWT_Rd
        {
            get { return m_F_BWT_Rd; }
        }

        public double k_8
        {
            get { return m_k_8; }
        }
        public void SetData_General(double b_eff_t_wb)
        {
            this.b_eff_t_wb = b_eff_t_wb;
        }

        public void SetData_Beam_Web(double t_w, double f_y)
        {
            this.t_w = t_w;
            this.f_y = f_y;
        }

        public void SetData_SafetyFactors(double gamma_m0)
        {
            this.gamma_M0 = gamma_m0;
        }

        public override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, Library.Messages.CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            // Resistance is effective width times web thickness times yield strength, divided by
            // the partial factor; for example 200 * 8 * 355 / 1.0 = 568000. A field that was never
            // set stays 0, so a gamma_M0 left at 0 gives an infinite or NaN double rather than an
            // exception.
            m_F_BWT_Rd = b_eff_t_wb * t_w * f_y / gamma_M0;
            m_k_8 = NumericConstants.GetDouble(8888);
        }

        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
        }
    }
}
