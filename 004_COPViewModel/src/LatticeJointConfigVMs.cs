using COP.Model;

namespace COP.ViewModel
{
    /// <summary>Head of the view model of a lattice girder joint configuration (its 3D drawing stands in LatticeJointConfigVM.cs).</summary>
    public abstract partial class LatticeJointConfigVM : JointConfigVM
    {
        protected LatticeJointConfigVM(CreateJointConfigParams createParams, LatticeJointConfig latticeJointConfig)
            : base(createParams, latticeJointConfig)
        {
            LatticeJointConfig = latticeJointConfig;
        }

        public LatticeJointConfig LatticeJointConfig { get; }
    }

    public class LatticeKNJointCfgVM : LatticeJointConfigVM
    {
        public LatticeKNJointCfgVM(CreateJointConfigParams createParams, LatticeKN_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeKKJointCfgVM : LatticeJointConfigVM
    {
        public LatticeKKJointCfgVM(CreateJointConfigParams createParams, LatticeKK_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeXJointCfgVM : LatticeJointConfigVM
    {
        public LatticeXJointCfgVM(CreateJointConfigParams createParams, LatticeX_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeXXJointCfgVM : LatticeJointConfigVM
    {
        public LatticeXXJointCfgVM(CreateJointConfigParams createParams, LatticeXX_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }

    public class LatticeYTJointCfgVM : LatticeJointConfigVM
    {
        public LatticeYTJointCfgVM(CreateJointConfigParams createParams, LatticeYT_JointConfig jointConfig) : base(createParams, jointConfig) { }
    }
}
