using System;
using System.Collections.Generic;
using System.Linq;
using COP.Calculation;
using Xunit;

namespace COP.Tests
{
    public class CalculationTests
    {
        private static CComponentRow Row(double z, bool comp = false, double fRd = 0, double ast = 1, bool motion = false, double dMotion = 1)
            => new CComponentRow { zred = z, IsCompRow = comp, IsSteel = !comp, F_Rd_y = fRd, ast = ast, asb = ast, bMotion = motion, dMotion = dMotion };

        [Fact]
        public void S_J_ResultPoint_FindsNeutralAxisAndStiffness()
        {
            var p = new CCalcHelper_S_J_ResultPoint(new List<CComponentRow> { Row(0), Row(10, motion: true) }, 10, 0);
            Assert.Equal(5, p.z_0, 10);
            Assert.Equal(0.2, p.phi, 10);
            Assert.Equal(50, p.S_j_ini, 10);
            // The row forces are in equilibrium with the moment that was applied.
            Assert.Equal(10, p.M_el, 10);
            Assert.Equal(0, p.N_el, 10);
            Assert.Equal(new[] { 1.0, -1.0 }, p.F_ActiveRows.Values.Select(v => Math.Round(v, 10)));
        }

        [Fact]
        public void M_N_ResultPoint_SumsRowForcesWithSigns()
        {
            var hog = new CCalcHelper_M_N_ResultPoint(new List<CComponentRow> { Row(0.5, fRd: 100), Row(-0.5, comp: true, fRd: 100) }, EForceType.Hog);
            Assert.Equal(-100, hog.M_Rd, 10);
            Assert.Equal(0, hog.N_Rd, 10);
            Assert.True(hog.IsHog);
            Assert.Equal(-100, hog.F_ActiveRows[-0.5], 10);

            var axial = new CCalcHelper_M_N_ResultPoint(new List<CComponentRow> { new CComponentRow { zred = 0.2, F_Ed_N = 30 } }, EForceType.N);
            Assert.Equal(30, axial.N_Rd, 10);
            Assert.Equal(-6, axial.M_Rd, 10);
            Assert.False(hog.IsEqual(axial));
            Assert.True(hog.IsEqual(new CCalcHelper_M_N_ResultPoint(hog.ActiveRows, EForceType.Hog)));
        }

        [Fact]
        public void General_AnglesAndSegmentsOfTheM_N_Curve()
        {
            Assert.Equal(0, CCalcHelper_General.Get_M_N_alpha(1, 0));
            Assert.Equal(180, CCalcHelper_General.Get_M_N_alpha(-1, -2));
            Assert.Equal(315, CCalcHelper_General.Get_M_N_alpha(-1, 1), 10);

            var curve = CCalcHelper_General.M_N_CurvePoints(new List<CComponentRow> { Row(0.5, fRd: 100), Row(-0.5, comp: true, fRd: 100) });
            Assert.NotEmpty(curve);
            // No two neighbouring points of the curve are the same point.
            for (int i = 1; i < curve.Count; i++) Assert.False(curve[i].IsEqual(curve[i - 1]));
        }

        [Fact]
        public void General_ShearPanelForces()
        {
            var forces = new Dictionary<double, double> { { 1, 10 }, { 2, -10 } };
            var v = CCalcHelper_General.Get_V_wp_Ed(forces, 5, 2);
            // At z = 1 the forces above (-10) and the column shear (5 * 2) give 0, with the own force 10.
            Assert.Equal(10, v[1], 10);
            Assert.Equal(10, v[2], 10);
            var beta = CCalcHelper_General.Get_beta_Values(new List<CComponentRow> { Row(1, ast: 20) }, 2, 1, 0, v);
            Assert.Equal(0.25, beta[1], 10);
        }
    }
}
