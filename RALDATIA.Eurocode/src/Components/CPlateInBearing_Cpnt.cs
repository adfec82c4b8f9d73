/*
 * Computes plate bearing resistance for a bolt group in two cases, a bottom row and a top row, and
 * prints part of the bottom-row working. Callers pass in bolt data, plate geometry and the partial
 * factor through the three SetData methods, which only store values. DoCalculate passes the stored
 * values to EN1993_1_8.F_b_Rd once per row, recording each step in a new CCalcRess. It then
 * multiplies each per-bolt value by the bolts per column to get the row value. DoOutput reads the
 * bottom-row record, so DoCalculate must run first.
 */
using System.Collections.Generic;

using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;

using ECLang = RALDATIA.EurocodeLanguage.Strings.CLangEC;

namespace RALDATIA.Eurocode.Components
{
    public class CPlateInBearing_Cpnt
        : ComponentBase
    {
        /// <summary>
        /// Used only as the multiplier that turns a per-bolt resistance into a row resistance; zero
        /// makes both row results zero.
        /// </summary>
        private int FnBoltsPerColumn;
        private double FBoltDia;
        private double FBoltHoleDia;
        private EN1993_1_8.EBoltClass FBoltClass;
        /// <summary>
        /// Fp1 and Fe1 feed the bottom-row call, while Fp1n and Fe1n replace them for the top row;
        /// Fe2 and Fp2 are shared by both rows.
        /// </summary>
        private double Fp1;
        private double Fe1;
        private double Fp1n;
        private double Fe1n;
        private double Fe2;
        private double Fp2;
        private double Ft_pl;
        private double Ff_u_pl;
        private double Fgamma_m2;
        /// <summary>
        /// Stays null until DoCalculate runs, and each run replaces it with a new object, so
        /// references taken earlier keep the old record.
        /// </summary>
        public CCalcRess Res_F_b_Rd_down;
        /// <summary>
        /// These starting values come from ECLang.StrTab and stand only until DoCalculate
        /// overwrites them.
        /// </summary>
        private double FF_b_Rd_Bolt_down = ECLang.StrTab(9132);
        private double FF_b_Rd_Row_down = ECLang.StrTab(9140);
        public CCalcRess Res_F_b_Rd_up;
        private double FF_b_Rd_Bolt_up = ECLang.StrTab(9148);
        private double FF_b_Rd_Row_up = ECLang.StrTab(9156);

        /// <summary>
        /// The setters are private, so only DoCalculate changes the four result properties.
        /// </summary>
        public double F_b_Rd_Bolt_down
        {
            get { return FF_b_Rd_Bolt_down; }
            private set { FF_b_Rd_Bolt_down = value; }
        }

        public double F_b_Rd_Row_down
        {
            get { return FF_b_Rd_Row_down; }
            private set { FF_b_Rd_Row_down = value; }
        }

        public double F_b_Rd_Bolt_up
        {
            get { return FF_b_Rd_Bolt_up; }
            private set { FF_b_Rd_Bolt_up = value; }
        }

        public double F_b_Rd_Row_up
        {
            get { return FF_b_Rd_Row_up; }
            private set { FF_b_Rd_Row_up = value; }
        }

        public CPlateInBearing_Cpnt(string aName, string aCaption, RALDATIA.Library.Messages.CMessages aMessages)
            : base(aName, aCaption, aMessages)
        {

        }

        /// <summary>
        /// Stores the values without checks; n2 later becomes the row multiplier, while d and d_0
        /// go straight to F_b_Rd.
        /// </summary>
        public void SetData_Bolts(EN1993_1_8.EBoltClass BoltClass, int n2, double d, double d_0)
        {
            FBoltClass = BoltClass;
            FnBoltsPerColumn = n2;
            FBoltDia = d;
            FBoltHoleDia = d_0;
        }

        /// <summary>
        /// p1n and e1n are the top-row counterparts of p1 and e1; every other value serves both
        /// rows.
        /// </summary>
        public void SetData_Plate(double p1, double e1, double p1n, double e1n, double e2, double p2, double t_pl, double f_u_pl)
        {
            Fp1 = p1;
            Fe1 = e1;
            Fp1n = p1n;
            Fe1n = e1n;
            Fe2 = e2;
            Fp2 = p2;
            Ft_pl = t_pl;
            Ff_u_pl = f_u_pl;
        }

        public void SetData_General(double gamma_M2)
        {
            Fgamma_m2 = gamma_M2;
        }

        public override void DoCalculate(List<Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            Res_F_b_Rd_down = new CCalcRess(fLog, CoP2Messages);

            //--------------------------------------------------------------------------------------
            //---------------------------  For bottom bolt row  -------------------------------------

            F_b_Rd_Bolt_down = EN1993_1_8.F_b_Rd(Ft_pl, Ff_u_pl, FBoltClass, FBoltDia, FBoltHoleDia, Fe1, Fp1, Fe2, Fp2, Fgamma_m2, Res_F_b_Rd_down);

            // For example, 3 bolts at 50 per bolt give a row value of 150.
            F_b_Rd_Row_down = FnBoltsPerColumn * F_b_Rd_Bolt_down;

            //--------------------------------------------------------------------------------------
            //-----------------------------  For top bolt row  -------------------------------------

            Res_F_b_Rd_up = new CCalcRess(fLog, CoP2Messages);

            // This call matches the bottom-row call except that e1n and p1n replace e1 and p1, so
            // the two rows differ only through these values.
            F_b_Rd_Bolt_up = EN1993_1_8.F_b_Rd(Ft_pl, Ff_u_pl, FBoltClass, FBoltDia, FBoltHoleDia, Fe1n, Fp1n, Fe2, Fp2, Fgamma_m2, Res_F_b_Rd_up);
            F_b_Rd_Row_up = FnBoltsPerColumn * F_b_Rd_Bolt_up;
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            switch (aOutputSection)
            {
                case EOutputSection.Results:
                    // All four lines are looked up by key in the bottom-row record, so the top-row
                    // record is not printed; the other output sections write nothing.
                    IText el = aOutput.AddText(Res_F_b_Rd_down.GetRes("", ECLang.S[9455]).ToLongString(CLng.EDest.Output));
                    IText em = aOutput.AddText(Res_F_b_Rd_down.GetRes("", ECLang.S[9515]).ToLongString(CLng.EDest.Output));
                    IText en = aOutput.AddText(Res_F_b_Rd_down.GetRes("", ECLang.S[9575]).ToLongString(CLng.EDest.Output));
                    IText eo = aOutput.AddText(Res_F_b_Rd_down.GetRes("", ECLang.S[9609]).ToLongString(CLng.EDest.Output));
                    break;
            }
        }
    }
}
