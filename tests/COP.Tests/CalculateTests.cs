using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using COP.Calculation;
using COP.Model;
using COP.ViewModel;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    // The calculate command (ProjectViewModel.CheckAndCalculate) shows its questions and results
    // through WPF (MessageBox, TextAlignment, Thickness), so Mono cannot compile it: it is checked by
    // reading. These tests drive the view model's own steps it calls: the licence gate of the design,
    // the build of a configuration's calculation and the design (CCalculation.Execute).
    public class CalculateTests
    {
        private class CfgVM : JointConfigVM
        {
            private CfgVM() : base(null, null) { }
        }

        // View models and joint configurations stop at WPF and hidden defaults when constructed, so
        // they are made without their constructors and given the data the calculation reads.
        private static (ProjectViewModel, JointConfigVM) Configuration(int connectionID, params Connection[] connections)
        {
            var cfg = (JointConfig)FormatterServices.GetUninitializedObject(typeof(Empty_JointCfg));
            typeof(JointConfig).GetProperty("ID").SetValue(cfg, new IntContainer(1, ""));
            typeof(JointConfig).GetProperty("Name").SetValue(cfg, new StringContainer("J1"));
            typeof(JointConfig).GetProperty("Connection1ID").SetValue(cfg, new IntContainer(connectionID, ""));
            typeof(JointConfig).GetProperty("Connection2ID").SetValue(cfg, new IntContainer(-1, ""));
            var vm = (JointConfigVM)FormatterServices.GetUninitializedObject(typeof(CfgVM));
            typeof(JointConfigVM).GetField("<JointConfig>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(vm, cfg);
            vm.SetGlobalConnections(connections);
            return ((ProjectViewModel)FormatterServices.GetUninitializedObject(typeof(ProjectViewModel)), vm);
        }

        [Fact]
        public void Design_LicenceGateShut_ComputesNothingAndGivesTheRefusal()
        {
            var (project, cfg) = Configuration(-1);
            CCalc_JointCfg calc = project.JointInstanceDictionary[cfg] = project.GetCEMJointsFromCSV(cfg, project.JointsName, project.SteelPlateThickness, project.BoltPretensionSet, false, false);

            // The CodeMeter runtime refuses, so no edition is licensed and the design gate stays shut.
            Assert.Equal(EEdition.NotLicensed, LicenseViewModel.Edition);
            Assert.False(project.CheckLicense(CCalc_Joint.EConnectionType.WebCleats));
            Message refusal = Assert.Single(project.MessageList);
            Assert.Equal(Message.Category.Error, refusal.MessageCategory);
            Assert.Contains("refused", refusal.Text);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_Calculation);
        }

        [Fact]
        public void Design_BehindTheLicenceGate_RunsTheConfigurationToExecute_AndStopsAtTheHiddenReset()
        {
            // The test begins behind the gate: the design step the gate opens is called directly.
            var (project, cfg) = Configuration(-1);
            CCalc_JointCfg calc = project.GetCEMJointsFromCSV(cfg, null, null, null, false, false);
            Assert.Equal("J1", calc.Name);
            Assert.Empty(calc.GetSubCalcs());
            // The design executes the configuration's calculation, which resets itself through a
            // hidden proxy before its data check.
            bool? pass = null;
            var ex = Assert.Throws<NullReferenceException>(() => project.PerformDesign(1, calc, 0, 0, 0, 0, out pass));
            Assert.Contains("CCalc_JointCfg.DoReset", ex.StackTrace);
            Assert.Equal(CCalculation.EStatus.Aborted, calc.Status_DataCheck);
            Assert.Null(pass);
        }

        [Fact]
        public void Build_MakesAJointForTheConnectionTheConfigurationNames_WhichStopsAtHiddenData()
        {
            // Connection 4 is welded: its joint calculation is made, and every frame joint reads its
            // defaults from the hidden table while it is constructed.
            var (project, cfg) = Configuration(4, new Welded(4, "W"));
            var ex = Assert.Throws<NullReferenceException>(() => project.GetCEMJointsFromCSV(cfg, null, null, null, false, false));
            Assert.Contains("CCalc_FrameJoint..ctor", ex.StackTrace);
            Assert.Contains("CCalc_Weld..ctor", ex.StackTrace);
        }
    }
}
