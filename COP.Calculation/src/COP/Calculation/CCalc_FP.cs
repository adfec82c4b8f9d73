/*
 * Collects the inputs for a frame-joint calculation built from a rectangular section, a bolt
 * pattern, a weld and an image, through the SetData_ methods. Each of these methods stores its
 * arguments and derives further values into private fields. DoPrepare overrides the base class and
 * passes the whole instance to a helper. The check, result and force fields declared at the end
 * are not assigned by these methods.
 */
using App.Joints;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using System.Collections.Generic;
using System.Drawing;

namespace COP.Calculation
{
	public partial class CCalc_FP : CCalc_FrameJoint
	{
		public CCalc_FP(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog) : base(aName, aCaption, figureCaption, messages, aLog)
		{
		}

		public void SetData_ConnectionImage(Bitmap connectionImage)
		{
			this.ConnectionImage = connectionImage;
		}

		/// <summary>
		/// Worked out on each read instead of being stored, so it is 0 until SetData_BoltPattern
		/// has set both counts. For example, 3 rows by 2 columns gives 6.
		/// </summary>
		private int BoltCount
		{
			get
			{
				return this.BoltRows * this.BoltColumns;
			}
		}

		/// <summary>
		/// Stores the section, length, position and gap, then reads four properties from the
		/// section. The image argument replaces any image set earlier, so calling this without one
		/// after SetData_ConnectionImage leaves ConnectionImage null.
		/// </summary>
		public void SetData_FinPlate(CRect_Section aSection, double L, double Pos_y, double gap, Bitmap aFPBitmap = null)
		{
			this.Section = aSection;
			this.ConnectionImage = aFPBitmap;
			this.Length = L;
			this.PositionY = Pos_y;
			this.SectionArea2 = SingletonHolder001.cdd73245577fa7442e81be98d597f420d(this.Section);
			this.SectionDepth = CountLimit.cdd73245577fa7442e81be98d597f420d(this.Section);
			this.SectionWidth2 = SingletonHolder0572.cdd73245577fa7442e81be98d597f420d(this.Section);
			this.SectionThickness = InstanceHolder119.cdd73245577fa7442e81be98d597f420d(this.Section);
			// Depends on SectionArea2 and SectionDepth, so it must stay after the lines that read
			// them. Depth enters squared, so doubling the depth with the area unchanged makes the
			// result four times larger.
			this.ShearCapacity = this.SectionArea2 * this.SectionDepth * this.SectionDepth / ConstantTable.c3104266abb744d75f7cc0677a909f23d(48936);
			this.Gap = gap;
		}

		/// <summary>
		/// Stores the pattern and its x and y position, then reads pitch, gage, row and column
		/// counts, two spacings and two bolt areas from the pattern.
		/// </summary>
		public void SetData_BoltPattern(CBoltPattern aBoltPattern, double Pos_x, double Pos_y)
		{
			this.BoltPattern = aBoltPattern;
			this.BoltPositionY = Pos_y;
			this.BoltPositionX = Pos_x;
			this.BoltPitch = InstanceHolder1172.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
			this.BoltGage = InstanceHolder069.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
			this.HasEccentricity = SingletonHolder81.c283b5baba80840766773ca39747f4854(SingletonHolder006.cdd73245577fa7442e81be98d597f420d(this.BoltPattern), CalcRessHolder.Value);
			this.BoltRows = BoltColumnLookup.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
			this.BoltColumns = BoltRowLookup.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
			// When the array read from the pattern has length 0, a table constant is used instead
			// of indexing into it. The next line makes the same choice with the test written the
			// other way round.
			this.PatternSpacing = (DoubleLengthReader.GetLength(SingletonHolder212.cdd73245577fa7442e81be98d597f420d(this.BoltPattern)) == 0) ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(48944) : SingletonHolder212.cdd73245577fa7442e81be98d597f420d(this.BoltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(48952)];
			this.BoltSpacing = (DoubleLengthReader.GetLength(PlainHandle.cdd73245577fa7442e81be98d597f420d(this.BoltPattern)) != 0) ? PlainHandle.cdd73245577fa7442e81be98d597f420d(this.BoltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(48964)] : ConstantTable.c3104266abb744d75f7cc0677a909f23d(48956);
			// Combines BoltRows, BoltSpacing and PatternSpacing, so it must follow the lines that
			// set all three. The first term grows with the row count times the spacing squared.
			// The second term grows with the row count times its square minus a constant, times
			// PatternSpacing squared, and is replaced by a table constant when the predicate on
			// PatternSpacing holds.
			this.BoltGroupInertia = this.BoltRows / ConstantTable.c3104266abb744d75f7cc0677a909f23d(48968) * this.BoltSpacing * this.BoltSpacing + (InstanceHolder0492.c283b5baba80840766773ca39747f4854(this.PatternSpacing) ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(48988) : ConstantTable.c3104266abb744d75f7cc0677a909f23d(48976) * this.BoltRows * (this.BoltRows * this.BoltRows - ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(48984)) * this.PatternSpacing * this.PatternSpacing);
			this.BoltArea = BoltFactorLookup.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
			this.BoltShearArea = SingletonHolder092.cdd73245577fa7442e81be98d597f420d(this.BoltPattern);
		}

