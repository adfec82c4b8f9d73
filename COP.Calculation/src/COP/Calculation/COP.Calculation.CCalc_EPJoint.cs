/*
 * Writes a heading line and up to six check tables to an IDocumentOutput. Each row puts a joint
 * value beside a value from ResistanceFormatter for one key _k, and marks the comparison with
 * CCalc_Joint.CheckMark or CCalc_Joint.BallotX. The first table is always written; the others
 * depend on Is_LowerHaunch__1, SingletonHolder016, a test on InstanceHolder0742 and, inside that
 * test, Is_LowerHaunch__2 and Is_UpperHaunch__2. Each table goes through the same steps: create
 * it, style it, write an eight-cell header row, then one eight-cell row for each _k that
 * InputBuilder yields. Array sizes, cell positions and unit choices all come from
 * CalcHelpers.ConstantTable, and the boolean returned is fixed before any table is written.
 */
using System;
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
    #region CCalc_EPJoint

    public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
    {
        #region Override Methods

        /// <summary>
        /// Overrides the CCalc_FrameJoint output step. It only writes to aOutput and reads values
        /// through CalcHelpers; the method itself assigns no field of the joint.
        /// </summary>
        protected override bool OutputWeldChecks(IDocumentOutput aOutput)
        {
            // The result is decided here from one constant table entry alone. A nonzero entry
            // gives true and zero gives false, whatever marks the tables below show.
            bool _Result = CalcHelpers.ConstantTable.Value(39932) != 0;

			// Turns one comparison into a heading cell. True builds a heading around CheckMark
			// with texts 2369 and 2384, and false builds one around BallotX with texts 2345 and
			// 2356. Every mark below passes a >= comparison, so equal values count as true; for
			// example 5.0 >= 5.0 gives the CheckMark cell.
			Func<bool, string> _Mark = _Ok => _Ok
				? CalcHelpers.HeadingTextBuilder.Get(CalcHelpers.StringTable.Text(2369), CCalc_Joint.CheckMark, CalcHelpers.StringTable.Text(2384))
				: CalcHelpers.HeadingTextBuilder.Get(CalcHelpers.StringTable.Text(2345), CCalc_Joint.BallotX, CalcHelpers.StringTable.Text(2356));

            // Written before any table, so this line comes ahead of all of them in the output.
            CalcHelpers.LineWriter.Invoke(aOutput, CalcHelpers.StringTable.Text(2077));

			// The returned table is kept in _Table, and later branches reassign this variable.
			// Each header and row therefore goes to the table most recently returned by
			// InstanceHolder0872.
			ITable _Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(39936), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(39940), CalcHelpers.StringTable.Text(55234)));
			// Styling is applied before any row is written, the same order used for every later
			// table.
			CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(39944));

			// The array length comes from the constant table, and every index assigned below must
			// be smaller than it or the assignment throws IndexOutOfRangeException.
			object[] _Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(39948));
			_Header[CalcHelpers.ConstantTable.Value(39952)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(39956), CalcHelpers.StringTable.Text(53962));
			_Header[CalcHelpers.ConstantTable.Value(39960)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(39964), CalcHelpers.StringTable.Text(55281));
			_Header[CalcHelpers.ConstantTable.Value(39968)] = CalcHelpers.StringTable.Text(1501);
			_Header[CalcHelpers.ConstantTable.Value(39972)] = CalcHelpers.StringTable.Text(6887);
			_Header[CalcHelpers.ConstantTable.Value(39976)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(39980), CalcHelpers.StringTable.Text(2306));
			_Header[CalcHelpers.ConstantTable.Value(39984)] = CalcHelpers.StringTable.Text(1593);
			_Header[CalcHelpers.ConstantTable.Value(39988)] = CalcHelpers.StringTable.Text(25641);
			_Header[CalcHelpers.ConstantTable.Value(39992)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(39996), CalcHelpers.StringTable.Text(2306));
			// The header is written once, before the loop, so it sits above every data row and
			// still appears when the loop yields nothing.
			CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

			// InputBuilder is called on SingletonHolder1322.Get(this), and each int it yields
			// becomes one row; an empty sequence leaves the table with only its header. Every
			// table draws its keys from the same call, so all tables get the same keys in the same
			// order as long as those calls return the same values.
			foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
			{
				// Each pass asks for an array of the length held in the constant table and fills
				// eight of its slots before writing the row.
				object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40000));
				// The first cell shows _k shifted by a constant table value rather than _k itself.
				_Row[CalcHelpers.ConstantTable.Value(40004)] = _k + CalcHelpers.ConstantTable.Value(40008);
				// The key _k is passed, together with the same SingletonHolder1322 object, to
				// InstanceHolder073, and InstanceHolder074 turns that result into the second cell.
				_Row[CalcHelpers.ConstantTable.Value(40012)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
				// Display cells pass the raw value through SessionLoader with a unit chosen by a
				// constant table entry cast to EUnit. The marks below compare the raw values, not
				// these converted ones.
				_Row[CalcHelpers.ConstantTable.Value(40016)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40020), CalcHelpers.JointLengthReader.Get(this));
				// ResistanceFormatter takes the object from SingletonHolder742 plus _k, so this
				// value changes from row to row. The left side, JointLengthReader.Get(this), stays
				// the same for every row of this table.
				_Row[CalcHelpers.ConstantTable.Value(40024)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40028), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
				// ResistanceFormatter and JointLengthReader are called again here instead of
				// reusing the cells above, so the mark reflects what these second calls return.
				// With a reader value of 4 and a formatter value of 6, the test 4 >= 6 is false
				// and the cell gets BallotX.
				_Row[CalcHelpers.ConstantTable.Value(40032)] = _Mark(CalcHelpers.JointLengthReader.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
				// The second check pair compares SingletonHolder0792 against ResistanceFormatter
				// over EventHolder, laid out the same way as the first pair.
				_Row[CalcHelpers.ConstantTable.Value(40036)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40040), CalcHelpers.SingletonHolder0792.Get(this));
				_Row[CalcHelpers.ConstantTable.Value(40044)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40048), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
				// This mark uses the same >= rule but is separate from the first one, so a row can
				// show CheckMark in one mark cell and BallotX in the other.
				_Row[CalcHelpers.ConstantTable.Value(40052)] = _Mark(CalcHelpers.SingletonHolder0792.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
				// Rows are written in the order in which InputBuilder yields the keys.
				CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
			}

			// The second table is written only when Is_LowerHaunch__1 is true. Its checks swap in
			// CurrentRatioReader and SingletonHolder081 but keep the same ResistanceFormatter
			// sources as the first table.
			if (Is_LowerHaunch__1)
			{
				// Its title text 55316 is shared with the table written under Is_LowerHaunch__2.
				_Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(40056), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40060), CalcHelpers.StringTable.Text(55316)));
				CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(40064));

				// These header texts are the same as in tables three, five and six. They differ
				// from the first table only in the third and sixth cells, which use 55375 and
				// 55416 instead of 1501 and 1593.
				_Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40068));
				_Header[CalcHelpers.ConstantTable.Value(40072)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40076), CalcHelpers.StringTable.Text(53962));
				_Header[CalcHelpers.ConstantTable.Value(40080)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40084), CalcHelpers.StringTable.Text(55281));
				_Header[CalcHelpers.ConstantTable.Value(40088)] = CalcHelpers.StringTable.Text(55375);
				_Header[CalcHelpers.ConstantTable.Value(40092)] = CalcHelpers.StringTable.Text(6887);
				_Header[CalcHelpers.ConstantTable.Value(40096)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40100), CalcHelpers.StringTable.Text(2306));
				_Header[CalcHelpers.ConstantTable.Value(40104)] = CalcHelpers.StringTable.Text(55416);
				_Header[CalcHelpers.ConstantTable.Value(40108)] = CalcHelpers.StringTable.Text(25641);
				_Header[CalcHelpers.ConstantTable.Value(40112)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40116), CalcHelpers.StringTable.Text(2306));
				CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

				// The keys come from the same source as the first table, so this table has as many
				// rows as that one.
				foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
				{
					object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40120));
					_Row[CalcHelpers.ConstantTable.Value(40124)] = _k + CalcHelpers.ConstantTable.Value(40128);
					_Row[CalcHelpers.ConstantTable.Value(40132)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
					// CurrentRatioReader is read once per row for display and again for the mark.
					_Row[CalcHelpers.ConstantTable.Value(40136)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40140), CalcHelpers.CurrentRatioReader.Get(this));
					_Row[CalcHelpers.ConstantTable.Value(40144)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40148), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40152)] = _Mark(CalcHelpers.CurrentRatioReader.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
					// SingletonHolder081 takes the place that SingletonHolder0792 holds in the
					// first table.
					_Row[CalcHelpers.ConstantTable.Value(40156)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40160), CalcHelpers.SingletonHolder081.Get(this));
					_Row[CalcHelpers.ConstantTable.Value(40164)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40168), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40172)] = _Mark(CalcHelpers.SingletonHolder081.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
					CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
				}
            }

			// The third table is written only when SingletonHolder016.Get(this) is true. This test
			// is separate from Is_LowerHaunch__1, so either table, both or neither may appear.
			if (CalcHelpers.SingletonHolder016.Get(this))
			{
				// Title text 55457 is reused by the table written under Is_UpperHaunch__2.
				_Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(40176), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40180), CalcHelpers.StringTable.Text(55457)));
				CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(40184));

				_Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40188));
				_Header[CalcHelpers.ConstantTable.Value(40192)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40196), CalcHelpers.StringTable.Text(53962));
				_Header[CalcHelpers.ConstantTable.Value(40200)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40204), CalcHelpers.StringTable.Text(55281));
				_Header[CalcHelpers.ConstantTable.Value(40208)] = CalcHelpers.StringTable.Text(55375);
				_Header[CalcHelpers.ConstantTable.Value(40212)] = CalcHelpers.StringTable.Text(6887);
				_Header[CalcHelpers.ConstantTable.Value(40216)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40220), CalcHelpers.StringTable.Text(2306));
				_Header[CalcHelpers.ConstantTable.Value(40224)] = CalcHelpers.StringTable.Text(55416);
				_Header[CalcHelpers.ConstantTable.Value(40228)] = CalcHelpers.StringTable.Text(25641);
				_Header[CalcHelpers.ConstantTable.Value(40232)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40236), CalcHelpers.StringTable.Text(2306));
				CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

				// Rows here compare the fields a_f_UpperHaunch__1 and a_w_UpperHaunch__1 rather
				// than values from reader calls.
				foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
				{
					object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40240));
					_Row[CalcHelpers.ConstantTable.Value(40244)] = _k + CalcHelpers.ConstantTable.Value(40248);
					_Row[CalcHelpers.ConstantTable.Value(40252)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
					// The field value is the same in every row; only the ResistanceFormatter side
					// changes with _k.
					_Row[CalcHelpers.ConstantTable.Value(40256)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40260), a_f_UpperHaunch__1);
					_Row[CalcHelpers.ConstantTable.Value(40264)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40268), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40272)] = _Mark(a_f_UpperHaunch__1 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40276)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40280), a_w_UpperHaunch__1);
					_Row[CalcHelpers.ConstantTable.Value(40284)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40288), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40292)] = _Mark(a_w_UpperHaunch__1 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
					CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
				}
			}
            
            // The fourth table and the two nested ones appear only when
            // InstanceHolder0742.Get(this), cast to int, equals a constant table entry. Any other
            // value skips all three.
            if ((int)CalcHelpers.InstanceHolder0742.Get(this) == CalcHelpers.ConstantTable.Value(40296))
			{
				// Its title text differs from those of the other tables.
				_Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(40300), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40304), CalcHelpers.StringTable.Text(55516)));
				CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(40308));

				_Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40312));
				_Header[CalcHelpers.ConstantTable.Value(40316)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40320), CalcHelpers.StringTable.Text(53962));
				_Header[CalcHelpers.ConstantTable.Value(40324)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40328), CalcHelpers.StringTable.Text(55281));
				// This header uses its own texts in cells three, four, six and seven, while cells
				// one, two, five and eight match the other tables.
				_Header[CalcHelpers.ConstantTable.Value(40332)] = CalcHelpers.StringTable.Text(49618);
				_Header[CalcHelpers.ConstantTable.Value(40336)] = CalcHelpers.StringTable.Text(55563);
				_Header[CalcHelpers.ConstantTable.Value(40340)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40344), CalcHelpers.StringTable.Text(2306));
				_Header[CalcHelpers.ConstantTable.Value(40348)] = CalcHelpers.StringTable.Text(6022);
				_Header[CalcHelpers.ConstantTable.Value(40352)] = CalcHelpers.StringTable.Text(55602);
				_Header[CalcHelpers.ConstantTable.Value(40356)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40360), CalcHelpers.StringTable.Text(2306));
                CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

				// Rows compare RenderHolder against ResistanceFormatter over SingletonHolder202,
				// and LeftJointReader against ResistanceFormatter over InstanceHolder0962. It is
				// the only table that uses neither SingletonHolder742 nor EventHolder.
				foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
				{
					object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40364));
					_Row[CalcHelpers.ConstantTable.Value(40368)] = _k + CalcHelpers.ConstantTable.Value(40372);
					_Row[CalcHelpers.ConstantTable.Value(40376)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40380)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40384), CalcHelpers.RenderHolder.Get(this));
					_Row[CalcHelpers.ConstantTable.Value(40388)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40392), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder202.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40396)] = _Mark(CalcHelpers.RenderHolder.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder202.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40400)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40404), CalcHelpers.LeftJointReader.Get(this));
					_Row[CalcHelpers.ConstantTable.Value(40408)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40412), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.InstanceHolder0962.Get(this), _k));
					_Row[CalcHelpers.ConstantTable.Value(40416)] = _Mark(CalcHelpers.LeftJointReader.Get(this) >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.InstanceHolder0962.Get(this), _k));
					CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
				}

				// Because it is nested, this table needs both the InstanceHolder0742 test and
				// Is_LowerHaunch__2. It is written after the fourth table's rows.
				if (Is_LowerHaunch__2)
				{
					_Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(40420), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40424), CalcHelpers.StringTable.Text(55316)));
					CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(40428));

					_Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40432));
					_Header[CalcHelpers.ConstantTable.Value(40436)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40440), CalcHelpers.StringTable.Text(53962));
					_Header[CalcHelpers.ConstantTable.Value(40444)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40448), CalcHelpers.StringTable.Text(55281));
					_Header[CalcHelpers.ConstantTable.Value(40452)] = CalcHelpers.StringTable.Text(55375);
					_Header[CalcHelpers.ConstantTable.Value(40456)] = CalcHelpers.StringTable.Text(6887);
					_Header[CalcHelpers.ConstantTable.Value(40460)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40464), CalcHelpers.StringTable.Text(2306));
					_Header[CalcHelpers.ConstantTable.Value(40468)] = CalcHelpers.StringTable.Text(55416);
					_Header[CalcHelpers.ConstantTable.Value(40472)] = CalcHelpers.StringTable.Text(25641);
					_Header[CalcHelpers.ConstantTable.Value(40476)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40480), CalcHelpers.StringTable.Text(2306));
					CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

					foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
					{
						object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40484));
						_Row[CalcHelpers.ConstantTable.Value(40488)] = _k + CalcHelpers.ConstantTable.Value(40492);
						_Row[CalcHelpers.ConstantTable.Value(40496)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
						// Compares a_f_LowerHaunch__2, and below it a_w_LowerHaunch__2, against
						// the same ResistanceFormatter sources as the first table.
						_Row[CalcHelpers.ConstantTable.Value(40500)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40504), a_f_LowerHaunch__2);
						_Row[CalcHelpers.ConstantTable.Value(40508)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40512), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40516)] = _Mark(a_f_LowerHaunch__2 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40520)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40524), a_w_LowerHaunch__2);
						_Row[CalcHelpers.ConstantTable.Value(40528)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40532), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40536)] = _Mark(a_w_LowerHaunch__2 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
						CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
					}
				}

				// Tested separately from Is_LowerHaunch__2, so when both are true this table
				// follows the previous one.
				if (Is_UpperHaunch__2)
				{
					_Table = CalcHelpers.InstanceHolder0872.Invoke(aOutput, CalcHelpers.ConstantTable.Value(40540), CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40544), CalcHelpers.StringTable.Text(55457)));
					CalcHelpers.TableStyler.Invoke(_Table, CalcHelpers.ConstantTable.Value(40548));

					_Header = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40552));
					_Header[CalcHelpers.ConstantTable.Value(40556)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40560), CalcHelpers.StringTable.Text(53962));
					_Header[CalcHelpers.ConstantTable.Value(40564)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40568), CalcHelpers.StringTable.Text(55281));
					_Header[CalcHelpers.ConstantTable.Value(40572)] = CalcHelpers.StringTable.Text(55375);
					_Header[CalcHelpers.ConstantTable.Value(40576)] = CalcHelpers.StringTable.Text(6887);
					_Header[CalcHelpers.ConstantTable.Value(40580)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40584), CalcHelpers.StringTable.Text(2306));
					_Header[CalcHelpers.ConstantTable.Value(40588)] = CalcHelpers.StringTable.Text(55416);
					_Header[CalcHelpers.ConstantTable.Value(40592)] = CalcHelpers.StringTable.Text(25641);
					_Header[CalcHelpers.ConstantTable.Value(40596)] = CalcHelpers.LanguageText.Get((CLng.EDest)CalcHelpers.ConstantTable.Value(40600), CalcHelpers.StringTable.Text(2306));
					CalcHelpers.TableRowWriter.Invoke(_Table, _Header);

                    // The keys come from the same source again; these rows compare
                    // a_f_UpperHaunch__2 and a_w_UpperHaunch__2.
                    foreach (int _k in CalcHelpers.InputBuilder.Invoke(CalcHelpers.SingletonHolder1322.Get(this)))
					{
						object[] _Row = CalcHelpers.ObjectArrayFactory.Create(CalcHelpers.ConstantTable.Value(40604));
						_Row[CalcHelpers.ConstantTable.Value(40608)] = _k + CalcHelpers.ConstantTable.Value(40612);
						_Row[CalcHelpers.ConstantTable.Value(40616)] = CalcHelpers.InstanceHolder074.Invoke(CalcHelpers.InstanceHolder073.Invoke(CalcHelpers.SingletonHolder1322.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40620)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40624), a_f_UpperHaunch__2);
						_Row[CalcHelpers.ConstantTable.Value(40628)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40632), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40636)] = _Mark(a_f_UpperHaunch__2 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.SingletonHolder742.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40640)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40644), a_w_UpperHaunch__2);
						_Row[CalcHelpers.ConstantTable.Value(40648)] = CalcHelpers.SessionLoader.Get((EUnit)CalcHelpers.ConstantTable.Value(40652), CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
						_Row[CalcHelpers.ConstantTable.Value(40656)] = _Mark(a_w_UpperHaunch__2 >= CalcHelpers.ResistanceFormatter.Invoke(CalcHelpers.EventHolder.Get(this), _k));
						CalcHelpers.TableRowWriter.Invoke(_Table, _Row);
					}
				}
			}

			// Returns the value set at the start; skipped tables or BallotX marks leave it
			// unchanged.
			return _Result;
        }

        #endregion
    }

    #endregion
}
