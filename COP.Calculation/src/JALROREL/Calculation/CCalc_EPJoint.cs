/*
 * Joint capacity comes from an external static calculator that receives this joint instance.
 */
namespace COP.Calculation
{
    public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
    {
        private double ComputeCapacity(double value)
        {
            return global::App.Joints.SingletonHolder29.Calculate(this);
        }
    }
}
