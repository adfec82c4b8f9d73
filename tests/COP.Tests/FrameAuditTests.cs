using System;
using System.Collections.Generic;
using COP.Calculation;
using RALDATIA.Eurocode;
using Xunit;
using static COP.Tests.JointStops;

namespace COP.Tests
{
    // Audit of the moment (frame) joints: 002's end-plate and welded beam-to-column joints.
    public class FrameAuditTests
    {
        // A new bolt pattern clears the end plate's cached bolt-row depths, so h_z__EP1 works them
        // out again for the new pitches (from the plate's hidden readers, where it stops); it
        // handed back an empty array instead, and with it no bolt rows.
        [Fact]
        public void EndPlate_NewBoltPattern_HasItsRowDepthsWorkedOutAgain()
        {
            CCalc_EP ep = Bare<CCalc_EP>();
            // The bolt pattern's own constructor reads hidden constants: its pitches are set past it.
            var bolts = (ECModel.CBoltPattern)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ECModel.CBoltPattern));
            typeof(ECModel.CBoltPattern).GetProperty("Pitches1").SetValue(bolts, new[] { 0.09, 0.09 });
            typeof(ECModel.CBoltPattern).GetProperty("Pitches2").SetValue(bolts, new[] { 0.12 });
            ep.SetData_BoltPattern(bolts, 0.05);
            var h_z = typeof(CCalc_EPJoint).GetProperty("h_z__EP1", Any);
            Exception ex = Stop(() => h_z.GetValue(ep));
            Assert.IsType<NullReferenceException>(ex);
            Assert.Contains("get_h_z__EP1", ex.StackTrace);
        }

        // Two unequal gages are the end plate's p2 and p3: the bolt and hole diameters are taken from
        // the new pattern all the same (they kept an earlier pattern's, or zero). One gage is p3 alone
        // and two bolts a row (it gave the four of two gages).
        [Fact]
        public void EndPlate_BoltPatternWithOneOrTwoGages_SetsItsBoltData()
        {
            CCalc_EP ep = Bare<CCalc_EP>();
            var bolts = (ECModel.CBoltPattern)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ECModel.CBoltPattern));
            typeof(ECModel.CBoltPattern).GetProperty("Pitches1").SetValue(bolts, new[] { 0.09 });
            typeof(ECModel.CBoltPattern).GetProperty("Pitches2").SetValue(bolts, new[] { 0.06, 0.12 });
            typeof(ECModel.CBoltPattern).GetProperty("BoltDiameter").SetValue(bolts, 0.02);
            typeof(ECModel.CBoltPattern).GetProperty("HoleDiameter").SetValue(bolts, 0.022);
            ep.SetData_BoltPattern(bolts, 0.05);
            Assert.Equal(0.06, ep.p2);
            Assert.Equal(0.12, ep.p3);
            Assert.Equal(0.02, ep.d);
            Assert.Equal(0.022, ep.d_0);
            typeof(ECModel.CBoltPattern).GetProperty("Pitches2").SetValue(bolts, new[] { 0.12 });
            ep.SetData_BoltPattern(bolts, 0.05);
            Assert.Equal(0.12, ep.p3);
            Assert.Equal(ECModel.CBoltRow.EBoltRowColCount.One, typeof(CCalc_EPJoint).GetField("BoltCount", Any).GetValue(ep));
        }

        // The row depths step down by each pitch in turn, one row a pitch: with three pitches the
        // loop read a depth it had not worked out yet and threw.
        [Fact]
        public void EndPlate_RowDepths_OneRowForEveryPitch()
        {
            // h_pl 500, u1n 40, e1 50, t_f 20: the first row at 500 - 40 - 50 - 10 = 400.
            var get = typeof(CCalc_EPJoint).GetMethod("Get_h_z", Any);
            Assert.Equal(new[] { 400.0, 310.0, 240.0, 150.0 }, (double[])get.Invoke(null, new object[] { 500.0, 40.0, 50.0, 20.0, new[] { 90.0, 70.0, 90.0 } }));
        }

        // A height without an interaction point of the load case is left out of the sums (it
        // threw on the missing point).
        [Fact]
        public void FrameJoint_WeightedRatio_SkipsAHeightWithoutAnInteractionPoint()
        {
            CCalc_EP ep = Bare<CCalc_EP>();
            var points = new Dictionary<int, List<Tuple<double, double, double>>> { [1] = new List<Tuple<double, double, double>> { Tuple.Create(0.3, 0.2, 0.4) } };
            typeof(CCalc_FrameJoint).GetField("interactionPoints", Any).SetValue(ep, points);
            Assert.Equal(0.5, ep.CalculateWeightedRatio(1, new List<double> { 0.3, 0.9 }));
        }
    }
}
