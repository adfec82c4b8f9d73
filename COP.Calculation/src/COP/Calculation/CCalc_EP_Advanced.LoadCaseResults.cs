/*
 * Builds the report of CCalc_EP_Advanced for one load case as a CCalcRess. BuildResults obtains
 * the result object, then walks the component rows of the load case and adds three entries per
 * row, whose labels and formulas come from the row's position in that list. After the rows it adds
 * a failure-mode entry, then the resistance, bolt force and stiffness values for the same load
 * case. Entries that depend on the column web in shear check or on a joint setting come last.
 * Every entry goes through SingletonHolder0202, so the call order is the report order.
 */
namespace COP.Calculation
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using App.Joints;
    using RALDATIA;
    using RALDATIA.Eurocode;
    using RALDATIA.Eurocode.Components;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;

    public partial class CCalc_EP_Advanced : CCalc_EPJoint
    {
		#region Private methods

		/// <summary>
		/// One loadCase value selects both the component rows and every per-load-case value, so all
		/// entries describe the same load case.
		/// </summary>
		private CCalcRess BuildResults(int loadCase)
		{
			// The result object is built from fLog and a value taken from this joint, and every
			// entry below is added to it.
			CCalcRess cCalcRess = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
			NeutralSentinel.Invoke();
			NeutralSentinel.Invoke();
			// The row list for the load case is fetched and its List enumerator taken. On an empty
			// list the loop body never runs, and the report starts with the failure-mode entry.
			List<CComponentRow>.Enumerator enumerator = MutedSentinel.Apply(InstanceHolder1192.Apply(ComponentsAccessor.Invoke(this), loadCase));
			try
			{
				// The enumerator is a struct, so it is passed by ref to advance and read it.
				// Passed by value, only a copy would move and the loop would not see the next row.
				while (RowEnumerator.Invoke(ref enumerator))
				{
					CComponentRow cCompRow = RowCurrent.Invoke(ref enumerator);
					// The row's position is looked up in a freshly fetched list for the same load
					// case rather than counted in the loop. That position feeds the label and
					// formula of all three entries for the row.
					int rowIndex = SingletonHolder074.Apply(InstanceHolder1192.Apply(ComponentsAccessor.Invoke(this), loadCase), cCompRow);
					// The same test on the row picks both this formula pattern and the comment
					// text below, so one condition decides both.
					string rowFormat = (!SingletonHolder1173.Apply(cCompRow)) ? StringTable.Get(68023) : StringTable.Get(55997);
					// The formula is the chosen pattern formatted with the row position plus a
					// fixed offset from ConstantTable. The next two entries use their own patterns
					// and offsets.
					string cCalcFormula = InstanceHolder0422.Invoke(rowFormat, rowIndex + ConstantTable.GetValue(60260));
					string comment = SingletonHolder109.Invoke(SingletonHolder1173.Apply(cCompRow) ? StringTable.Get(23423) : StringTable.Get(68064));
					// rowIndex is passed by ref to build the label; later labels for this row reuse
					// rowIndex, so any change made to it there carries into the next two entries.
					SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(68141), PhysicsGateway.Invoke(ref rowIndex)), cCalcFormula, SingletonHolder242.Apply(cCompRow), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60264)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60268), comment), "", ""));
					SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(47838), PhysicsGateway.Invoke(ref rowIndex)), InstanceHolder0422.Invoke(StringTable.Get(56053), rowIndex + ConstantTable.GetValue(60272)), InstanceHolder116.Apply(cCompRow), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60276)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60280), StringTable.Get(5597)), "", ""));
					SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(68160), PhysicsGateway.Invoke(ref rowIndex)), InstanceHolder0422.Invoke(StringTable.Get(47801), rowIndex + ConstantTable.GetValue(60284)), SingletonHolder352.Apply(cCompRow), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60288)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60292), StringTable.Get(14659)), "", ""));
				}
			}
			finally
			{
				// Disposing in finally releases the enumerator even when adding an entry throws
				// partway through the rows.
				enumerator.Dispose();
			}
			// After all rows, a single failure-mode entry is added with fixed texts and a mode
			// read from ConstantTable.
			SingletonHolder0202.Apply(cCalcRess, SingletonHolder089.Invoke(StringTable.Get(47953), StringTable.Get(47958), (EFailureMode)ConstantTable.GetValue(60296), StringTable.Get(47983), "", ""));
			HollowPlaceholder.Apply(cCalcRess, StringTable.Get(3978));
			// The moment and axial resistances, bolt bearing forces and resistance forces are
			// reported as values for the given load case.
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48239), StringTable.Get(68179), InstanceHolder078.Invoke(ResistanceFormatter.Apply(M_j_N_Rd, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60300)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60304), StringTable.Get(9848)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(56696), StringTable.Get(68212), InstanceHolder078.Invoke(ResistanceFormatter.Apply(AxialForceResistances, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60308)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60312), StringTable.Get(9848)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(67738), StringTable.Get(68179), InstanceHolder078.Invoke(ResistanceFormatter.Apply(BoltForcesBearing, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60316)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60320), StringTable.Get(9848)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(67755), StringTable.Get(68212), InstanceHolder078.Invoke(ResistanceFormatter.Apply(ResistanceForces, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60324)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60328), StringTable.Get(9848)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48248), StringTable.Get(48263), InstanceHolder078.Invoke(ResistanceFormatter.Apply(BoltForcesTension, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60332)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60336), StringTable.Get(48298)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48361), StringTable.Get(48374), InstanceHolder078.Invoke(ResistanceFormatter.Apply(BoltForcesShear, loadCase)), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60340)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60344), StringTable.Get(48409)), "", ""));
			// S_j_ini, S_j_pl and S_j are passed straight from ResistanceFormatter, without the
			// InstanceHolder078 step used for the force entries above.
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48472), StringTable.Get(5633), ResistanceFormatter.Apply(S_j_ini, loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60348)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60352), StringTable.Get(2857)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48541), StringTable.Get(5701), ResistanceFormatter.Apply(S_j_pl, loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60356)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60360), StringTable.Get(48506)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48487), StringTable.Get(5701), ResistanceFormatter.Apply(S_j, loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60364)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60368), StringTable.Get(48506)), "", ""));
			// The null test comes first, so ConfigBuffer is never handed a missing
			// ColumnWebInShear. When the check does not apply to this load case, the entry is left
			// out rather than reported empty.
			if (this.ColumnWebInShear != null && ConfigBuffer.Apply(this.ColumnWebInShear, loadCase))
			{
				// The value is read from the object that ConfigBuilder returns for this load case.
				SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48124), StringTable.Get(48139), ConfigBuilder.Apply(this.ColumnWebInShear, loadCase).F_CWS_Rd_constr_ohneBeta, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60372)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60376), StringTable.Get(48174)), "", ""));
			}
			// These three entries take their sources from accessors on this joint, each evaluated
			// for the load case.
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), ResistanceFormatter.Apply(ResistanceAccessor.Invoke(this), loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60380)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60384), StringTable.Get(39544)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48714), StringTable.Get(48729), ResistanceFormatter.Apply(SingletonHolder742.Invoke(this), loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60388)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60392), StringTable.Get(48768)), "", ""));
			SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48827), StringTable.Get(48842), ResistanceFormatter.Apply(EventHolder.Invoke(this), loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60396)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60400), StringTable.Get(48881)), "", ""));
			// Two further entries are added only when this joint's setting, compared as an int,
			// equals the value from ConstantTable. Otherwise the report ends with the three
			// entries above.
			if ((int)InstanceHolder0742.Invoke(this) == ConstantTable.GetValue(60404))
			{
				SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(48934), StringTable.Get(48967), ResistanceFormatter.Apply(SingletonHolder202.Invoke(this), loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60408)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60412), StringTable.Get(48768)), "", ""));
				SingletonHolder0202.Apply(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(49014), StringTable.Get(49047), ResistanceFormatter.Apply(InstanceHolder0962.Invoke(this), loadCase), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetValue(60416)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetValue(60420), StringTable.Get(48881)), "", ""));
			}
			// The result is returned with its entries in the order they were added.
			return cCalcRess;
		}
		#endregion
	}
}
