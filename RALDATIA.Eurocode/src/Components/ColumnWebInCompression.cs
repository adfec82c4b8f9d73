using System;
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using static RALDATIA.Eurocode.ECModel;

namespace RALDATIA.Eurocode.Components
{
    /// <summary>
    /// Column web in transverse compression, EN 1993-1-8 6.2.6.2, with the stiffness coefficient
    /// k_2 of 6.3.2. The formulas are those of EN1993_1_8 (Omega, Rho, k_wc, F_c_wc_Rd, k_2); the
    /// component gathers their data and adds a transverse stiffener and the haunch limit.
    /// </summary>
    public class ColumnWebInCompression : ComponentBase
    {
        /// <summary> Resistance of the web itself, 6.2.6.2 (1). </summary>
        public double F_c_wc_Rd;
        /// <summary> Resistance of the web with its stiffener. </summary>
        public double F_CWC_Rd_constr;
        /// <summary> Stiffness coefficient; infinite for a stiffened web (Table 6.11). </summary>
        public double k_2;
        /// <summary> Limit from the haunch flange, set by the caller; none by default. </summary>
        public double F_haunch_Rd = double.PositiveInfinity;

        /// <summary> The design resistance: the web with its stiffener, at most the haunch limit. </summary>
        public double F_CWC_Rd_final
        {
            get { return Math.Min(F_CWC_Rd_constr, F_haunch_Rd); }
        }

        private double L_c;
        private double beta;
        private CIH_Section column;
        private bool isColumnEnd;
        private double L_rest;
        private double b_f;
        private double t_f;
        private double f_y_f;
        private ColumnStiffener stiffener;
        private bool isStiffened;
        private double f_y_st;
        private double t_wp;
        private double b_wp;
        private bool isOneSided;
        private bool isWelded;
        private double gamma_M0;
        private double gamma_M1;
        private double gamma_M2;
        private double sigma_com_Ed;

        private CCalcRess fLog;

        public ColumnWebInCompression(string aName, string aCaption, CMessages aMessages) : base(aName, aCaption, aMessages)
        {
        }

        /// <summary>
        /// The compression zone: L_c is the length it takes on the connected side (for example
        /// z_c + s_p + √2 a_f + 2 t_p for an end plate), beta the transformation parameter.
        /// </summary>
        public void UpdateUniqueCompression(double L_c, double beta, bool aOption1, bool aOption2, string aText, bool aOption3)
        {
            this.L_c = L_c;
            this.beta = beta;
        }

        /// <summary>
        /// The column: at a column end the spread below the compression zone is cut at L_rest.
        /// </summary>
        public void SetWebSection(CIH_Section aColumn, bool aIsColumnEnd, double aL_rest)
        {
            column = aColumn;
            isColumnEnd = aIsColumnEnd;
            L_rest = aL_rest;
        }

        public void SetFlange(double b_f, double t_f, double f_y_f)
        {
            this.b_f = b_f;
            this.t_f = t_f;
            this.f_y_f = f_y_f;
        }

        /// <summary> f_y of zero takes the stiffener's own yield strength. </summary>
        public void SetStiffener(ColumnStiffener aStiffener, bool aIsStiffened, double f_y)
        {
            stiffener = aStiffener;
            isStiffened = aIsStiffened && aStiffener != null;
            f_y_st = f_y > 0.0 || aStiffener == null ? f_y : aStiffener.fy;
        }

        /// <summary> Supplementary web plates (6.2.6.1 (6)); a thickness of zero means none. </summary>
        public void SetWebPlates(double t, double b, double h, double f_y, bool aIsOneSided, bool aIsWelded, double a, double aReserved1, double aReserved2)
        {
            t_wp = t;
            b_wp = b;
            isOneSided = aIsOneSided;
            isWelded = aIsWelded;
        }

        public void SetPartialFactors(double gamma_M0, double gamma_M1, double gamma_C, double gamma_M2)
        {
            this.gamma_M0 = gamma_M0;
            this.gamma_M1 = gamma_M1;
            this.gamma_M2 = gamma_M2;
        }

        /// <summary> The longitudinal compressive stress in the web, for k_wc. </summary>
        public void SetRotation(double sigma_com_Ed, double aReserved)
        {
            this.sigma_com_Ed = sigma_com_Ed;
        }

        public override void DoCalculate(List<Helper.Message> messages = null, CMessages globalCMessages = null, bool isFirst = false, bool isReverse = false)
        {
            fLog = CCalcRess.GetNew(fLog, CoP2Messages);

            double t_wc = column.t_w;
            double t_fc = column.t_fo;
            double s = column.IsWelded ? Math.Sqrt(2.0) * column.Alpha : column.RootRadius;
            double d_wc = column.StraightDepth;
            double f_y_wc = column.YieldStrengthWeb;
            double A_vc = column.ShearArea;

            double spread = 5.0 * (t_fc + s);
            if (isColumnEnd)
            {
                spread = 0.5 * spread + Math.Min(0.5 * spread, Math.Max(L_rest, 0.0));
            }
            double b_eff_c_wc = L_c + spread;

            double t_wc_eff = t_wc;
            if (t_wp > 0.0)
            {
                EN1993_1_8.EWebPlateType type = isWelded
                    ? (column.IsWelded ? EN1993_1_8.EWebPlateType.WeldedWeldedSection : EN1993_1_8.EWebPlateType.WeldedRolledSection)
                    : (column.IsWelded ? EN1993_1_8.EWebPlateType.BoltedWeldedSection : EN1993_1_8.EWebPlateType.BoltedRolledSection);
                t_wc_eff = EN1993_1_8.t_wc_eff_c(type, t_wc, fLog);
                // A plate on the other side adds no more shear area (6.2.6.1 (6), as 6.2.6.2 takes A_vc for omega).
                A_vc += EN1993_1_8.A_vc_add(b_wp, t_wc, fLog);
            }

            double omega = EN1993_1_8.Omega(beta, b_eff_c_wc, A_vc, t_wc_eff, fLog);
            double k_wc = EN1993_1_8.k_wc(sigma_com_Ed, f_y_wc, fLog);
            double rho = EN1993_1_8.Rho(b_eff_c_wc, d_wc, t_wc_eff, f_y_wc, EN1993_1_1.E, fLog);
            F_c_wc_Rd = EN1993_1_8.F_c_wc_Rd(omega, b_eff_c_wc, rho, k_wc, t_wc_eff, f_y_wc, fLog);

            // A pair of transverse stiffeners carries its squash load beside the web.
            double F_st_Rd = isStiffened ? 2.0 * stiffener.b * stiffener.t * f_y_st / gamma_M0 : 0.0;
            F_CWC_Rd_constr = F_c_wc_Rd + F_st_Rd;

            k_2 = isStiffened ? double.PositiveInfinity : EN1993_1_8.k_2(b_eff_c_wc, t_wc_eff, d_wc);
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            if (aOutputSection == EOutputSection.Results && fLog != null)
            {
                foreach (CCalcRes res in fLog)
                {
                    aOutput.AddText(res.ToLongString(CLng.EDest.Output));
                }
            }
        }
    }
}
