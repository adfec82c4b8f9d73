using System;
using System.Runtime.Serialization;
using COP.Model;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class ModelAuditTests
    {
        // Duplicating a joint configuration (ManageJointCfgsViewModel.Duplicate) clones it as
        // JointConfig: the copy must be read back as the configuration's own type. The
        // configuration is made without its constructor (hidden NoID); reading the copy back then
        // reaches the same hidden NoID in JointConfig's OnDeserialized.
        [Fact]
        public void DuplicateReadsTheCopyBackAsTheConfigurationsOwnType()
        {
            var cfg = (BeamToColumnSingle_JointCfg)FormatterServices.GetUninitializedObject(typeof(BeamToColumnSingle_JointCfg));
            Exception e = Assert.ThrowsAny<Exception>(() => cfg.Clone<JointConfig>(2, 1));
            Assert.IsType<NullReferenceException>(e.GetBaseException());
        }
    }
}
