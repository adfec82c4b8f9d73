using System;
using System.Collections.Generic;
using System.Linq;
using COP.Calculation;
using RALDATIA.Library.Messages;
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

        private class Calc : CCalculation
        {
            private readonly Func<EAction, bool> fRun;
            public Calc(Func<EAction, bool> aRun, CMessages aLog) : base("c", "c", new List<RALDATIA.Helper.Message>(), aLog) { fRun = aRun; }
            protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess) => fRun(aAction);
        }

        private class FrameJoint : CCalc_FrameJoint
        {
            public FrameJoint() : base("1", "j", "EP", new List<RALDATIA.Helper.Message>(), new CMessages()) { }
            protected override void DoDataCheck(string connCaption = "", string connCaption2 = "") { }
            protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputAction) { }
        }

        [Fact]
        public void FrameJoint_StopsAtHiddenData_BeforeItsClassification()
        {
            // Every frame joint (end plate, cleats, fin plate, ...) reads its default eccentricity,
            // joint configuration and units from the hidden table while it is constructed.
            var ex = Assert.Throws<NullReferenceException>(() => new FrameJoint());
            Assert.Contains("CCalc_FrameJoint..ctor", ex.StackTrace);

            // The limit rotation of the classification reads the beam's area, which rests on
            // hidden section constants.
            var joint = (FrameJoint)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrameJoint));
            var beam = new RALDATIA.Eurocode.ECModel.CIH_Section("IPE 300", 0.15, 0.3, 0.0071, 0.0107, 0.015, 235e6, 360e6, 235e6, 360e6,
                RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S235, false);
            ex = Assert.Throws<NullReferenceException>(() => joint.ComputeLimitRotation(1e3, 0.01, beam));
            Assert.Contains("Get_A", ex.StackTrace);
        }

        [Fact]
        public void JointCfg_Execute_StopsAtTheHiddenResetProxy()
        {
            // The joint configuration resets itself through a hidden proxy before its data check,
            // so Execute stops there, with the data check marked aborted.
            var cfg = new CCalc_JointCfg("cfg", "cfg", new List<RALDATIA.Helper.Message>(), new CMessages());
            var ex = Assert.Throws<NullReferenceException>(() => cfg.Execute(CCalculation.EAction.Both, true));
            Assert.Contains("CCalc_JointCfg.DoReset", ex.StackTrace);
            Assert.Equal(CCalculation.EStatus.Aborted, cfg.Status_DataCheck);
        }

        [Fact]
        public void Execute_RunsDataCheckThenCalculation_AndReportsTheFailedStage()
        {
            var log = new CMessages();
            var stages = new List<CCalculation.EAction>();
            var calc = new Calc(a => { stages.Add(a); return a == CCalculation.EAction.DataCheck; }, log);
            Assert.False(calc.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(new List<CCalculation.EAction> { CCalculation.EAction.DataCheck, CCalculation.EAction.Calculation }, stages);
            Assert.Equal(CCalculation.EStatus.Passed, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.Failed, calc.Status_Calculation);
            Assert.True(calc.IsCalcExecuted);
            Assert.False(calc.IsCalcVerified);
            Assert.True(log.Msgs.Count > 0);

            // A passed data check is not repeated; resetting it clears the calculation too.
            calc.Execute(CCalculation.EAction.Calculation, true);
            Assert.Equal(3, stages.Count);
            calc.Reset(CCalculation.EAction.DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_Calculation);

            // A failed data check skips the calculation.
            var failing = new Calc(a => { stages.Add(a); return false; }, log);
            Assert.False(failing.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EAction.DataCheck, stages.Last());
            Assert.Equal(CCalculation.EStatus.None, failing.Status_Calculation);
        }

        [Fact]
        public void Execute_RootAbsorbsAFailingSubCalculation()
        {
            var log = new CMessages();
            var sub = new Calc(a => { if (a == CCalculation.EAction.Calculation) throw new InvalidOperationException("x"); return true; }, log);
            var root = new Calc(a => sub.Execute(a, true), log);
            root.AddSubCalc(sub);
            // The sub-calculation rethrows; the root marks its stage aborted, keeps a result
            // message and returns normally.
            Assert.True(root.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EStatus.Passed, root.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.Aborted, root.Status_Calculation);
            Assert.Equal(CCalculation.EStatus.Aborted, sub.Status_Calculation);
            Assert.Equal(CCalculation.MsgStatCalcNOk, root.GetResultMsg().Msg);
            Assert.Same(sub, root.GetSubCalc("c"));
        }

        // 002c: the App.Joints joint types (internal, built here as the program's own calls build them).
        private static CCalc_Joint NewJoint(string aType) => (CCalc_Joint)Activator.CreateInstance(
            typeof(CCalculation).Assembly.GetType("App.Joints." + aType, true), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
            new object[] { "j", "j", "j", new List<RALDATIA.Helper.Message>(), new CMessages() }, null);

        [Theory]
        [InlineData("BaseJointCheck", "DoPrepare")]
        [InlineData("BeamFlangeAndWebJointCheck", ".ctor")]
        [InlineData("BeamToColumnJointCheck", "DoPrepare")]
        [InlineData("ColumnFlangeJoint", "DoPrepare")]
        [InlineData("ColumnJointCheck", "DoPrepare")]
        [InlineData("ColumnBaseJoint", "DoPrepare")]
        [InlineData("ColumnWebJoint", "DoPrepare")]
        public void AppJoint_StopsAtHiddenData(string aType, string aWhere)
        {
            // The joint configuration builds each joint and prepares it before its check. Each
            // App.Joints type stops at its first hidden table or proxy: its own field constants,
            // or the hidden base preparation that its DoPrepare starts with.
            var ex = Record.Exception(() => NewJoint(aType).Prepare());
            if (ex is System.Reflection.TargetInvocationException) ex = ex.InnerException;
            Assert.IsType<NullReferenceException>(ex);
            Assert.Contains("App.Joints." + aType + "." + aWhere, ex.StackTrace);
        }
    }
}
