/*
 * Part of the CCalc_EP joint calculation, providing static formula helpers, display-text builders
 * and element filters. The two flange-capacity methods share the same intermediate values and
 * combine them into the same terms, differing in which terms sit above or below the fraction bar.
 * The two row-text methods both fetch the row's label through the calculation instance and pick
 * one of two suffixes from IsReverse. BuildCurvePoints turns a direction, length and scale into
 * one coordinate pair, and the nested ElementFilters class tells stiffener elements from bolt
 * elements by their runtime type.
 */
using System;
using System.Collections.Generic;
using System.Security.Policy;
using RALDATIA;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using App.Joints;

namespace COP.Calculation
{
	public partial class CCalc_EP : CCalc_EPJoint
	{
		/// <summary>
		/// The load factor multiplies only the cubed effective-thickness term, which is subtracted
		/// from strength times thickness over the force ratio; the result is divided by the sum of
		/// two width-based products.
		/// </summary>
		private static double ComputeFlangeCapacityA(double thickness, double width, double spacing, double offset, double radius, double loadFactor, double force, double length, double depth, double strength)
		{
			double a;
			double b;
			// Effective thickness is thickness reduced by scaled spacing and radius. It is cubed
			// later, so a negative value flips the sign of that term.
			a = thickness - ConstantTable.GetDouble(38256) * spacing - ConstantTable.GetDouble(38264) * radius;
			// Force per unit of length times depth. A zero force, length or depth gives an
			// infinite or NaN result under double arithmetic rather than an exception.
			b = force / (length * depth);
			double result;
			result = (strength * thickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(38272)) / b - ConstantTable.GetDouble(38280) * loadFactor * a * a * a / ConstantTable.GetDouble(38288)) / (ConstantTable.GetDouble(38296) * width * (ConstantTable.GetDouble(38304) * thickness) * (ConstantTable.GetDouble(38312) * thickness) + ConstantTable.GetDouble(38320) * (width - ConstantTable.GetDouble(38328) * radius - offset) * (ConstantTable.GetDouble(38336) * thickness - spacing) * (ConstantTable.GetDouble(38344) * thickness - spacing));
			return result;

		}
		/// <summary>
		/// Uses the same terms as ComputeFlangeCapacityA with the roles swapped: here the load
		/// factor scales the two width products in the numerator, and the cubed effective thickness
		/// is the divisor.
		/// </summary>
		private static double ComputeFlangeCapacityB(double thickness, double width, double spacing, double offset, double radius, double loadFactor, double force, double length, double depth, double strength)
		{
			double a;
			double b;
			a = thickness - ConstantTable.GetDouble(38352) * spacing - ConstantTable.GetDouble(38360) * radius;
			b = force / (length * depth);
			double result;
			result = (strength * thickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(38368)) / b - ConstantTable.GetDouble(38376) * loadFactor * width * (ConstantTable.GetDouble(38384) * thickness) * (ConstantTable.GetDouble(38392) * thickness) - ConstantTable.GetDouble(38400) * loadFactor * (width - ConstantTable.GetDouble(38408) * radius - offset) * (ConstantTable.GetDouble(38416) * thickness - spacing) * (ConstantTable.GetDouble(38424) * thickness - spacing)) / (ConstantTable.GetDouble(38432) * a * a * a / ConstantTable.GetDouble(38440));
			return result;

		}
		/// <summary>
		/// Formats a template with a localized word, the row index shifted by a constant offset,
		/// and the row label with a direction suffix chosen by IsReverse.
		/// </summary>
		private string GetRowTitle(int rowIndex)
		{
			return SingletonHolder70.Invoke(StringTable.Get(53888), LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(38448), StringTable.Get(51578)), rowIndex + ConstantTable.GetInt(38452), InstanceHolder042.Invoke(InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), rowIndex)), IsReverse ? StringTable.Get(53928) : StringTable.Get(53913)));
		}
		/// <summary>
		/// Builds the same label and suffix as GetRowTitle but without a row number, wrapping them
		/// with a fixed prefix and a localized word.
		/// </summary>
		private string GetFullRowText(int rowIndex)
		{
			string result;
			string a;
			a = StringTable.Get(53943);
			string b;
			b = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(38456), StringTable.Get(53962));
			string c;
			c = InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), rowIndex));
			string cs;
			if ( IsReverse) {
			 cs = StringTable.Get(53928);
		 } else {
			 cs = StringTable.Get(53913);
		 }
			result = RowLabelFormatter.Invoke(a, b,InstanceHolder042.Invoke( c, cs));
			return result;

		}
		internal static string GetFailureModeName( EFailureMode failureMode) 
		{

			// Subtracting a constant base maps consecutive enum members onto cases 0 to 18.
			// Several pairs share one text: 2 and 5, 3 and 6, 4 and 7, 10 and 13, 11 and 12, and
			// 15 and 16.
			switch((int)failureMode - ConstantTable.GetInt(38460))
			{
				case 0:
					return StringTable.Get(9897);
					case 1:
					return StringTable.Get(9946);
					case 2:
					return StringTable.Get(47407);
					case 3:
					return StringTable.Get(47520);
					case 4:
					return StringTable.Get(5095);
					case 5:
					return StringTable.Get(47407);
					case 6:
					return StringTable.Get(47520);
					case 7:
					return StringTable.Get(5095);
					case 8:
					return StringTable.Get(21990);
					case 9:
					return StringTable.Get(51212);
					case 10:
					return StringTable.Get(51369);
					case 11:
					return StringTable.Get(51426);
					case 12:
					return StringTable.Get(51426);
					case 13:
					return StringTable.Get(51369);
					case 14:
					return StringTable.Get(51121);
					case 15:
					return StringTable.Get(53983);
					case 16:
					return StringTable.Get(53983);
					case 17:
					return StringTable.Get(54074);
					case 18:
					return StringTable.Get(54173);
				default:
					break;
			}

			// Values outside the switched range fall through to this shared fallback text.
			return StringTable.Get(54230);

		}



		/// <summary>
		/// The direction's two components decide how the input length and the scaled value d are
		/// adjusted. The final pair of length and d is then handed to the points list.
		/// </summary>
		private System.Collections.Generic.List<System.Tuple<double, double>> BuildCurvePoints(System.Tuple<double, double> direction, double length, double scale)
		{
			var points = AudioBuilder.Invoke();
			double d;
			d = scale * ConstantTable.GetDouble(38464);
			double a;
			a = SingletonHolder1152.Call(direction);
			double b;
			b = SingletonHolder1213.Call(direction);
			// The first branch takes priority when both components match their constants. It fixes
			// d and scales only length from the second component; the next branch mirrors this,
			// fixing length and scaling d from the first component.
			if ( a == ConstantTable.GetDouble(38472)) {
			 d = ConstantTable.GetDouble(38480);
			 length = SingletonHolder1010.Invoke(b) * length;
		 } else if ( b == ConstantTable.GetDouble(38488)) {
			 length = ConstantTable.GetDouble(38496);
			 d = SingletonHolder1010.Invoke(a) * d;
		 } else {
			 // In the general case, length is recomputed first and then reused to derive d, so
			 // these two assignments must stay in this order.
			 double ratio;
			 ratio = InstanceHolder078.Invoke(a / b);
			 length = SingletonHolder1010.Invoke(b) * DoubleMath.Invoke(length, d / ratio);
			 d = SingletonHolder1010.Invoke(a) * InstanceHolder078.Invoke(ratio * length);
		 }

			InstanceHolder0602.Call(points, EventGateway.Invoke(length, d));
			return points;

		}

		/// <summary>
		/// Its static delegate fields match the shapes of the instance tests below, which cover
		/// three things: plain double checks, stiffener or bolt type checks, and stiffener
		/// measures.
		/// </summary>
		[System.Serializable]
		internal sealed class ElementFilters
		{
			public static System.Func<double, bool> AboveLimit;
			public static System.Func<CBoltRow.HelperElement, bool> IsStiffenerElement;
			public static System.Func<CBoltRow.HelperElement, bool> IsStiffenerCheck;
			public static System.Func<CBoltRow.HelperElement, bool> IsStiffenerTest;
			public static System.Func<CBoltRow.HelperElement_Stiffener, bool> IsStiffenerPart;
			public static System.Func<CBoltRow.HelperElement_Stiffener, double> StiffenerThickness;
			public static System.Func<CBoltRow.HelperElement_Stiffener, double> StiffenerWidth;
			public static System.Predicate<CBoltRow.HelperElement> ElementPredicate;
			public static System.Func<CBoltRow.HelperElement, bool> IsBoltElement;
			public static System.Predicate<CBoltRow.HelperElement> IsRowElementPredicate;
			public static System.Func<CBoltRow.HelperElement, bool> IsNotBoltElement;
			public static System.Predicate<CBoltRow.HelperElement> ElementMatchPredicate;
			public static System.Func<CBoltRow.HelperElement, double> ElementValue;
			public static readonly ElementFilters Instance = SingletonHolder55.Invoke();

			public ElementFilters()
			{
			}

			internal bool IsAboveLimit(double value)
			{
				// The comparison is strict, so a value equal to the limit returns false.
				return value > ConstantTable.GetDouble(84412);
			}

			internal bool IsStiffener(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal bool IsStiffenerItem(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal bool IsStiffenerEntry(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal bool HasStiffenerType(CBoltRow.HelperElement_Stiffener stiffener)
			{
				// Turns the type comparison into 0 or 1 and compares that with a second constant.
				// The result is true only when the equality outcome matches that constant.
				return (((int)SingletonHolder93.Call(stiffener) == ConstantTable.GetInt(84420)) ? 1 : 0) == ConstantTable.GetInt(84424);
			}

			/// <summary>
			/// StiffenerLength and StiffenerDepth return the same InstanceHolder092 result for a
			/// given stiffener.
			/// </summary>
			internal double StiffenerLength(CBoltRow.HelperElement_Stiffener stiffener)
			{
				return InstanceHolder092.Call(stiffener);
			}

			internal double StiffenerDepth(CBoltRow.HelperElement_Stiffener stiffener)
			{
				return InstanceHolder092.Call(stiffener);
			}

			internal bool IsStiffenerMember(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal bool IsBoltsElement(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Bolts;
			}

			internal bool IsBoltsEntry(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Bolts;
			}

			internal bool IsStiffenerFlag(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal bool IsStiffenerRow(CBoltRow.HelperElement element)
			{
				return element is CBoltRow.HelperElement_Stiffener;
			}

			internal double GetStiffenerMeasure(CBoltRow.HelperElement element)
			{
				// The cast throws InvalidCastException for any element that is not a stiffener, so
				// callers must first filter with one of the stiffener type tests.
				return RenderMonitor.Call((CBoltRow.HelperElement_Stiffener)element);
			}
		}
	}
}
