/*
 * Supplies fixed factors, bolt strengths and spacing limits as plain doubles. Each method first
 * works out its value: a stored constant, a constant times the hole diameter d_0, or a choice made
 * from the bolt class or the plate flags. When a CCalcRess collector is passed, the method then
 * hands the value to ServiceHolder43.CreateResult, along with a Marker18 record of string-table
 * labels and a unit object, and returns the value. Passing null skips the recording only and never
 * changes the result. The one piece of shared state is the static boltTableA field, and the
 * methods shown do not depend on any call order.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
	public static partial class EN1993_1_8
	{
		/// <summary>
		/// Static, so a single instance is built once by the field initializer and is shared by
		/// every caller. Its Tuple keys sort item by item, first item first.
		/// </summary>
		private static SortedList<Tuple<double, double, double>, double> boltTableA = ServiceHolder71.Create();

		/// <summary>
		/// The value never depends on the collector. The collector only decides whether the
		/// constant is also logged, so callers may pass null to get the bare number.
		/// </summary>
		public static double Gamma_M2(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3176);

			if (aCalcRess != null)
			{
				// The last two labels, 7053 and 7088, are the same in every Gamma method. Only the
				// first pair, the unit and the fifth label differ between them.
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(6861), StringTable.GetChar(6878), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3184)), StringTable.GetChar(7008), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as Gamma_M2, but with its own constant, unit and first labels.
		/// </summary>
		public static double Gamma_M3(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3188);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7109), StringTable.GetChar(7126), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3196)), StringTable.GetChar(7173), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as the other Gamma methods. Unlike some of them, it discards the record
		/// that CreateResult returns and does not keep it in a local.
		/// </summary>
		public static double Gamma_M3_ser(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3200);

			if (aCalcRess != null)
			{
				ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7218), StringTable.GetChar(7243), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3208)), StringTable.GetChar(7298), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as the other Gamma methods. The result is a fixed constant for every call.
		/// </summary>
		public static double Gamma_M4(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3212);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7351), StringTable.GetChar(7368), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3220)), StringTable.GetChar(7415), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as the other Gamma methods. It discards the created record.
		/// </summary>
		public static double Gamma_M5(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3224);

			if (aCalcRess != null)
			{
				ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7460), StringTable.GetChar(7477), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3232)), StringTable.GetChar(7524), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as the other Gamma methods, with its own constant and labels.
		/// </summary>
		public static double Gamma_M6_ser(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3236);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7569), StringTable.GetChar(7596), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3244)), StringTable.GetChar(7653), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same pattern as the other Gamma methods. The return value does not depend on whether
		/// aCalcRess is null.
		/// </summary>
		public static double Gamma_M7(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3248);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7708), StringTable.GetChar(7725), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3256)), StringTable.GetChar(7772), StringTable.GetChar(7053), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Picks one constant per bolt class through an if-chain. Seven classes are accepted. Any
		/// other value throws before anything is recorded, so the collector never receives a
		/// partial entry.
		/// </summary>
		public static double BoltYieldStrength(EN1993_1_8.EBoltClass aBoltClass, CCalcRess aCalcRess)
		{
			// This starting value is overwritten by every branch that does not throw, so it can
			// never be returned.
			double value = NumericConstants.GetDouble(3260);

			if (aBoltClass == EN1993_1_8.EBoltClass.BC_4_6)
			{
				value = NumericConstants.GetDouble(3268);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_5_6)
			{
				value = NumericConstants.GetDouble(3280);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_6_8)
			{
				value = NumericConstants.GetDouble(3292);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_8_8)
			{
				value = NumericConstants.GetDouble(3304);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_10_9)
			{
				value = NumericConstants.GetDouble(3316);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_SS)
			{
				value = NumericConstants.GetDouble(3328);
			}
			else
			{
				// Every class that reaches this else is not one of the six tested above. Anything
				// except BC_SS8 ends here with the exception.
				if (aBoltClass != EN1993_1_8.EBoltClass.BC_SS8)
				{
					throw SingletonHolder056.Create(StringTable.GetChar(7817));
				}

				value = NumericConstants.GetDouble(3340);
			}

			// Recording happens only after a valid class is resolved. For example, BC_8_8 takes
			// constant 3304, which is then logged under labels 7908 and 7917.
			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(7908), StringTable.GetChar(7917), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3348)), StringTable.GetChar(7946), StringTable.GetChar(7983), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Mirrors BoltYieldStrength branch for branch, so both methods accept and reject exactly
		/// the same classes. A caller that gets a yield strength for a class can also get its
		/// ultimate strength.
		/// </summary>
		public static double BoltUltimateStrength(EN1993_1_8.EBoltClass aBoltClass, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3352);

			if (aBoltClass == EN1993_1_8.EBoltClass.BC_4_6)
			{
				value = NumericConstants.GetDouble(3360);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_5_6)
			{
				value = NumericConstants.GetDouble(3372);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_6_8)
			{
				value = NumericConstants.GetDouble(3384);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_8_8)
			{
				value = NumericConstants.GetDouble(3396);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_10_9)
			{
				value = NumericConstants.GetDouble(3408);
			}
			else if (aBoltClass == EN1993_1_8.EBoltClass.BC_SS)
			{
				value = NumericConstants.GetDouble(3420);
			}
			else
			{
				// Uses the same exception text, 7817, as BoltYieldStrength for an unsupported
				// class.
				if (aBoltClass != EN1993_1_8.EBoltClass.BC_SS8)
				{
					throw SingletonHolder056.Create(StringTable.GetChar(7817));
				}

				value = NumericConstants.GetDouble(3432);
			}

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8022), StringTable.GetChar(8031), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3440)), StringTable.GetChar(8060), StringTable.GetChar(7983), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Scales d_0 linearly by a constant, so doubling d_0 doubles the result. A d_0 of zero
		/// gives zero, and the sign of d_0 passes straight through.
		/// </summary>
		public static double e_1_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3444) * d_0;

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8097), StringTable.GetChar(8112), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3452)), StringTable.GetChar(8147), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Same linear form as e_1_min, with a different factor, labels and unit code.
		/// </summary>
		public static double e_2_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3456) * d_0;

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8229), StringTable.GetChar(8244), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3464)), StringTable.GetChar(8279), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Linear in d_0. It reuses label 8112, which e_1_min also uses, and the fifth label 8337,
		/// which e_4_min also uses.
		/// </summary>
		public static double e_3_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3468) * d_0;

			if (aCalcRess != null)
			{
				ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8322), StringTable.GetChar(8112), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3476)), StringTable.GetChar(8337), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Linear in d_0, with the same fifth label as e_3_min.
		/// </summary>
		public static double e_4_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3480) * d_0;

			if (aCalcRess != null)
			{
				ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8382), StringTable.GetChar(8397), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3488)), StringTable.GetChar(8337), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Linear in d_0, like the e_*_min methods. It shares the label 8482 with p_1_0_min,
		/// p_1_i_min and p_2_min.
		/// </summary>
		public static double p_1_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3492) * d_0;

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8432), StringTable.GetChar(8447), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3500)), StringTable.GetChar(8482), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Takes no diameter, so the minimum is the same fixed constant for every hole size.
		/// </summary>
		public static double p_1_0_min(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3504);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8521), StringTable.GetChar(8540), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3512)), StringTable.GetChar(8482), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Also independent of d_0. It differs from p_1_0_min only in its constant and first
		/// labels.
		/// </summary>
		public static double p_1_i_min(CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3516);

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8579), StringTable.GetChar(8598), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3524)), StringTable.GetChar(8482), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Linear in d_0. A hole diameter of zero yields a minimum of zero.
		/// </summary>
		public static double p_2_min(double d_0, CCalcRess aCalcRess)
		{
			double value = NumericConstants.GetDouble(3528) * d_0;

			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8637), StringTable.GetChar(8652), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3536)), StringTable.GetChar(8482), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}

		/// <summary>
		/// Maximum edge distance from plate thickness t. The non-EN10025 branch depends on
		/// IsExposed: exposed uses a linear term in t plus a constant, unexposed uses a fixed value
		/// independent of t. For EN10025 steel IsExposed is ignored and the result is the larger
		/// of a multiple of t and a fixed value, so thin plates never drop the limit below that
		/// fixed value.
		/// </summary>
		public static double e_1_max(double t, bool IsSteelEN10025, bool IsExposed, CCalcRess aCalcRess)
		{
			// Left unassigned here. Each of the three branches below sets it before it is used.
			double value;

			if (!IsSteelEN10025)
			{
				if (IsExposed)
				{
					// Grows with t. At t = 0 the result equals the added constant alone.
					value = NumericConstants.GetDouble(3540) * t + NumericConstants.GetDouble(3548);
				}
				else
				{
					// Ignores t entirely, so every plate thickness gets the same limit on this
					// path.
					value = NumericConstants.GetDouble(3556);
				}
			}
			else
			{
				// Floored: below the thickness where the scaled value equals the fixed value, the
				// returned value no longer falls with t.
				value = SingletonHolder0012.Max(NumericConstants.GetDouble(3564) * t, NumericConstants.GetDouble(3572));
			}

			// Runs after whichever branch chose the value, so the record always holds the value
			// that is returned.
			if (aCalcRess != null)
			{
				CCalcRes cCalcRes = ServiceHolder43.CreateResult(aCalcRess, Marker18.Create(StringTable.GetChar(8687), StringTable.GetChar(8702), value, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(3580)), StringTable.GetChar(8737), StringTable.GetChar(8190), StringTable.GetChar(7088)));
			}

			return value;
		}
	}
}
