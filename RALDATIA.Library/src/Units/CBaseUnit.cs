/*
 * Converts values into one of several selectable units. Unit names and factors are parallel arrays
 * used at the same index. The current choice is read from a string property on each call, so
 * changing that property switches the unit in place. A non-empty fixed format string takes
 * precedence over the format property.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Units
{
	
	public class CBaseUnit : CUnit
	{
		public CBaseUnit(string[] aUnits, double[] aFactors, CStringProp aUnitProp, CStringProp aFormatProp)
		{
			this.mUnits = aUnits;
			this.mFactors = aFactors;
			this.mUnitProp = aUnitProp;
			this.mFormatProp = aFormatProp;
			this.mFixFormatStr = "";
			// A property value that names no listed unit is reset to the first unit, so later
			// lookups start from a known entry.
			if (Array.IndexOf<string>(this.mUnits, this.mUnitProp.Value) == -1)
			{
				this.mUnitProp.Value = this.mUnits[0];
			}
		}
		public CBaseUnit(string[] aUnits, double[] aFactors, CStringProp aUnitProp, string aFixFormatStr)
		{
			this.mUnits = aUnits;
			this.mFactors = aFactors;
			this.mUnitProp = aUnitProp;
			this.mFormatProp = null;
			this.mFixFormatStr = aFixFormatStr;
			if (Array.IndexOf<string>(this.mUnits, this.mUnitProp.Value) == -1)
			{
				this.mUnitProp.Value = this.mUnits[0];
			}
		}
		public override string GetUnit()
		{
			int index = Array.IndexOf<string>(this.mUnits, this.mUnitProp.Value);
			if (0 <= index && index < this.mUnits.Length)
			{
				return this.mUnits[index];
			}
			return this.mUnits[0];
		}
		public override double GetFactor()
		{
			int index = Array.IndexOf<string>(this.mUnits, this.mUnitProp.Value);
			// The index found among the unit names also selects the factor; if that index falls
			// outside the factor array, the first factor is used.
			if (0 <= index && index < this.mFactors.Length)
			{
				return this.mFactors[index];
			}
			return this.mFactors[0];
		}
		public override string GetFormatStr()
		{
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
		public List<string> GetPossibleUnits()
		{
			return new List<string>(this.mUnits);
		}
		private string[] mUnits;
		private double[] mFactors;
		private CStringProp mUnitProp;
		private CStringProp mFormatProp;
		private string mFixFormatStr;
	}
}
