using System;
using COP.Model;

namespace COP.ViewModel
{
    /// <summary>View model of a lattice (hollow-section truss) joint configuration.</summary>
    public abstract partial class LatticeJointConfigVM : JointConfigVM
    {
        protected LatticeJointConfigVM(CreateJointConfigParams createParams, LatticeJointConfig latticeJointConfig)
            : base(createParams, latticeJointConfig)
        {
            LatticeJointConfig = latticeJointConfig;
        }

        public LatticeJointConfig LatticeJointConfig { get; }

        // Hidden calls (CONVENTIONS.md): the values A2 that Draw3DPrepare reads for the chord plate (I) and the
        // side plates (JI); their targets are not in the sources and nothing assigns them.
        internal Func<bool, double> A2_o_I_t;
        internal Func<bool, double> A2_o_JI_t;
    }

    public class LatticeKN_JointConfigVM : LatticeJointConfigVM
    {
        public LatticeKN_JointConfigVM(CreateJointConfigParams createParams, LatticeKN_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeKK_JointConfigVM : LatticeJointConfigVM
    {
        public LatticeKK_JointConfigVM(CreateJointConfigParams createParams, LatticeKK_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeX_JointConfigVM : LatticeJointConfigVM
    {
        public LatticeX_JointConfigVM(CreateJointConfigParams createParams, LatticeX_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeXX_JointConfigVM : LatticeJointConfigVM
    {
        public LatticeXX_JointConfigVM(CreateJointConfigParams createParams, LatticeXX_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeYT_JointConfigVM : LatticeJointConfigVM
    {
        public LatticeYT_JointConfigVM(CreateJointConfigParams createParams, LatticeYT_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }
}
