/*
 * Writes two limit-state result tables into a document output, one for moments and one for forces,
 * and both follow the same steps. Each method builds two header rows from two parallel string
 * lists, then creates and styles the table. It then walks an integer enumerator obtained from this
 * joint and appends one row per index. A row holds an index-based label, a per-index lookup, the
 * calculated and maximum values formatted with a unit field, their ratio and a pass or fail mark.
 */
using App.Joints;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using RALDATIA.DocumentOutputLib;
using System.Collections.Generic;

namespace COP.Calculation
{
	abstract public partial class CCalc_FrameJoint : CCalc_Joint
	{
		/// <summary>
		/// Builds the moment table. Column headers go into lstContent1 and the matching second
		/// header row into lstContent2, so the two lists must stay the same length, with unit text
		/// only under the two value columns.
		/// </summary>
		private void WriteMomentTable(IDocumentOutput documentOutput)
		{
			List<string> lstContent1 = StringListFactory.Get();
			List<string> lstContent2 = StringListFactory.Get();

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53992), StringTable.GetString(53962)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(53996), StringTable.GetString(55281)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, StringTable.GetString(64363));
			InstanceHolder1152.Invoke(lstContent2, AudioLoader.Get(this));

			InstanceHolder1152.Invoke(lstContent1, StringTable.GetString(64503));
			InstanceHolder1152.Invoke(lstContent2, AudioLoader.Get(this));

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54000), StringTable.GetString(2267)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54004), StringTable.GetString(2306)));
			InstanceHolder1152.Invoke(lstContent2, "");

			// The entry count of lstContent1 (six here) is passed when the table is created, so
			// adding or removing a header entry changes the table size and must be matched in the
			// data rows.
			int iRow = ListCounter.Invoke(lstContent1);

			ITable oTable = InstanceHolder0872.Invoke(documentOutput, iRow, SingletonHolder109.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54008), StringTable.GetString(64536)), ObjectArrayFactory.Create(ConstantTable.GetInt32(54012))));
			TableStyler.Invoke(oTable, ConstantTable.GetInt32(54016));

			TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent1));
			TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent2));

			// The indices come from the object SingletonHolder1322 returns for this joint, and
			// that same object is queried again for each row's second cell.
			IEnumerator<int> enumerator = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)));
			try
			{
				while (NetworkCache.Invoke(enumerator))
				{
					int i = InstanceHolder0192.Invoke(enumerator);
					// lstContent1 is reused for data rows only after both header rows were written
					// from it, and clearing it keeps each row to exactly its own six cells.
					ListClearer.Invoke(lstContent1);

					// The label index is offset by a configured constant and passed by reference,
					// so the call may change iLimitState, which is not read afterwards.
					int iLimitState = i + ConstantTable.GetInt32(54020);
					InstanceHolder1152.Invoke(lstContent1, PhysicsGateway.Get(ref iLimitState));

					InstanceHolder1152.Invoke(lstContent1, InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), i)));

					// The calculated moment is passed through InstanceHolder078 here and again in
					// the ratio and comparison below, while the maximum is used as returned.
					double d_Md_Calc = InstanceHolder078.Get(SingletonHolder76.Get(this, i));
					double d_Md_Max = MomentAccessorFallback.Get(this, i);

					InstanceHolder1152.Invoke(lstContent1, InstanceHolder0382.Invoke(uMoment, d_Md_Calc));
					InstanceHolder1152.Invoke(lstContent1, InstanceHolder0382.Invoke(uMoment, d_Md_Max));

					int iUnit = ConstantTable.GetInt32(54024);
					// When both values equal their configured constants, a fixed ratio is used
					// instead of dividing. Otherwise, InstanceHolder078 results of 12 for the
					// calculated value and 15 for the maximum give 12 / 15 = 0.8.
					double dRatio = (d_Md_Calc == ConstantTable.GetDouble(54028) && d_Md_Max == ConstantTable.GetDouble(54036))
						? ConstantTable.GetDouble(54044)
						: InstanceHolder078.Get(d_Md_Calc) / d_Md_Max;
					InstanceHolder1152.Invoke(lstContent1, SessionLoader.Get((EUnit)iUnit, dRatio));
					// The check mark is written when the processed calculated value does not
					// exceed the processed maximum, equality included, so 12 against 15 passes and
					// 16 against 15 gets the ballot X.
					InstanceHolder1152.Invoke(lstContent1, InstanceHolder078.Get(d_Md_Calc) <= InstanceHolder078.Get(d_Md_Max) ? 
						HeadingTextBuilder.Get(StringTable.GetString(2369), CCalc_Joint.CheckMark, StringTable.GetString(2384)) :
						HeadingTextBuilder.Get(StringTable.GetString(2345), CCalc_Joint.BallotX, StringTable.GetString(2356)));

					TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent1));
				}
			}
			finally
			{
				// The release runs whether the loop ends normally or a row throws, and it is
				// skipped only when a null enumerator was returned.
				if (enumerator != null)
				{
					SingletonHolder103.Invoke(enumerator);
				}
			}
		}

		/// <summary>
		/// Same layout and row logic as the moment table, but with its own header texts and
		/// constants, uForce for formatting, and ForceComponentAccessor and ForceValueAccessor as
		/// the calculated and maximum sources. A change to one table's column order has to be
		/// repeated in the other.
		/// </summary>
		private void WriteForceTable(IDocumentOutput documentOutput)
		{
			List<string> lstContent1 = StringListFactory.Get();
			List<string> lstContent2 = StringListFactory.Get();

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54052), StringTable.GetString(53962)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54056), StringTable.GetString(55281)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, StringTable.GetString(64433));
			InstanceHolder1152.Invoke(lstContent2, AudioLoader.Get(this));

			InstanceHolder1152.Invoke(lstContent1, StringTable.GetString(64575));
			InstanceHolder1152.Invoke(lstContent2, AudioLoader.Get(this));

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54060), StringTable.GetString(2267)));
			InstanceHolder1152.Invoke(lstContent2, "");

			InstanceHolder1152.Invoke(lstContent1, LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54064), StringTable.GetString(2306)));
			InstanceHolder1152.Invoke(lstContent2, "");

			int iRow = ListCounter.Invoke(lstContent1);

			ITable oTable = InstanceHolder0872.Invoke(documentOutput, iRow, SingletonHolder109.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt32(54068), StringTable.GetString(64608)), ObjectArrayFactory.Create(ConstantTable.GetInt32(54072))));
			TableStyler.Invoke(oTable, ConstantTable.GetInt32(54076));

			TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent1));
			TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent2));

			IEnumerator<int> enumerator = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)));
			try
			{
				while (NetworkCache.Invoke(enumerator))
				{
					int i = InstanceHolder0192.Invoke(enumerator);
					ListClearer.Invoke(lstContent1);

					int iLimitState = i + ConstantTable.GetInt32(54080);
					InstanceHolder1152.Invoke(lstContent1, PhysicsGateway.Get(ref iLimitState));

					InstanceHolder1152.Invoke(lstContent1, InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), i)));

					double d_Fd_Calc = InstanceHolder078.Get(ForceComponentAccessor.Get(this, i));
					double d_Fd_Max = ForceValueAccessor.Get(this, i);

					InstanceHolder1152.Invoke(lstContent1, InstanceHolder0382.Invoke(uForce, d_Fd_Calc));
					InstanceHolder1152.Invoke(lstContent1, InstanceHolder0382.Invoke(uForce, d_Fd_Max));

					int iUnit = ConstantTable.GetInt32(54084);
					// Same special case as in the moment table, but read from this table's own
					// constants, so the two tables can treat it differently.
					double dRatio = (d_Fd_Calc == ConstantTable.GetDouble(54088) && d_Fd_Max == ConstantTable.GetDouble(54096))
						? ConstantTable.GetDouble(54104)
						: InstanceHolder078.Get(d_Fd_Calc) / d_Fd_Max;
					InstanceHolder1152.Invoke(lstContent1, SessionLoader.Get((EUnit)iUnit, dRatio));
					InstanceHolder1152.Invoke(lstContent1, InstanceHolder078.Get(d_Fd_Calc) <= InstanceHolder078.Get(d_Fd_Max) ? 
						HeadingTextBuilder.Get(StringTable.GetString(2369), CCalc_Joint.CheckMark, StringTable.GetString(2384)) :
						HeadingTextBuilder.Get(StringTable.GetString(2345), CCalc_Joint.BallotX, StringTable.GetString(2356)));

					TableRowWriter.Invoke(oTable, InstanceHolder0932.Invoke(lstContent1));
				}
			}
			finally
			{
				if (enumerator != null)
				{
					SingletonHolder103.Invoke(enumerator);
				}
			}
		}
	}
}
