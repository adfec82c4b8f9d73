/*
 * Turns a value into text by scaling it with the unit's factor and applying the unit's format
 * string, optionally followed by the unit name.
 */
using System;

namespace RALDATIA.Library.Units
{
	
	public partial class CUnit
	{
		public string GetFormattedValue(double aValue)
		{
			// These range checks use the unscaled value: magnitudes below 1e-18 print "0" and
			// magnitudes above 1e30 print "INF".
			if (1e-18 > Math.Abs(aValue))
			{
				return "0";
			}
			if (1e+30 < Math.Abs(aValue))
			{
				return "INF";
			}
			double scaledValue = aValue * this.GetFactor();
			string text = scaledValue.ToString(this.GetFormatStr());
			if (text.IndexOf("E") > 0)
			{
				// Parsing the exponent as an integer drops its plus sign and leading zeros, so
				// "1.5E+004" becomes "1.5E4".
				int exponent = int.Parse(text.Substring(text.IndexOf("E") + 1));
				text = text.Substring(0, text.IndexOf("E"));
				text = text + "E" + exponent.ToString();
			}
			return text;
		}
		public string GetFormattedValuePlusUnit(double aValue)
		{
			string unit = this.GetUnit();
			string formattedValue = this.GetFormattedValue(aValue);
			string separator;
			if (!unit.Equals("") && !unit.Equals(":"))
			{
				separator = " ";
			}
			else
			{
				separator = "";
			}
			return formattedValue + separator + unit;
		}
		public virtual string GetUnit() { return fSymbol; }
		public virtual double GetFactor() { return fFactor; }
		public virtual string GetFormatStr() { return fFormatStr; }
	}
}
