using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using COP.Calculation;
using RALDATIA.Eurocode;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Xunit;
using static RALDATIA.Eurocode.EN1993_1_8.Chapter7;

namespace COP.Tests
{
    // Audit of the lattice-girder (hollow-section) joints: 002's K/N and lattice base joint, 008's
    // Chapter 7 tables and RHS section values (SI units: m, Pa).
    public class LatticeAuditTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static ECModel.CRHS_Section Rhs(double b, double h, double t)
            => new ECModel.CRHS_Section("RHS", b, h, t, t, 2 * t, 355e6, 490e6, EN1993_1_1.ESteelgradeFromEC3.S355);

        // The K/N joint's own constructor stops at table constants: its lattice-joint base is run on it.
        private static CCalc_LatticeGirder_KN KN(CMessages log)
        {
            var kn = (CCalc_LatticeGirder_KN)FormatterServices.GetUninitializedObject(typeof(CCalc_LatticeGirder_KN));
            typeof(CCalc_LatticeGirderJoint).GetConstructors(Any)[0].Invoke(kn, new object[] { "K", "K", "", new List<RALDATIA.Helper.Message>(), log });
            foreach (var f in typeof(CCalc_LatticeGirder_KN).GetFields(Any | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(Dictionary<int, double>)))
                f.SetValue(kn, new Dictionary<int, double>());
            return kn;
        }

        [Fact]
        public void KN_GapJoint_TakesTheBraceSizesFromTheBraceSections()
        {
            // Table 7.12 with b_1, h_1, b_2, h_2 of the two braces (the fields named ChordWidth and
            // Brace1Width hold the braces' yield stresses, as RelevantYieldStressesForReduction reads them).
            var kn = KN(new CMessages());
            ECModel.CRHS_Section chord = Rhs(0.2, 0.2, 0.01), brace1 = Rhs(0.1, 0.12, 0.006), brace2 = Rhs(0.09, 0.1, 0.005);
            kn.SetData_Chord(chord, null);
            typeof(CCalc_LatticeGirder_KN).GetField("ChordSection", Any).SetValue(kn, brace1);
            typeof(CCalc_LatticeGirder_KN).GetField("Brace1Section", Any).SetValue(kn, brace2);
            typeof(CCalc_LatticeGirderJoint).GetProperty("Theta1").SetValue(kn, Math.PI / 4);
            typeof(CCalc_LatticeGirderJoint).GetProperty("Theta2").SetValue(kn, Math.PI / 3);
            kn.gap = 0.02;
            kn.SetLoading("LC1", 0, -500e3, 0, 0, 200e3, 0, 0, -150e3, 0, 0, 0, 0, 0, 0, 0, 0);
            typeof(CCalc_LatticeGirder_KN).GetMethod("DoCalculate", Any).Invoke(kn, new object[] { new List<RALDATIA.Helper.Message>(), 0 });

            double beta = (0.1 + 0.09 + 0.12 + 0.1) / (4 * 0.2), k_n = Tables_7_10_to_7_14.k_n(0.01, beta);
            Assert.Equal(beta, kn.beta, 12);
            Assert.Equal(Table_7_12.N_CFF(k_n, 355e6, 0.01, 10, Math.PI / 4 * 180.0 / Math.PI, 0.1, 0.09, 0.12, 0.1, 0.2, 1.0), kn.N_CFF1[0], 3);
            Assert.Equal(Table_7_12.N_BF(355e6, 0.005, 0.1, 0.09, Tables_7_10_to_7_14.b_eff(355e6, 0.005, 0.09, 0.2, 0.01, 355e6), 1.0), kn.N_BF2[0], 3);
            // Punching shear applies for beta <= 1 - 1/gamma = 0.9 (gamma = 10).
            Assert.True(kn.N_PSF1[0] > 0);
        }

