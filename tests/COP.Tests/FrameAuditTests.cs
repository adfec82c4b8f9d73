using System;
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
    }
}