		/// <summary>
		/// Stores the weld and reads WeldSize from it. The other weld fields are left as they are.
		/// </summary>
		public void SetData_Welds(CWeld aWeld)
		{
			this.Weld = aWeld;
			this.WeldSize = InstanceHolder0102.cdd73245577fa7442e81be98d597f420d(this.Weld);
		}

		internal void SetDesignFlag(bool value)
		{
		}

		/// <summary>
		/// Passes this instance to a helper, and sets no field itself.
		/// </summary>
		protected override void DoPrepare()
		{
			SingletonHolder1092.c283b5baba80840766773ca39747f4854(this);
		}

		private CRect_Section Section;

		private Bitmap ConnectionImage;

		private double Length;

		private double PositionY;

		private double SectionWidth2;

		private double SectionDepth;

		private double SectionArea2;

		private double SectionThickness;

		private double Gap;

		private Dictionary<int, double> CachedValues = new Dictionary<int, double>();

		private CBoltPattern BoltPattern;

		private double BoltPositionY;

		private double BoltPositionX;

		private int BoltRows;

		private int BoltColumns;

		private double PatternSpacing;

		private double BoltSpacing;

		private double BoltGroupInertia;

		private double BoltGage;

		private double BoltPitch;

		private double HasEccentricity;

		private double BoltArea;

		private double BoltShearArea;

		private double BoltEdgeDistance;

		private CWeld Weld;

		private double WeldSize;

		private int WeldCount;

		private double DesignLoad;

		private double WeldThroat;

		private double WeldStrength;

		private double PlateStrength;

		private double PlateWidth;

		private double PlateHeight;

		private double PlateThickness;

		private CCheckRes BoltShearCheck;

		private CCheckRes BoltBearingCheck;

		private double EndPlateRatio;

		private CCheckRes PlateShearCheck;

		private CCheckRes PlateBendingCheck;

		private CCheckRes WeldCheck;

		private CCheckRes BlockShearCheck;

		private CCheckRes NetSectionCheck;

		private CCheckRes BeamWebCheck;

		private CCheckRes BoltGroupCheck;

		private CCheckRes ColumnCheck;

		private CCheckRes GussetCheck;

		private CCheckRes TensionCheck;

		private CCheckRes CompressionCheck;

		private double ShearUtilization;

		private CCalcRess ShearResults;

		private double MomentArm;

		private double TorsionFactor;

		private double BendingMoment;

		private double AxialForce;

		private CCalcRess BendingResults;

		private CCalcRess AxialResults;

		private double ReducedMoment;

		private double ShearStress;

		private double BearingStress;

		private double NetArea;

		private double GrossArea;

		private double EffectiveArea;

		private double YieldStrength;

		private double ShearCapacity;

		private double UltimateStrength;

		private double PartialFactor;

		private double ShearLag;

		private double EdgeDistance;

		private double EndDistance;

		private CCalcRess ConnectionResults;

		private CCalcRess ForceResults;

		private double Eccentricity;

		private double Slenderness;

		private double Buckling;

		private double ReactionForce;

		private double Clearance;

		private double Depth;

		private NotchedBeamSectionInBendingAndShear_Cpnt NotchedBeamComponent;
	}
}
