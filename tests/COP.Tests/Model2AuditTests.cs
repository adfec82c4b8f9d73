using System.Linq;
using COP.Model;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class Model2AuditTests
    {
        // Creating a joint configuration from an existing one (duplicate) copies the original
        // member ends' eccentricities onto the new model's own, which its members name: the copy
        // must keep that name (else the design model holds two eccentricities of the original's
        // name and the next duplicate's Single lookup throws) and carry the reference system.
        [Fact]
        public void DuplicatedEccentricityKeepsItsNameAndTakesTheReferenceSystem()
        {
            var original = new MemberEccentricity("M1_Start", EAlign.Top);
            original.ReferenceSystem.Value = EReferenceSystem.Global;
            original.OffsetZ.Value = 0.05;
            var copy = new MemberEccentricity("M2_Start");

            copy.Copy(original);

            var designModel = new ListContainer<MemberEccentricity> { original, copy };
            Assert.Same(original, designModel.Single(e => e.Name.Value == "M1_Start"));
            Assert.Equal(("M2_Start", EReferenceSystem.Global, EAlign.Top, 0.05),
                (copy.Name.Value, copy.ReferenceSystem.Value, copy.AlignZ.Value, copy.OffsetZ.Value));
        }
    }
}
