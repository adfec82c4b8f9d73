using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using COP.Calculation;
using RALDATIA.Eurocode;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    // weld: the per-case tables of the welded joint (CCalc_Weld) and the T/Y/X lattice joint's moment resistances.
    public class WeldTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void Weld_PerCaseTables_RestOnTheColumnWebComponents_WhichStopAtHiddenData()
        {
            // A welded joint past its hidden constructor table: the joint's own part of the
            // constructor, its per-case tables, and a load case as the program sets it.
            var joint = (CCalc_Weld)FormatterServices.GetUninitializedObject(typeof(CCalc_Weld));
            typeof(CCalc_Joint).GetConstructors(Any)[0].Invoke(joint, new object[] { "W", "W", "", new List<RALDATIA.Helper.Message>(), new CMessages() });
            for (var t = typeof(CCalc_Weld); t != typeof(CCalc_Joint); t = t.BaseType)
                foreach (var f in t.GetFields(Any | BindingFlags.DeclaredOnly).Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(Dictionary<,>) && f.GetValue(joint) == null))
                    f.SetValue(joint, Activator.CreateInstance(f.FieldType));
            joint.SetLoading("LC1", 0, false, 0, 0, 100e3, 0, 200e3, 0, 0, 0, 0);
            // The resistance, weld and stiffness tables of the case rest on the column web in shear,
            // whose constants are hidden: the case stops there with its results reset, none filled.
            var ex = Assert.Throws<TargetInvocationException>(() => typeof(CCalc_Weld).GetMethod("DoCalculate", Any).Invoke(joint, new object[] { new List<RALDATIA.Helper.Message>(), 0 }));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("ColumnWebInShear..ctor", ex.InnerException.StackTrace);
            Assert.True(double.IsNaN(joint.M_pl_Rd[0]) && double.IsNaN(joint.S_j_ini[0]));
        }

        [Fact]
        public void TYX_MomentResistance_TakesTheModesOfTable7_14InTheirRange()
        {
            // Brace 1's moment resistances are the smallest applicable mode (MinApplicable skips a 0):
            // the side wall and brace modes count only for 0.85 < beta <= 1, chord face failure below 1.
            double cff = EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_CFF(1, 355e6, 0.01, 0.1, 0.5, 0.5, 1);
            Assert.Equal(0.0, EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_CSWC(1, 355e6, 0.01, 0.1, 0.5, 1));
            Assert.Equal(cff, (double)typeof(CCalc_LatticeGirderJoint).GetMethod("MinApplicable", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { new[] { cff, 0.0, 0.0 } }));
            Assert.True(EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_CSWC(1, 355e6, 0.01, 0.1, 0.9, 1) > 0);
            // The T/Y/X joint's calculation stops before it, at the brace width's hidden reader.
            var tyx = (CCalc_LatticeGirder_TYX)FormatterServices.GetUninitializedObject(typeof(CCalc_LatticeGirder_TYX));
            typeof(CCalc_LatticeGirder_TYX).GetField("brace1Section", Any).SetValue(tyx,
                new ECModel.CRHS_Section("RHS", 0.1, 0.1, 0.006, 0.006, 0.009, 355e6, 490e6, EN1993_1_1.ESteelgradeFromEC3.S355));
            var e = Assert.Throws<TargetInvocationException>(() => typeof(CCalc_LatticeGirder_TYX).GetMethod("DoCalculate", Any).Invoke(tyx, new object[] { new List<RALDATIA.Helper.Message>(), 0 }));
            Assert.IsType<NullReferenceException>(e.InnerException);
            Assert.Contains("get_Brace1Width", e.InnerException.StackTrace);
        }
    }
}
