using System.Reflection;
using System.Runtime.Serialization;
using COP.Calculation;
using RALDATIA.Eurocode;
using Xunit;

namespace COP.Tests
{
    public class ShearAuditTests
    {
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // The header plate's calculation counts boltRows across the plate (it indexes the gauge
        // array by boltRows / 2 - 1) and boltColumns down each bolt line (net shear area
        // h_p - boltColumns d_0, end distance h_p - e_1 - (boltColumns - 1) p_1). The pattern has
        // the rows' pitches p_x (Pitches1) and the lines' gauges p_y (Pitches2). The joint is made
        // without its constructor, whose field initialisers read hidden constants; so is the
        // pattern, whose washer defaults are hidden; its calculation starts at a hidden proxy.
        [Fact]
        public void HeaderPlateCountsItsBoltLinesAcrossAndItsRowsDown()
        {
            var pattern = (ECModel.CBoltPattern)FormatterServices.GetUninitializedObject(typeof(ECModel.CBoltPattern));
            typeof(ECModel.CBoltPattern).GetField("p1Pitches", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pattern, new[] { 0.07, 0.07 });
            typeof(ECModel.CBoltPattern).GetField("p2Pitches", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pattern, new[] { 0.09 });
            var joint = (CCalc_HP)FormatterServices.GetUninitializedObject(typeof(CCalc_HP));

            joint.SetData_BoltPattern(pattern, 0.04);

            Assert.Equal(2, Field<int>(joint, "boltRows"));
            Assert.Equal(3, Field<int>(joint, "boltColumns"));
            Assert.Equal(0.09, Field<double>(joint, "mBoltHorSpacing"));
            Assert.Equal(0.07, Field<double>(joint, "mBoltVerSpacing"));
        }
    }
}
