/*
 * Computes a per-load-case sum for sigma_p by adding and subtracting brace terms, each a load-case
 * value scaled by InstanceHolder0072 of MemberLengthProvider's result; ConditionCheck and
 * IsMultiplanar choose which terms are used.
 */
using App.Joints;
namespace COP.Calculation
{
	public partial class CCalc_LatticeGirder_TYX : CCalc_LatticeGirderJoint
	{
		protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
		{
			double brace1Term = SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this));
			double brace2Term;
			// When ConditionCheck fails, a ConstantTable value replaces the computed second term.
			if (!ConditionCheck.Invoke(this))
			{
				brace2Term = ConstantTable.GetDouble(77440);
			}
			else
			{
				brace2Term = SingletonHolder472.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this));
			}
			double sum = brace1Term - brace2Term;
			// Multiplanar joints add one more scaled term and subtract another, which
			// ConditionCheck again swaps for a constant.
			if (base.IsMultiplanar)
			{
				sum += InstanceHolder115.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this)) - (ConditionCheck.Invoke(this) ? (ShearForceCalc.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this))) : ConstantTable.GetDouble(77456));
			}
			else
			{
				sum += ConstantTable.GetDouble(77448);
			}
			return sum;
		}
		protected override void DoPrepare()
		{
			// Preparation only delegates to SingletonHolder1092.
			SingletonHolder1092.Invoke(this);
		}
	}
}
