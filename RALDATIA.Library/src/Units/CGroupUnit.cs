/*
 * Builds a compound unit from sub-units, each raised to the integer exponent at the same position
 * in a parallel array. The name and factor are recomputed from the sub-units on every call, so a
 * change in a sub-unit's selection appears at once.
 */
using System;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Units
{
	
	public class CGroupUnit : CUnit
	{
		public CGroupUnit(CUnit[] aSubUnits, int[] aExponents)
		{
			this.mSubUnits = aSubUnits;
			this.mExponents = aExponents;
			this.mFixFormatStr = "";
		}
		public CGroupUnit(CUnit[] aSubUnits, int[] aExponents, string aFixFormatStr)
		{
			this.mSubUnits = aSubUnits;
			this.mExponents = aExponents;
			this.mFixFormatStr = aFixFormatStr;
		}
		public override string GetUnit()
		{
			string text = "";
			if (this.mSubUnits != null)
			{
				for (int i = 0; i < this.mSubUnits.Length; i++)
				{
					string prefix = text;
					// Only a negative exponent that follows existing text inserts " * ". Positive
					// exponents are appended with no separator, and the sign is never written. For
					// example, units m and s with exponents 1 and -2 give "m * s^2".
					string separator = (0 <= this.mExponents[i]) ? "" : ((!text.Equals("")) ? " * " : "");
					string unit = this.mSubUnits[i].GetUnit();
					string power;
					if (1 == Math.Abs(this.mExponents[i]))
					{
						power = "";
					}
					else
					{
						if (2 == Math.Abs(this.mExponents[i]))
						{
							power = "^2";
						}
						else
						{
							if (3 == Math.Abs(this.mExponents[i]))
							{
								power = "^3";
							}
							else
							{
								int exponent = Math.Abs(this.mExponents[i]);
								power = exponent.ToString();
							}
						}
					}
					text = prefix + separator + unit + power;
				}
			}
			return text;
		}
		public override double GetFactor()
		{
			double factor = 1.0;
			if (this.mSubUnits != null)
			{
				for (int i = 0; i < this.mSubUnits.Length; i++)
				{
					// For example, sub-factors 1000 and 60 with exponents 1 and -2 give 1000 /
					// 3600 ≈ 0.278.
					factor *= Math.Pow(this.mSubUnits[i].GetFactor(), (double)this.mExponents[i]);
				}
			}
			return factor;
		}
		public override string GetFormatStr()
		{
			if (!this.mFixFormatStr.Equals(""))
			{
				return this.mFixFormatStr;
			}
			if (0 < this.mSubUnits.Length && this.mSubUnits[0] != null)
			{
				return this.mSubUnits[0].GetFormatStr();
			}
			return "";
		}
		private CUnit[] mSubUnits;
		private int[] mExponents;
		private string mFixFormatStr;
	}
}
