using System;
using System.Collections.Generic;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    // eprhs: the frame-joint report (COP.Calculation.cs) and the App.Joints lattice-girder joints.
    public class EpRhsTests
    {
        private class FrameJoint : CCalc_FrameJoint
        {
            public FrameJoint() : base("1", "j", "EP", new List<RALDATIA.Helper.Message>(), new CMessages()) { }
            protected override void DoDataCheck(string connCaption = "", string connCaption2 = "") { }
        }

        [Fact]
        public void FrameJointReport_StopsAtTheHiddenSectionNumber()
        {
            // The report of every frame joint asks the joint for all sections; the shared frame-joint
            // part compares each section with a hidden table number before it writes anything.
            var joint = (FrameJoint)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrameJoint));
            var ex = Assert.Throws<NullReferenceException>(() => joint.Output(null, RALDATIA.Eurocode.Components.EOutputSection.All));
            Assert.Contains("CCalc_FrameJoint.DoOutput", ex.StackTrace);
        }

        [Theory]
        [InlineData("LatticeGirderJointCalc")]
        [InlineData("LatticeGirderJointCheck")]
        public void LatticeJoint_StopsAtHiddenData(string aType)
        {
            // The joint is built as the joint configuration builds it; its field constants come
            // from the hidden table. Past them, its calculation starts with a hidden force proxy.
            var type = typeof(CCalculation).Assembly.GetType("App.Joints." + aType, true);
            var ex = Record.Exception(() => Activator.CreateInstance(type, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
                new object[] { "j", "j", "j", new List<RALDATIA.Helper.Message>(), new CMessages() }, null));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("App.Joints." + aType + "..ctor", ex.InnerException.StackTrace);

            var joint = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
            ex = Record.Exception(() => type.GetMethod("DoCalculate", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(joint, new object[] { new List<RALDATIA.Helper.Message>(), 1 }));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("App.Joints." + aType + ".DoCalculate", ex.InnerException.StackTrace);
        }
    }
}