        [Fact]
        public void ChordStress_IsMOverW_AndTheDataCheckReportsItsOwnLoadCase()
        {
            // sigma_0 = N/A - |M_ip|/W_el,y - |M_op|/W_el,z (EN 1993-1-8 7.2.2); the data check's
            // message gives the ratio of the load case it checks (keys need not run 0, 1, ...).
            var log = new CMessages();
            var kn = KN(log);
            var chs = new ECModel.CCHS_Section("CHS", 0.2191, 0.01, 355e6, 490e6, EN1993_1_1.ESteelgradeFromEC3.S355);
            kn.SetData_Chord(chs, null);
            kn.SetLoading("LC3", 3, -100e3, 1e3, 0.5e3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            kn.SetLoading("LC7", 7, 10 * 355e6 * chs.Area, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(-100e3 / chs.Area - 1.5e3 / chs.ElasticModulusY, kn.ChordStressAtBrace(3), 3);

            typeof(CCalc_LatticeGirder_KN).GetMethod("DoDataCheck", Any).Invoke(kn, new object[] { "", "" });
            CMsg msg = Assert.Single(log.Msgs);
            Assert.Equal("LC7", msg.MsgArgs[2]);
            Assert.Equal(CUnit.FormatValue(EUnit.None, 10.0), msg.MsgArgs[3]);
        }

        [Fact]
        public void SideWall_CountsForTJoints_ChordShearOnlyForInclinedXJoints()
        {
            // Table 7.11, 0.85 <= beta <= 1: side wall failure is a mode of T joints too; chord shear
            // (Table 7.12) is added for X joints with cos(Theta_1) > h_1/h_0 only.
            double t = Table_7_11.N_CWF(0, 300e6, 355e6, 0, 0.01, 0.2, 1e-4, 90, 0.1, 0.9, 0.5, false, 1.0, out double csfT);
            Assert.True(t > 0);
            Assert.Equal(t, Table_7_11.N_CWF(0, 300e6, 355e6, 0, 0.01, 0.2, 1e-4, 90, 0.1, 0.9, 0.5, true, 1.0, out double csf90));
            Assert.Equal(0.0, csf90);
            double x30 = Table_7_11.N_CWF(0, 300e6, 355e6, 0, 0.01, 0.2, 1e-4, 30, 0.1, 0.9, 0.5, true, 1.0, out double csf30);
            Assert.Equal(Table_7_12.N_CSF_i(355e6, 1e-4, 30, 1.0), x30, 6);
            Assert.Equal(x30, csf30);
        }

        [Fact]
        public void Table7_11_SideWallSlenderness_BraceFailureAndPunchingShearRanges()
        {
            // lambda = 3.46 (h_0/t_0 - 2) sqrt(1/sin Theta_1) / (pi sqrt(E/f_y0)), f_y0 in N/mm2.
            Assert.Equal(3.46 * 18 / Math.PI / Math.Sqrt(210000.0 / 355), Table_7_11.lambdaBar(0.2, 0.01, 355, 90), 12);
            // gamma = 10, beta = 0.88: brace failure (beta >= 0.85) and punching shear
            // (0.85 <= beta <= 1 - 1/gamma = 0.9) apply; above 0.9 punching shear does not.
            Assert.True(Table_7_11.N_BF(355e6, 0.005, 0.1, 0.05, 0.88, 1.0) > 0);
            Assert.True(Table_7_11.N_PSF(355e6, 0.01, 90, 0.18, 0.09, 0.88, 10, 1.0) > 0);
            Assert.Equal(0.0, Table_7_11.N_PSF(355e6, 0.01, 90, 0.18, 0.09, 0.95, 10, 1.0));
        }

        [Fact]
        public void Table7_10_OverlapOf60Percent_TakesTheBraceWidthBand()
        {
            // Brace failure of an overlap joint: lambda_ov = 0.6 is in the band from 60 %, not left out (0).
            Assert.Equal(355e6 * 0.005 * (0.1 + 0.04 + 10 * 0.1 - 4 * 0.005),
                Table_7_10.N_KNo_BF(355e6, 0.005, 0.1, 0.1, 0.05, 0.04, 0.6, 1.0), 3);
        }

        [Fact]
        public void Table7_14_ChordFaceUpToBeta085_SideWallOverH1Plus5t0()
        {
            // EN 1993-1-8 Table 7.14: chord face failure for beta <= 0.85 only (beta = 1 divided by
            // zero); the out-of-plane side wall takes the effective height h_1 + 5 t_0.
            Assert.Equal(0.0, Table_7_14.M_ip_Rd_CFF(1, 355e6, 0.01, 0.1, 0.5, 1.0, 1));
            Assert.Equal(0.0, Table_7_14.M_op_Rd_CFF(1, 355e6, 0.01, 0.2, 0.1, 0.18, 0.9, 1));
            Assert.Equal(355e6 * 0.01 * 0.19 * 0.15, Table_7_14.M_op_Rd_CSWC(355e6, 1, 0.01, 0.2, 0.1, 0.9, 1), 3);
        }

        [Fact]
        public void PlateAndXGapJoints_TakeTheSmallestModeResistance()
        {
            // Table 7.18 side plates and the X gap joint's brace 2: the resistance is the smallest of
            // the four modes (b_1/b_0 = 0.5, gamma = 25), not 0.
            double n = Table_7_18.N_SidePlates(0, 1, 0.01, 1, 1, 1, 355e6, 0.2, 7.6e-3, 3.8e-3, 0.02, 45, 45, 355e6, 0.005, 0.1, 0.1, 0.08,
                0.08, 0.1, 0.1, 25, 1, false, out double cff, out _, out double csf, out double bf, out double psf);
            Assert.True(n > 0);
            Assert.Equal(new[] { cff, csf, bf, psf }.Min(), n);
            double u = Table_7_15.Util_X_case2_util2(100e3, 1, 1, 1, 355e6, 0.01, 0.2, 7.6e-3, 3.8e-3, 0.02, 45, 45, 0.1, 0.1, 355e6, 0.005,
                0.1, 0.1, 0.08, 0.08, 0.5, 25, 0, 1, 0, 1, 1, false, out cff, out csf, out bf, out psf);
            Assert.Equal(100e3 / new[] { cff, csf, bf, psf }.Min(), u, 9);
        }

        [Fact]
        public void RhsSection_AreaAndPlasticModulus_TakeTheRoundedCorners()
        {
            // SHS 100x100x5, r_o = 10, r_i = 5 (EN 10219-2: A = 18.4 cm2, W_pl = 64.6 cm3):
            // A = 2t(b + h - 2t) - (4 - pi)(r_o^2 - r_i^2); W_pl counts all four corners.
            var shs = Rhs(0.1, 0.1, 0.005);
            Assert.Equal(2 * 0.005 * 0.19 - (4 - Math.PI) * (0.01 * 0.01 - 0.005 * 0.005), shs.Area, 12);
            Assert.InRange(shs.Area, 18.3e-4, 18.4e-4);
            Assert.InRange(shs.PlasticModulusY, 64.5e-6, 64.7e-6);
        }
    }
}
