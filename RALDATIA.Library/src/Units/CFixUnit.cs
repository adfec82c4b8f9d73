/*
 * Describes a single unit with a constant name and conversion factor. Formatting uses the fixed
 * format string when it is non-empty, otherwise the format property's value, and an empty string
 * when neither is set.
 */
using System;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Units
{
	
	public class CFixUnit : CUnit
	{
		public CFixUnit(string aUnit, double aFactor, CStringProp aFormatProp)
		{
			this.mUnit = aUnit;
			this.mFactor = aFactor;
			this.mFixFormatStr = "";
			this.mFormatProp = aFormatProp;
		}
		public CFixUnit(string aUnit, double aFactor, string aFixFormatStr)
		{
			this.mUnit = aUnit;
			this.mFactor = aFactor;
			this.mFixFormatStr = aFixFormatStr;
			this.mFormatProp = null;
		}
		public override string GetUnit()
		{
			return this.mUnit;
		}
		public override double GetFactor()
		{
			return this.mFactor;
		}
		public override string GetFormatStr()
		{
			// The constructor that takes a format property stores an empty fixed string, which
			// lets this check fall through to the property.
			if (!this.mFixFormatStr.Equals(""))
			{
				return this.mFixFormatStr;
			}
			if (this.mFormatProp != null)
			{
				return this.mFormatProp.Value;
			}
			return "";
		}
		private string mUnit;
		private double mFactor;
		private CStringProp mFormatProp;
		private string mFixFormatStr;
	}
}
