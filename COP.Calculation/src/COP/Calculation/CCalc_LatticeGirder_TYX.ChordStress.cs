using App.Joints;
namespace COP.Calculation
{
	public partial class CCalc_LatticeGirder_TYX : CCalc_LatticeGirderJoint
	{
		/// <summary>
		/// Sums the brace forces projected onto the chord for load case aLc; the result feeds the
		/// chord stress used in the joint check.
		/// </summary>
		protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
		{
			double num = SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this));
			double num2;
			if (!ConditionCheck.Invoke(this))
			{
				num2 = ConstantTable.GetDouble(77440);
			}
			else
			{
				num2 = SingletonHolder472.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this));
			}
			// The second brace term is subtracted from the first.
			double num3 = num - num2;
			// Only multiplanar joints add the extra pair of terms.
			if (base.IsMultiplanar)
			{
				num3 += InstanceHolder115.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this)) - (ConditionCheck.Invoke(this) ? (ShearForceCalc.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this))) : ConstantTable.GetDouble(77456));
			}
			else
			{
				num3 += ConstantTable.GetDouble(77448);
			}
			return num3;
		}
		protected override void DoPrepare()
		{
			SingletonHolder1092.Invoke(this);
		}
	}
}
