using System;
using RALDATIA.Library.Units;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Eurocode 3 EN1993 Part 1.8 EN1993_1_8 Component Stiffness
    /// </summary>
    public static partial class EN1993_1_8
    {
        #region Stützensteg mit Querdruckbeanspruchung

        /// <summary>
        /// Berechnung des Abminderungsbeiwertes Omega für die Interaktion mit Schub im Stützensteg
        /// </summary>
        /// <param name="Beta">Übertragungsparameter [-]</param>
        /// <param name="b_eff_c_wc">wirksame Breite Stützensteg [mm]</param>
        /// <param name="A_vc">Schubfläche Stütze [mm²]</param>
        /// <param name="t_wc">Dicke Stützensteg [mm]</param>
        /// <param name="aCalcRess"></param>
        public static double Omega(double Beta, double b_eff_c_wc, double A_vc, double t_wc, CCalcRess aCalcRess)
        {
            //Grenzwerte Omega_1 und Omega_2
            double eq1loErg = 1.0/Math.Sqrt(1.0 + 1.3*Math.Pow(b_eff_c_wc*t_wc/A_vc, 2.0));
            // Both limits depend on the ratio b_eff_c_wc*t_wc/A_vc and lie between 0 and 1, with
            // Omega_2 ≤ Omega_1. Example: ratio 0.5 gives Omega_1 = 1/√1.325 ≈ 0.869 and Omega_2 =
            // 1/√2.3 ≈ 0.659. A_vc = 0 drives both to 0.
            double eq2loErg = 1.0/Math.Sqrt(1.0 + 5.2*Math.Pow(b_eff_c_wc*t_wc/A_vc, 2.0));

            // Report output is optional. A null aCalcRess skips only the logging and leaves the
            // result unchanged.
            if(aCalcRess != null)
            {
                //Omega_1
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._120,
                    eq1loErg, EUnit.None, Tx._3 + " * " + Tx._14, Tx._121, Tx._24));

                //Omega_2
                CCalcRes cCalcRes2 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._120,
                    eq2loErg, EUnit.None, Tx._3 + " * " + Tx._14, Tx._123, Tx._24));
            }

            //interpolieren
            double ergFinal;

            // Beta selects the interpolation band for Omega. Example: Omega_1 = 0.8 and Beta =
            // 0.75 give 0.8 + 2*0.25*0.2 = 0.9. The bands meet without a jump: Omega is 1.0 at
            // Beta = 0.5 and Omega_1 at Beta = 1.0.
            if (0.0 <= Beta && Beta <= 0.5)
            {
                ergFinal = 1.0;
            }
            else if (0.5 < Beta && Beta < 1.0)
            {
                ergFinal = eq1loErg + 2.0*(1.0 - Beta)*(1.0 - eq1loErg);
            }
            else if (Beta == 1.0)
            {
                ergFinal = eq1loErg;
            }
            else if (1.0 < Beta && Beta < 2.0)
            {
                // Linear between Omega_1 at Beta = 1 and Omega_2 at Beta = 2. Example: Beta = 1.5
                // gives the mean of the two values.
                ergFinal = eq1loErg + (Beta - 1.0)*(eq2loErg - eq1loErg);
            }
            else if (Beta == 2.0)
            {
                ergFinal = eq2loErg;
            }
            else
            {
                // Only 0 ≤ Beta ≤ 2 is accepted; a negative value, a value above 2 or NaN ends up
                // here and throws.
                throw new Exception(Tx._125);
            }

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes3 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._126,
                    ergFinal, EUnit.None, Tx._127, Tx._123, Tx._24));
            }

            //ready
            return ergFinal;
        }

        /// <summary>
        /// Berechnung der wirksamen Flanschbreite (nur abhängig zur Nachbarkomponente - Wertangabe kommt von ausserhalb)
        /// </summary>
        /// <param name="aCalcRess"></param>
        public static double b_eff_c_wc_Welded(double t_fb, double a_b, double t_fc, double s, CCalcRess aCalcRess)
        {
            // Example: t_fb = 10, a_b = 5, t_fc = 15, s = 12 gives 10 + 14.14 + 135 = 159.14 mm.
            double erg = t_fb + 2.0*Math.Sqrt(2.0)*a_b + 5*(t_fc + s);

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._128,
                    erg, EUnit.Dim_Length, Formulas._6_44, Tx._15, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung der wirksamen Flanschbreite (nur abhängig zur Nachbarkomponente - Wertangabe kommt von ausserhalb)
        /// </summary>
        /// <param name="aCalcRess"></param>
        public static double b_eff_c_wc_Welded(double t_fb, double a_p, double t_fc, double s, double s_p,
            CCalcRess aCalcRess)
        {
            // This is the same as the other overload plus s_p, and with a_p in place of a_b.
            double erg = t_fb + 2.0*Math.Sqrt(2.0)*a_p + 5*(t_fc + s) + s_p;

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._128,
                    erg, EUnit.Dim_Length, Formulas._6_44, Tx._15, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung der wirksamen Flanschbreite (abhängig zur Nachbarkomponente - Wertangabe kommt von ausserhalb)
        /// </summary>
        /// <param name="aCalcRess"></param>
        public static double b_eff_c_wc_FlangeCleats(double t_a, double r_a, double t_fc, double s, CCalcRess aCalcRess)
        {
            // Example: t_a = 10, r_a = 12, t_fc = 15, s = 12 gives 20 + 7.2 + 135 = 162.2 mm (6.12).
            double erg = 2.0*t_a + 0.6*r_a + 5*(t_fc + s);

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._128,
                    erg, EUnit.Dim_Length, Formulas._6_44, Tx._15, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung des Rho
        /// </summary>
        /// <param name="b_eff_c_wc">effektive Breite in [mm]</param>
        /// <param name="d_wc">Höhe Steg zwischen den Ausrundungen in [mm]</param>
        /// <param name="t_wc">Dicke Steg in [mm]</param>
        /// <param name="f_y_wc">Streckgrenze Steg in [N/mm²]</param>
        /// <param name="E">E-Modul in N/mm²</param>
        /// <param name="aCalcRess"></param>
        public static double Rho(double b_eff_c_wc, double d_wc, double t_wc, double f_y_wc, double E, CCalcRess aCalcRess)
        {
            // λp grows with the square root of b_eff*d_wc*f_y and falls with t_wc. t_wc = 0 gives
            // infinity, and NaN follows on from it.
            double ergLambdaP = 0.932*Math.Sqrt(b_eff_c_wc*d_wc*f_y_wc/(E*t_wc*t_wc));

            // Unlike the other report calls this one is not guarded against a null aCalcRess, so
            // it is reached with null too.
            CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._129,
                ergLambdaP, EUnit.None, Formulas._6_45, Tx._757, Tx._24));

            double erg;

            if(ergLambdaP <= 0.72)
            {
                erg = 1.0;
            }
            else
            {
                // Above the slenderness limit this is (λp − 0.2)/λp² (6.2.6.2 (1)). Example: λp =
                // 1.0 gives (1.0 − 0.2)/1.0 = 0.8; at λp = 0.72 the limit branch gives about 1.0.
                erg = (ergLambdaP - 0.2)/(ergLambdaP*ergLambdaP);
            }

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes2 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._130,
                    erg, EUnit.None, Formulas._6_45, Tx._15, Tx._24));
            }

            //ready
            return erg;
        }
        

        /// <summary>
        /// Berechnung des Abminderungsbeiwertes k_wc
        /// </summary>
        /// <param name="f_y_wc">Streckgrenze Steg in [N/mm²]</param>
        /// <param name="aCalcRess"></param>
        /// <param name="Sigma_com_ed">Druckspannung in [N/mm²]</param>
        public static double k_wc(double Sigma_com_ed, double f_y_wc, CCalcRess aCalcRess)
        {
            double erg;
            // Up to 0.7 f_y there is no reduction (6.2.6.2 (2)). Above it, k_wc drops
            // linearly, and the two branches meet at 1.0 at exactly 0.7*f_y. Example: σ = 0.8*f_y
            // gives 0.9.
            if(Sigma_com_ed <= 0.7*f_y_wc)
            {
                erg = 1.0;
            }
            else
            {
                erg = 1.7 - Sigma_com_ed/f_y_wc;
            }

            if(aCalcRess != null)
            {
                CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._132,
                    erg, EUnit.None, Formulas._6_45,
                    new string('=', 15) + Tx.r_n + ' ' + Tx._135, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung des Tragwiderstandes des Stützenstegs auf Querdruck
        /// </summary>
        /// <param name="Omega"></param>
        /// <param name="b_eff_c_wc"></param>
        /// <param name="Rho"></param>
        /// <param name="k_wc"></param>
        /// <param name="t_wc">Dicke Steg in [mm]</param>
        /// <param name="f_y_wc">Streckgrenze Steg in [N/mm²]</param>
        /// <param name="aCalcRess"></param>
        public static double F_c_wc_Rd(double Omega, double b_eff_c_wc, double Rho, double k_wc, double t_wc,
            double f_y_wc, CCalcRess aCalcRess)
        {
            // Both factors are fetched the same way and can also write to the report.
            var gammaM0 = EN1993_1_1.Gamma_M0(aCalcRess);
            var gammaM0Buckling = EN1993_1_1.Gamma_M0(aCalcRess);

            // The smaller of the yield value and the reduced value, each divided by its partial
            // factor. Both factors come from gammaM0 here, and Rho exceeds 1 only just above
            // λp = 0.72, so the second term decides the result elsewhere.
            double erg =
                Math.Min(Omega*k_wc*b_eff_c_wc*t_wc*f_y_wc/gammaM0, Omega*k_wc*Rho*b_eff_c_wc*t_wc*f_y_wc/gammaM0Buckling);

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._136,
                    erg, EUnit.Force_Force, Formulas._6_9a, Tx._15, Tx._24));
            }

            return erg;
        }

        #endregion

        #region Wirksame Stegdicke und Stützensteg mit Querzugbeanspruchung

        /// <summary>
        /// Berechnung der wirksamen Stegdicke bei Druckbelastung
        /// </summary>
        /// <param name="Type">Typ der Verbindung nach EC3 1-8: Tabelle 6.9</param>
        /// <param name="t_wc">Dicke Stegblech [mm]</param>
        /// <param name="aCalcRess"></param>
        public static double t_wc_eff_c(EN1993_1_8.EWebPlateType Type, double t_wc, CCalcRess aCalcRess)
        {
            double erg;

            // The factor follows the connection type: 1.25 for welded and 1.4 for bolted. Example:
            // t_wc = 10 mm gives 12.5 mm or 14 mm.
            if(Type == EWebPlateType.WeldedRolledSection || Type == EWebPlateType.WeldedWeldedSection)
            {
                erg = 1.25*t_wc;
            }
            else if(Type == EWebPlateType.BoltedRolledSection || Type == EWebPlateType.BoltedWeldedSection)
            {
                erg = 1.4*t_wc;
            }
            else
            {
                // Any type other than the four listed throws, whereas t_wc_eff_t falls back to
                // t_wc.
                throw new Exception(Tx._140);
            }

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._141,
                    erg, EUnit.Dim_Length, Formulas._6_49,
                    new string('=', 15) + Tx.r_n + ' ' + Tx._142, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung der wirksamen Stegbreite bei Zugbelastungen (nur abhängig zur Nachbarkomponente - Wertangabe kommt von ausserhalb)
        /// </summary>
        /// <param name="aCalcRess"></param>
        public static double b_eff_t_wc_Welded(double t_fb, double a_b, double t_fc, double s, CCalcRess aCalcRess)
        {
            // This is the same expression as b_eff_c_wc_Welded, so compression and tension widths
            // agree for welded joints.
            double erg = t_fb + 2.0*Math.Sqrt(2.0)*a_b + 5*(t_fc + s);

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._128,
                    erg, EUnit.Dim_Length, Formulas._6_44, Tx._15, Tx._24));
            }

            return erg;
        }


        /// <summary>
        /// Berechnung des Tragwiderstandes auf Zug
        /// </summary>
        /// <param name="Omega"></param>
        /// <param name="b_eff_t_wc">[mm]</param>
        /// <param name="t_wc">Dicke Stegblech [mm]</param>
        /// <param name="f_y_wc">Streckgrenze Stegblech [N/mm²]</param>
        /// <param name="aCalcRess"></param>
        public static double F_t_wc_Rd(double Omega, double b_eff_t_wc, double t_wc, double f_y_wc, CCalcRess aCalcRess)
        {
            // No Rho or k_wc reduction applies in tension; only Omega scales the plastic web
            // resistance.
            var erg = Omega*b_eff_t_wc*t_wc*f_y_wc/EN1993_1_1.Gamma_M0(aCalcRess);

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._143,
                    erg, EUnit.Force_Force, Formulas._6_9, Tx._15, Tx._24));
            }

            return erg;
        }

        /// <summary>
        /// Berechnung der wirksamen Stegdicke bei Zugbelastung
        /// </summary>
        /// <param name="Type">Typ der Verbindung nach EC3 1-8: Tabelle 6.9</param>
        /// <param name="aSteelgrade">Stahlsorte des Stegbleches</param>
        /// <param name="a_Long">Kantenlaenge der Stahlplatte in Kraftrichtung nimmt den groesseren Wert an</param>
        /// <param name="t_wc"></param>
        /// <param name="aCalcRess"></param>
        public static double t_wc_eff_t(EN1993_1_8.EWebPlateType Type, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade,
            double a_Long, double t_wc, CCalcRess aCalcRess)
        {
            double erg;
            if(Type == EWebPlateType.BoltedRolledSection || Type == EWebPlateType.BoltedWeldedSection)
            {
                // The bolted increase applies only when a_Long is at least t_wc; otherwise the
                // plain thickness is used.
                if(a_Long >= t_wc)
                {
                    if(Type == EWebPlateType.BoltedRolledSection)
                    {
                        erg = 1.2*t_wc;
                    }
                    else
                    {
                        erg = 1.3*t_wc;
                    }
                }
                else
                {
                    erg = t_wc;
                }
            }
            else if(Type == EWebPlateType.WeldedRolledSection || Type == EWebPlateType.WeldedWeldedSection)
            {
                // The welded threshold is t_wc/√3. Example: t_wc = 10 mm needs a_Long ≥ 5.77 mm.
                if(a_Long >= t_wc/Math.Sqrt(3.0))
                {
                    if(aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S235 ||
                       aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S275 ||
                       aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S355)
                    {
                        erg = 1.1*t_wc;
                    }
                    else if(aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S420 ||
                            aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S450 ||
                            aSteelgrade == EN1993_1_1.ESteelgradeFromEC3.S460)
                    {
                        erg = 1.25*t_wc;
                    }
                    else
                    {
                        // Grades not listed in either group get no increase.
                        erg = t_wc;
                    }
                }
                else
                {
                    erg = t_wc;
                }
            }
            else
            {
                // Unknown types return t_wc without throwing.
                erg = t_wc;
            }

            if(aCalcRess != null)
            {
                CCalcRes cCalcRes1 = CCalcRes.AddToResultlist(aCalcRess, CCalcResFactory.SetupCalcRes(Proc._217, Tx._144,
                    erg, EUnit.Dim_Length, Formulas._6_49,
                    new string('=', 15) + Tx.r_n + ' ' + Tx._DataGeometryObjects_147, Tx._24));
            }

            return erg;
        }

        #endregion

        /// <summary>
        /// Psi of Table 6.8 (welded and bolted end-plate joints)
        /// </summary>
        public static double psi => 2.7;

        /// <summary>
        /// Berechnung der Rotationssteifigkeit aus der anfänglichen Rotationssteifigkeit nach EC3 1-8: 6.3.1 (4)
        /// </summary>
        /// <param name="M_j_Ed">Biegemoment am Knoten (aus Berechnung ermittelt); Bemessungswert</param>
        /// <param name="M_j_Rd">Moment-Bemessungswiderstand des Anschlusses</param>
        /// <param name="S_j_ini">anfängliche Rotationssteifigkeit des Tragwerksknotens</param>
        public static double S_j(double M_j_Ed, double M_j_Rd, double S_j_ini)
        {
            //nach 6.3.1 (4)
            double mu = (M_j_Ed <= 2.0/3.0*M_j_Rd)
                ? 1.0
                : Math.Pow(1.5*M_j_Ed/M_j_Rd, EN1993_1_8.psi);

            // mu is at least 1 on both branches, so S_j never exceeds S_j_ini.
            return S_j_ini/mu;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_1
        /// </summary>
        /// <param name="A_vz">Querschnittsfläche Steg [mm²]</param>
        /// <param name="beta">Umrechnungsverhältnis für Schubfläche TB 6.11</param>
        /// <param name="z">Hebelarm [mm]</param>
        public static double k_1(double A_vz, double beta, double z)
        {
            // This is divided by both beta and z; zero for either gives infinity.
            return 0.38*A_vz/beta/z;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_2
        /// </summary>
        /// <param name="b_eff_c_wc">Wirksame Stegbreite gemäß 6.2.6.2 (1) [mm]</param>
        /// <param name="t_wc">Stegdicke Stütze</param>
        /// <param name="d_c">Höhe Steg zw. Ausrundungen</param>
        public static double k_2(double b_eff_c_wc, double t_wc, double d_c)
        {
            // Example: 160 mm * 10 mm / 200 mm * 0.7 = 5.6 mm.
            return 0.7*b_eff_c_wc*t_wc/d_c;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_3
        /// </summary>
        /// <param name="b_eff_t_wc">Wirksame Stegbreite gemäß 6.2.6.3 [mm]</param>
        /// <param name="t_wc">Stegdicke Stütze</param>
        /// <param name="d_c">Höhe Steg zw. Ausrundungen</param>
        public static double k_3(double b_eff_t_wc, double t_wc, double d_c)
        {
            return 0.7*b_eff_t_wc*t_wc/d_c;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_4
        /// </summary>
        /// <param name="L_eff">wirksame Länge [mm]</param>
        /// <param name="t_fc">Dicke Flansch Stütze</param>
        /// <param name="m">Abstand der Schrauben zum Flansch [mm]</param>
        public static double k_4(double L_eff, double t_fc, double m)
        {
            // This goes with the cube of t_fc/m: halving m multiplies k_4 by 8.
            return 0.9*L_eff*t_fc*t_fc*t_fc/m/m/m;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_5
        /// </summary>
        /// <param name="L_eff">wirksame Länge [mm]</param>
        /// <param name="t_p">Dicke Stirnplatte</param>
        /// <param name="m">Abstand der Schrauben zum Flansch [mm]</param>
        public static double k_5(double L_eff, double t_p, double m)
        {
            return 0.9*L_eff*t_p*t_p*t_p/m/m/m;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_6
        /// </summary>
        /// <param name="L_eff">wirksame Länge [mm]</param>
        /// <param name="t_a">Dicke Flanschwinkel</param>
        /// <param name="m">Abstand der Schrauben zum Flansch [mm]</param>
        public static double k_6(double L_eff, double t_a, double m)
        {
            return 0.9*L_eff*t_a*t_a*t_a/m/m/m;
        }

        /// <summary>
        /// Berechnung des Koeffizinten k_10
        /// </summary>
        /// <param name="A_s">Spannungsquerschnitt der Schraube [mm²]</param>
        /// <param name="L_b">Dehnlänge der Schraube [mm]</param>
        public static double k_10(double A_s, double L_b)
        {
            // Table 6.11: 1.6 A_s / L_b. Example: A_s = 245 mm² and L_b = 49 mm give 8 mm.
            return 1.6*A_s/L_b;
        }
    }
}
