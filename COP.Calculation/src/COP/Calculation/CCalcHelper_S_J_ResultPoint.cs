/*
 * Takes a list of component rows with a bending moment M and a normal force N, searches for a
 * position z_0 whose set of active rows is consistent with itself, then derives a rotation phi,
 * S_j_ini = M / phi and a force for each active row. All the work runs in the constructor. The
 * read-only properties then expose its results, so each instance holds one computed result point.
 * Candidate positions are tried in row order, and the first consistent one is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace COP.Calculation
{
    public class CCalcHelper_S_J_ResultPoint
    {
        private double m_M_el;

        private double m_N_el;

        private double m_z_0;

        private double m_phi;

        private double m_S_j_ini;

        /// <summary>
        /// Force of each active row, keyed by its zred. Two active rows with equal zred make
        /// Dictionary.Add throw.
        /// </summary>
        private Dictionary<double, double> m_F_ActiveRows;

        private List<CComponentRow> m_ActiveRows;

        /// <summary>
        /// Function for calculating of the deformation of joint and it creates resulting table
        /// </summary>
        /// <param name="ComponentRows">Component rows of joint</param>
        /// <param name="M">The bending moment</param>
        /// <param name="N">Normal force</param>
        public CCalcHelper_S_J_ResultPoint(List<CComponentRow> ComponentRows, double M, double N)
        {
            var lLayersWithMotions = ComponentRows.Where(c => c.bMotion).ToList();
            var lLayersWithoutMotions = ComponentRows.Where(vci => vci.bMotion == false).ToList();

            double ldMaxMotion;
            double ldMinMotion;
            double ldSumMotion;
            bool lbPositiveMotion;

            S_j_ini = 0;
            phi = 0;

            List<double> lZsWithoutHiddenLayers = new List<double>();
            // Candidate positions lie 2.395 above each row's zred, plus one 2.395 below the lowest
            // row. Min throws if ComponentRows is empty.
            ComponentRows.ForEach(c => lZsWithoutHiddenLayers.Add(c.zred + 2.395));
            lZsWithoutHiddenLayers.Add(ComponentRows.Min(c => c.zred) - 2.395);

            lbPositiveMotion = (M >= 0) == true;

            for (int i = 0; i < lZsWithoutHiddenLayers.Count; i++)
            {
                double ldZ0_1 = lZsWithoutHiddenLayers[i];

                if (lbPositiveMotion)
                {
                    // For M >= 0, rows with bMotion are active above the candidate and rows
                    // without it below. The else branch mirrors this for negative M.
                    m_ActiveRows = ComponentRows.Where(c => c.bMotion && c.zred > ldZ0_1 || !c.bMotion && c.zred < ldZ0_1).ToList();
                }
                else
                {
                    m_ActiveRows = ComponentRows.Where(c => c.bMotion && c.zred < ldZ0_1 || !c.bMotion && c.zred > ldZ0_1).ToList();
                }

                // Despite their names, these three hold the weighted sums Σd, Σd·z and Σd·z² of
                // dMotion over the active rows.
                ldSumMotion = Enumerable.Sum(m_ActiveRows, c => c.dMotion);
                ldMaxMotion = Enumerable.Sum(m_ActiveRows, c => c.dMotion * c.zred);
                ldMinMotion = Enumerable.Sum(m_ActiveRows, c => c.dMotion * c.zred * c.zred);

                // With N = 0 this reduces to Σd·z / Σd. For active rows with d = 1 at z = 0 and z
                // = 10, z_0 = 5.
                z_0 = (M * ldMaxMotion + N * ldMinMotion) / (M * ldSumMotion + N * ldMaxMotion);

                // Since && binds tighter than ||, a candidate is accepted when z_0 equals it, or
                // when z_0 would activate the same number of rows of each kind. If no candidate
                // passes, the last candidate's rows and z_0 remain and phi stays 0.
                if (z_0 == ldZ0_1 || Enumerable.Count(lLayersWithMotions.Where(d => lbPositiveMotion ? d.zred > z_0 : d.zred < z_0)) == Enumerable.Count(m_ActiveRows.Where(c => c.bMotion)) &&
                        Enumerable.Count(lLayersWithoutMotions.Where(d => lbPositiveMotion ? d.zred < z_0 : d.zred > z_0)) == Enumerable.Count(m_ActiveRows.Where(c => c.bMotion == false)))
                {
                    // Continuing the example with M = 100, phi = |100 / (100 − 5·10)| = 2.
                    phi = (M != 0 ? Math.Abs(M / (ldMinMotion - z_0 * ldMaxMotion)) : Math.Abs(-N / (ldMaxMotion - z_0 * ldSumMotion)));

                    // With M equal to 0, the loop ends and S_j_ini stays 0.
                    if (phi == 0 || M == 0)
                    {
                        break;
                    }

                    // In the example, S_j_ini = 100 / 2 = 50.
                    S_j_ini = M / phi;
                    break;
                }
            }

            m_F_ActiveRows = new Dictionary<double, double>();
            M_el = 0;
            N_el = 0;

            if (phi != 0)
            {
                m_ActiveRows.ForEach(delegate (CComponentRow c)
                {
                    // Force grows linearly with distance from z_0. In the example the rows get 10
                    // and −10, giving M_el = 100 and N_el = 0, which reproduce M and N.
                    double ldF = -Math.Abs(phi) * (c.zred - z_0) * c.dMotion;
                    m_F_ActiveRows.Add(c.zred, ldF);
                    M_el -= ldF * c.zred;
                    N_el += ldF;
                });
            }
            else
            {
                // Without a rotation, N is split among the active rows in proportion to dMotion,
                // and N_el is the negative magnitude of that total.
                double loDS_sum = Enumerable.Sum(m_ActiveRows, c => c.dMotion);
                double loDMkr_sum = N / loDS_sum;
                m_ActiveRows.ForEach(delegate (CComponentRow klp)
                {
                    m_F_ActiveRows.Add(klp.zred, loDMkr_sum * klp.dMotion);
                });
                N_el = -Math.Abs(m_F_ActiveRows.Values.Sum());
            }
            M_el = Math.Round(M_el, 3);
            N_el = Math.Round(N_el, 3);
        }

        /// <summary>
        /// Gets the m_el value
        /// </summary>
        public double M_el { get { return m_M_el; } private set { m_M_el = value; } }

        /// <summary>
        /// Gets the n_el value
        /// </summary>
        public double N_el { get { return m_N_el; } private set { m_N_el = value; } }

        /// <summary>
        /// Gets the z_0 value
        /// </summary>
        public double z_0 { get { return m_z_0; } private set { m_z_0 = value; } }

        /// <summary>
        /// Gets the phi value
        /// </summary>
        public double phi { get { return m_phi; } private set { m_phi = value; } }

        /// <summary>
        /// Gets the s_j_ini value
        /// </summary>
        public double S_j_ini { get { return m_S_j_ini; } private set { m_S_j_ini = value; } }

        /// <summary>
        /// Gets the f_activerows value
        /// </summary>
        public Dictionary<double, double> F_ActiveRows { get { return m_F_ActiveRows; } private set { m_F_ActiveRows = value; } }

        /// <summary>
        /// Gets the activerows value
        /// </summary>
        public List<CComponentRow> ActiveRows { get { return m_ActiveRows; } private set { m_ActiveRows = value; } }
    }
}
