/*
 * Holds the data for a double web cleat joint check: two rectangular cleat sections with their
 * lengths and images, and two bolt patterns with their positions. Each SetData method copies its
 * arguments and derives section and bolt quantities once, at call time. The private properties
 * recompute clearances on every read from those stored fields, so SetData_WebCleats and both
 * SetData_BoltPattern calls must run before the properties or DoDataCheck are used, or they read
 * default zeros. DoDataCheck adds a message when the notch clearance falls below a multiple of the
 * second pattern's vertical pitch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using App.Joints;

namespace COP.Calculation
{
	public partial class CCalc_DWC : CCalc_FrameJoint
	{
		// webcleatA, webcleat_B properties

		#region NotAutoImplementedProperties
        private CRect_Section Section1;
        private Bitmap ConnectionImage1;
        private CRect_Section Section2;
        private Bitmap ConnectionImage2;
        private double Section1OffsetY;
        private double Radius;
        private double Length1;
        private double Section1Depth;
        private double Section1Area;
        private double Section1Thickness;
        private double Section1Mass;
        private double Length2;
        private double Section2Depth;
        private double Section2Area;
        private double Section2Thickness;
        private double Section2Mass;
        private CBoltPattern BoltPattern1;
        private CBoltPattern BoltPattern2;
        private double BoltPattern1OffsetY;
        private double BoltPattern1OffsetX;
        private int Bolt1Rows;
        private int Bolt1Columns;
        private int Bolt1Count;
        private double Bolt1Spacing;
        private double Bolt1EdgeDistance;
        private double Bolt1Capacity;
        private double Bolt1PitchY;
        private double Bolt1PitchX;
        private double Bolt1HasEdge;
        private double Bolt1Gauge;
        private double Bolt1Spacing2;
        private double BoltPattern2OffsetY;
        private double BoltPattern2OffsetX;
        private int Bolt2Rows;
        private int Bolt2Columns;
        private int Bolt2Count;
        private double Bolt2Spacing;
        private double Bolt2EdgeDistance;
        private double Bolt2Capacity;
        private double Bolt2PitchY;
        private double Bolt2PitchX;
        private double Bolt2HasEdge;
        private double Bolt2Gauge;
        private double Bolt2Spacing2;
        private double Bolt2Factor;
        private double Bolt2Ratio;
        private int BoltCountTotal;
        private double CleatLength;
        private double CleatWidth;
        private double CleatThickness;
        private double Gap;
        private double CleatDepth;
        private double CleatOffset;
        private CCheckRes CheckResult1;
        private CCheckRes CheckResult2;
        private CCheckRes CheckResult3;
        private double Utilization;
        private CCalcRess Result1;
        private double Ratio1;
        private CCalcRess Result2;
        private double Ratio2;
        private CCalcRess Result3;
        private CCalc_DWC.CleatLoadState LoadState;
        private double Moment;
        private double Shear;
        private double Stress;
        private double Strain;
        private double Inertia;
        private double Modulus;
        private CCalcRess Result4;
        private double Force;
        private double Eccentricity;
        private double Bending;
        private double Shear2;
        private CCalcRess Result5;
        private CCalcRess Result6;
        private double Capacity1;
        private double Capacity2;
        private double Demand;
        private double Slenderness;
        private double SectionModulus2;
        private double Factor1;
        private double Factor2;
        private double Length3;
        private double Length4;
        private double Force2;
        private double Width;
        private double Height;
        private double Limit;
        private CCalcRess Result7;
        private CCalcRess Result8;
        private double Reduction1;
        private double Reduction2;
        private double Ratio3;
        private double Ratio4;
        private NotchedBeamSectionInBendingAndShear_Cpnt NotchedBeamCheck;
        private bool IsNotched;
        private double Notch1;
        private double Notch2;
        private double Notch3;
        private double Notch4;
        #endregion NotAutoImplementedProperties

        #region NotImplementedProperties
        private List<double> LoadList1;
        private List<double> LoadList2;
        /// <summary>
        /// Recomputed on each read from Length2, the pattern's X offset, the SingletonHolder0142
        /// value for BoltPattern2 and Gap, so it needs SetData_WebCleats and SetData_BoltPattern2
        /// to have run.
        /// </summary>
        private double Edge2Clearance => Length2 - BoltPattern2OffsetX - SingletonHolder0142.Invoke(BoltPattern2) - Gap;
        /// <summary>
        /// Subtracts the Y offset and (Bolt2Rows minus a table integer) spacings from the section
        /// depth.
        /// </summary>
        private double Edge2Distance => Section2Depth - BoltPattern2OffsetY - (Bolt2Rows - ConstantTable.GetInt(26804)) * Bolt2Spacing;
        #endregion NotImplementedProperties
        #region NotAutoImplementedFields
        private double Offset3;
        private double Offset4;
        private double Offset5;
        #endregion NotAutoImplementedFields

        public CCalc_DWC(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog) : base(aName, aCaption, figureCaption, messages, aLog)
        {
        }

        /// <summary>
        /// Both dictionaries start empty when each instance is built.
        /// </summary>
        private Dictionary<int, double> ValuesByIndex1 = new Dictionary<int, double>();

		private Dictionary<int, double> ValuesByIndex2 = new Dictionary<int, double>();

		private double Edge1Position
		{
			get
			{
				// The difference between the inherited SectionWidth and Length1 is divided by a
				// table constant, then shifted by the pattern's X offset.
				return (SectionWidth - Length1) / ConstantTable.GetDouble(26772) + BoltPattern1OffsetX;
			}
		}

		private double Edge1Clearance
		{
			get
			{
				double a = Length1 - BoltPattern1OffsetX;
				// When the InstanceHolder0492 test on the edge distance holds, a fixed table value
				// is subtracted instead of a fraction of the edge distance.
				var value = (InstanceHolder0492.Execute(Bolt1EdgeDistance)) ? (ConstantTable.GetDouble(26780)) : (Bolt1EdgeDistance / ConstantTable.GetDouble(26788));

				return a - value;
			}
		}

		private double NotchClearance
		{
			get
			{
				double a = Section1OffsetY + BoltPattern2OffsetY;
				// Without notches a table constant is subtracted; otherwise the value is taken
				// from SingletonHolder0332 for the notches.
				var value = (Beam_Notches == null) ? (ConstantTable.GetDouble(26796)) : SingletonHolder0332.Invoke(Beam_Notches);

				return a - value;
			}
		}

		/// <summary>
		/// SetData_WebCleats also assigns both images, so whichever of the two methods runs last
		/// decides them.
		/// </summary>
		public void SetData_ConnectionImage(Bitmap connectionImage1, Bitmap connectionImage2)
		{
			ConnectionImage1 = connectionImage1;
			ConnectionImage2 = connectionImage2;
		}

		/// <summary>
		/// Calling this with the bitmap arguments left out sets both images to null, replacing any
		/// set earlier through SetData_ConnectionImage.
		/// </summary>
		public void SetData_WebCleats(CRect_Section aSection1, double L1, CRect_Section aSection2, double L2, double raduis, double Pos_y, double gap, Bitmap aDWCBitmap1 = null, Bitmap aDWCBitmap2 = null)
		{
			Section1 = aSection1;
			Length1 = L1;
			ConnectionImage1 = aDWCBitmap1;
			Section2 = aSection2;
			Length2 = L2;
			ConnectionImage2 = aDWCBitmap2;
			Section1OffsetY = Pos_y;
			Radius = raduis;
			Section1Area = SingletonHolder001.Invoke(Section1);
			Section1Depth = CountLimit.Invoke(Section1);
			Section1Thickness = SingletonHolder0572.Invoke(Section1);
			Section1Mass = InstanceHolder119.Invoke(Section1);
			// Area times depth squared over a table constant; with area 1000 and depth 100 the
			// numerator is 10,000,000 before the division. Only Section1 feeds Inertia.
			Inertia = Section1Area * Section1Depth * Section1Depth / ConstantTable.GetDouble(26808);
			Section2Area = SingletonHolder001.Invoke(Section2);
			Section2Depth = CountLimit.Invoke(Section2);
			Section2Thickness = SingletonHolder0572.Invoke(Section2);
			Section2Mass = InstanceHolder119.Invoke(Section2);
			// Same form as Inertia, but built from Section2 alone.
			SectionModulus2 = Section2Area * Section2Depth * Section2Depth / ConstantTable.GetDouble(26816);
			// Edge2Clearance reads Gap, so its value depends on this call.
			Gap = gap;
		}

		/// <summary>
		/// Stores the first pattern and derives its pitches, counts, spacing, edge distance and
		/// capacity; later reads of these fields do not follow changes to the pattern object.
		/// </summary>
		public void SetData_BoltPattern1(CBoltPattern aBoltPattern, double Pos_x, double Pos_y)
		{
			BoltPattern1 = aBoltPattern;
			BoltPattern1OffsetY = Pos_y;
			BoltPattern1OffsetX = Pos_x;
			Bolt1PitchX = InstanceHolder1172.Invoke(BoltPattern1);
			Bolt1PitchY = InstanceHolder069.Invoke(BoltPattern1);
			Bolt1HasEdge = SingletonHolder81.Execute(SingletonHolder006.Invoke(BoltPattern1), CalcRessHolder.Value);
			Bolt1Rows = BoltColumnLookup.Invoke(BoltPattern1);
			Bolt1Columns = BoltRowLookup.Invoke(BoltPattern1);
			// The count is the product of the two lookups, e.g. 3 and 2 give 6.
			Bolt1Count = Bolt1Rows * Bolt1Columns;
			// An empty array from SingletonHolder212 falls back to a table constant; otherwise the
			// entry at a table index is used.
			Bolt1Spacing = (DoubleLengthReader.GetLength(SingletonHolder212.Invoke(BoltPattern1)) == 0) ? (ConstantTable.GetDouble(26824)) : SingletonHolder212.Invoke(BoltPattern1)[ConstantTable.GetInt(26832)];
			// Same fallback as the spacing, with the test written the other way round: a non-empty
			// array supplies the entry, an empty one the constant.
			Bolt1EdgeDistance = (DoubleLengthReader.GetLength(PlainHandle.Invoke(BoltPattern1)) != 0) ? PlainHandle.Invoke(BoltPattern1)[ConstantTable.GetInt(26844)] : ConstantTable.GetDouble(26836);
			// Sum of two terms, each replaced by a table constant when its threshold is not
			// passed. The column term divides Bolt1Rows by a double, so it does not truncate. The
			// row term multiplies rows by (rows squared minus a table integer), e.g. 3 rows give 3
			// × (9 − c), and by spacing squared.
			Bolt1Capacity = ((Bolt1Columns > ConstantTable.GetInt(26848)) ? (Bolt1Rows / ConstantTable.GetDouble(26860) * Bolt1EdgeDistance * Bolt1EdgeDistance) : ConstantTable.GetDouble(26852)) + ((Bolt1Rows > ConstantTable.GetInt(26868)) ? (ConstantTable.GetDouble(26880) * Bolt1Rows * (Bolt1Rows * Bolt1Rows - ConstantTable.GetInt(26888)) * Bolt1Spacing * Bolt1Spacing) : ConstantTable.GetDouble(26872));
			Bolt1Gauge = BoltFactorLookup.Invoke(BoltPattern1);
			Bolt1Spacing2 = SingletonHolder092.Invoke(BoltPattern1);
		}

		/// <summary>
		/// Mirrors SetData_BoltPattern1 with its own table keys and writes only the Bolt2 fields.
		/// </summary>
		public void SetData_BoltPattern2(CBoltPattern aBoltPattern, double Pos_x, double Pos_y)
		{
			BoltPattern2 = aBoltPattern;
			BoltPattern2OffsetY = Pos_y;
			BoltPattern2OffsetX = Pos_x;
			Bolt2PitchX = InstanceHolder1172.Invoke(BoltPattern2);
			Bolt2PitchY = InstanceHolder069.Invoke(BoltPattern2);
			Bolt2HasEdge = SingletonHolder81.Execute(SingletonHolder006.Invoke(BoltPattern2), CalcRessHolder.Value);
			Bolt2Rows = BoltColumnLookup.Invoke(BoltPattern2);
			Bolt2Columns = BoltRowLookup.Invoke(BoltPattern2);
			Bolt2Count = Bolt2Rows * Bolt2Columns;
			Bolt2Spacing = (DoubleLengthReader.GetLength(SingletonHolder212.Invoke(BoltPattern2)) == 0) ? (ConstantTable.GetDouble(26892)) : SingletonHolder212.Invoke(BoltPattern2)[ConstantTable.GetInt(26900)];
			Bolt2EdgeDistance = (DoubleLengthReader.GetLength(PlainHandle.Invoke(BoltPattern2)) != 0) ? PlainHandle.Invoke(BoltPattern2)[ConstantTable.GetInt(26912)] : ConstantTable.GetDouble(26904);
			Bolt2Capacity = ((Bolt2Columns > ConstantTable.GetInt(26916)) ? (Bolt2Rows / ConstantTable.GetDouble(26928) * Bolt2EdgeDistance * Bolt2EdgeDistance) : ConstantTable.GetDouble(26920)) + ((Bolt2Rows > ConstantTable.GetInt(26936)) ? (ConstantTable.GetDouble(26948) * Bolt2Rows * (Bolt2Rows * Bolt2Rows - ConstantTable.GetInt(26956)) * Bolt2Spacing * Bolt2Spacing) : ConstantTable.GetDouble(26940));
			Bolt2Gauge = BoltFactorLookup.Invoke(BoltPattern2);
			Bolt2Spacing2 = SingletonHolder092.Invoke(BoltPattern2);
		}

		/// <summary>
		/// Preparation is delegated to SingletonHolder1092 with this instance.
		/// </summary>
		protected override void DoPrepare()
		{
			SingletonHolder1092.Execute(this);
		}

		/// <summary>
		/// The check runs only when notches exist, so NotchClearance here always takes its
		/// SingletonHolder0332 branch.
		/// </summary>
		protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {
            if (Beam_Notches != null)
            {
                // The limit is a table multiple of Bolt2PitchY, which stays zero unless
                // SetData_BoltPattern2 has run.
                if (NotchClearance < ConstantTable.GetDouble(26960) * Bolt2PitchY)
                {
                    // Builds a message whose type, origin and text come from the constant and
                    // string tables, and passes it to SingletonHolder0392 with the result of
                    // SingletonHolder05 for this instance.
                    SingletonHolder0392.Invoke(SingletonHolder05.Execute(this), InstanceHolder024.Execute((EMsgType)ConstantTable.GetInt(26968), new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt(26972)), null, StringTable.GetText(41972), Array.Empty<object>()));
                }
            }
        }
	}
}
