/*
 * Holds the state and derived geometry for an end-plate joint calculation built on
 * CCalc_FrameJoint. The constructor reads setup values from ConstantTable and creates some of the
 * dictionaries, and the other fields are filled later by the preparation and calculation steps.
 * DoOutput adds the stored components to the Results section after the base output. The properties
 * compute values on each read by passing the plate section, beam section, welds or bolt pattern to
 * helper accessors. Row, column and bolt counts all start from the counts SingletonHolder1163 and
 * ColumnCountSource return, and several branch on VacantBeacon.
 */
using System.Collections.Generic;
using System.Drawing;
using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using App.Joints;
namespace COP.Calculation
{
	public partial class CCalc_EP_RHS : CCalc_FrameJoint
	{
		#region DECLARATIONS
		private CWeld TopWeld;
		private CWeld BottomWeld;
		private RALDATIA.Eurocode.ECModel.CRect_Section PlateSection;
		private Bitmap FigureBitmap;
		private double PlateWidth;
		private CRect_Section BeamSection;
		private double FlangeOffset;
		private CBoltPattern BoltPattern;
		private double LeverArm;
		private double EdgeDistance;
		private double[] BoltForceRows;
		private double[] BoltForceCols;
		/// <summary>
		/// Public enum field whose integer value isFourSided compares against a table constant.
		/// </summary>
		public EBoltPatternForm BoltPatternForm;
		private List<Utils> UtilityList;
		private int ActiveUtilIndex;
		private Utils ActiveUtil;
		private bool HasStiffeners;
		private bool UseWeldFillet;
		private CBeamFlangeAndWebInCompression_Cpnt TopFlangeComp;
		private CBeamFlangeAndWebInCompression_Cpnt BottomFlangeComp;
		private double ColumnWidth;
		private double ColumnHeight;
		private double ScaleFactorA;
		private double ScaleFactorB;
		private double TensionLimit;
		private double CompressionLimit;
		private CCalcRess ResultSet;
		private bool IsSymmetric;
		private bool[] SelectedRows;
		private double ThicknessFactor;
		private CPlateInBending_Cpnt[] TopPlates;
		private CPlateInBending_Cpnt[] BottomPlates;
		private CPlateInBending_Cpnt[] LeftPlates;
		private CPlateInBending_Cpnt[] RightPlates;
		private List<CPlateInBending_Cpnt>[] TopPlateGroups;
		private List<CPlateInBending_Cpnt>[] BottomPlateGroups;
		private List<CPlateInBending_Cpnt>[] LeftPlateGroups;
		private List<CPlateInBending_Cpnt>[] RightPlateGroups;
		private EFailureMode[] TopFailureModes;
		private EFailureMode[] BottomFailureModes;
		private double BoltSpacing;
		private Dictionary<int, double> ForceByIndex;
		private double NeutralAxis;
		internal double Moment;
		private double ShearCapacity;
		internal double ShearForce;
		internal Dictionary<int, double> ResistanceByIndex;
		internal double[] RowLoads;
		internal double[] ColumnLoads;
		internal double[] StiffnessRows;
		internal double[] StiffnessCols;
		private double Tolerance;
		internal double[] DeflectionRows;
		internal double[] DeflectionCols;
		internal double[] RotationRows;
		internal double[] RotationCols;
		internal double[] ForceRowsX;
		internal double[] ForceRowsY;
		internal double[] ForceRowsZ;
		private double[,] BoltLoadGrid;
		private CCalcRess[,] BoltResultGrid;
		internal double[] MaxRowLoad;
		private double[,] PlateLoadGrid;
		private CCalcRess[,] PlateResultGrid;
		internal double[] SectionRowLoads;
		private double ExtraLoad;
		internal double WeldSize;
		private double WeldStrength;
		internal double WeldLength;
		private double GapDistance;
		internal double Eccentricity;
		private double SlipFactor;
		internal double FrictionCoef;
		internal double[] FrictionLoads;
		internal double BearingLoad;
		internal double BearingCapacity;
		private double[,] ShearGrid;
		private double TensionUtil;
		internal double ScaleN;
		internal double[] TensionRows;
		private double TensionFactor;
		internal double CompressionFactor;
		internal Dictionary<int, double> MomentByIndex;
		internal Dictionary<int, double> ShearByIndex;
		internal double LimitA;
		internal double ElasticLimit;
		public int n1_tens;
		/// <summary>
		/// CapacityCacheA, B and C are created empty in the constructor, so they are never null on
		/// a new instance.
		/// </summary>
		private Dictionary<int, double> CapacityCacheA;
		private Dictionary<int, double> CapacityCacheB;
		private Dictionary<int, double> CapacityCacheC;
		internal double TotalLoad;
		internal double HeadThickness;
		private CPlateInBending_Cpnt[] CompressionPlates;
		internal double[] CompressionRows;
		internal double[] CompressionCols;
		private List<CPlateInBending_Cpnt>[] ShearPlateGroups;
		private CPlateInBending_Cpnt[] TensionPlates;
		internal double[] TensionLoadRows;
		internal double[] TensionLoadCols;
		private List<CPlateInBending_Cpnt>[] PrySlots;
		internal double[] PryForces;
		private List<double>[] PryLengths;
		internal double[] PryRows;
		private List<double>[] PryGaps;
		/// <summary>
		/// Positive infinity, so any finite value compares below it.
		/// </summary>
		private const double UnboundedLimit = double.PositiveInfinity;
		internal double ProofLoad;
		internal double[] ProofRows;
		internal EFailureMode[] FailureModes;
		internal double[] ResistanceRows;
		private bool IsCalculated;
		internal double PlasticMoment;
		internal double ElasticMoment;
		private double BoltSpacingRatio;
		private double[] BoltPitches;
		internal double BoltCapacity;
		private double BoltGauge;
		internal double BoltTension;
		internal double BoltShear;
		private CBoltsInTension_Cpnt TensionBolts;
		#endregion DECLARATIONS


		/// <summary>
		/// Any nonzero integer in the table becomes true for the two flags. ForceByIndex and
		/// ResistanceByIndex are not created here, so they stay null until other code assigns them.
		/// </summary>
		public CCalc_EP_RHS(string aName, string aCaption, string figureCaption, List<RALDATIA.Helper.Message> messages, RALDATIA.Library.Messages.CMessages aLog)
			: base(aName, aCaption, figureCaption, messages, aLog)
		{
			HasStiffeners = ConstantTable.GetInt(48904) != 0;
			UseWeldFillet = ConstantTable.GetInt(48908) != 0;
			ScaleFactorA = ConstantTable.GetDouble(48912);
			ScaleFactorB = ConstantTable.GetDouble(48920);
			MomentByIndex = new Dictionary<int, double>();
			ShearByIndex = new Dictionary<int, double>();
			CapacityCacheA = new Dictionary<int, double>();
			CapacityCacheB = new Dictionary<int, double>();
			CapacityCacheC = new Dictionary<int, double>();
			HeadThickness = ConstantTable.GetDouble(48928);
		}

		/// <summary>
		/// The frame-joint sections come first; the results section adds the compression, bolt and
		/// plate components that DoPrepare and DoCalculate filled.
		/// </summary>
		protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			base.DoOutput(aOutput, aOutputSection);
			// Sections other than Results get only the base output.
			if (aOutputSection != EOutputSection.Results)
				return;
			// Entries may still be null before DoPrepare and DoCalculate have run, and the
			// null-conditional call below skips them.
			var components = new List<ComponentBase> { TopFlangeComp, BottomFlangeComp, TensionBolts };
			// Any plate array that is null is skipped. Output order is top, bottom, left, then
			// right plates, after the flange and bolt components.
			foreach (CPlateInBending_Cpnt[] plates in new[] { TopPlates, BottomPlates, LeftPlates, RightPlates })
				if (plates != null)
					components.AddRange(plates);
			foreach (ComponentBase component in components)
				component?.Output(aOutput, aOutputSection);
		}

		/// <summary>
		/// Each pair of getters applies one accessor to two objects: StorageHolder.Apply(this) or
		/// InstanceHolder097.Apply(this). The getters store nothing, so each read fetches the value
		/// again.
		/// </summary>
		double ColumnDepthMm { get { return SingletonHolder0122.Get(StorageHolder.Apply(this)); } }
		double ColumnWidthMm { get { return SceneBuilder.Get(StorageHolder.Apply(this)); } }
		double BeamDepthMm { get { return SingletonHolder0122.Get(InstanceHolder097.Apply(this)); } }
		double BeamWidthMm { get { return SceneBuilder.Get(InstanceHolder097.Apply(this)); } }
		double PlateDepthRaw { get { return NetworkHolder.Get(StorageHolder.Apply(this)); } }
		double Beam2DepthMm { get { return NetworkHolder.Get(Beam_Section__beam2); } }
		double PlateThicknessMm { get { return SingletonHolder1122.Get(StorageHolder.Apply(this)); } }
		double PlateThicknessBeamMm { get { return SingletonHolder1122.Get(InstanceHolder097.Apply(this)); } }
		double PlateHeightMm { get { return InertiaScale.Get(StorageHolder.Apply(this)); } }
		double PlateHeightBeamMm { get { return InertiaScale.Get(InstanceHolder097.Apply(this)); } }
		double FlangeThicknessMm { get { return SingletonHolder28.Get(StorageHolder.Apply(this)); } }
		double FlangeThicknessBeamMm { get { return SingletonHolder28.Get(InstanceHolder097.Apply(this)); } }


		/// <summary>
		/// Both weld getters use the same accessor, on TopWeld and on BottomWeld.
		/// </summary>
		public double WeldThroatTop { get { return InstanceHolder0102.Get(TopWeld); } }
		public double a__beam2 { get { return InstanceHolder0102.Get(BottomWeld); } }

		/// <summary>
		/// Only this class can set it, through the private setter.
		/// </summary>
		public double PlateWidthMm{
			get
			{
				return this.PlateWidth;
			} private set
			{
				this.PlateWidth = value;
			}
		}
		/// <summary>
		/// The property names do not show which accessor is used. PlateDepthValue and BeamAreaOne
		/// both read through CountLimit, and the same four accessors serve PlateSection and
		/// BeamSection. Rely on the accessor, not the property name.
		/// </summary>
		public double PlateDepthValue { get { return CountLimit.Get(PlateSection); } }
		public double PlateThicknessValue { get { return SingletonHolder001.Get(PlateSection); } }
		double PlateAreaOne { get { return SingletonHolder0572.Get(PlateSection); } }
		double PlateInertiaOne { get { return InstanceHolder119.Get(PlateSection); } }

		double BeamAreaOne { get { return CountLimit.Get(BeamSection); } }
		double BeamThicknessOne { get { return SingletonHolder001.Get(BeamSection); } }
		double BeamAreaTwo { get { return SingletonHolder0572.Get(BeamSection); } }
		double BeamInertiaTwo { get { return InstanceHolder119.Get(BeamSection); } }

		/// <summary>
		/// Both counts come from BoltPattern, so they need BoltPattern to be set before they are
		/// read.
		/// </summary>
		int VerticalBoltCount { get { return BoltColumnLookup.Get(BoltPattern); } }
		int HorizontalBoltCount { get { return BoltRowLookup.Get(BoltPattern); } }

		double[] BoltColumnDistances { get { return SingletonHolder212.Get(BoltPattern); } }
		double[] BoltRowDistances { get { return PlainHandle.Get(BoltPattern); } }

		/// <summary>
		/// An empty distance array returns a fixed table value. Otherwise the element at a
		/// table-given index is returned, so the array must be longer than that index or the read
		/// throws IndexOutOfRangeException.
		/// </summary>
		public double VerticalPitch
		{
			get
			{
				if (DoubleLengthReader.GetLength(BoltColumnDistances) == 0)
				{
					return ConstantTable.GetDouble(40672);
				}
				return BoltColumnDistances[ConstantTable.GetInt(40680)];
			}
		}

		/// <summary>
		/// Same rule as VerticalPitch, but it reads BoltRowDistances with its own fallback value
		/// and index.
		/// </summary>
		public double HorizontalPitch
		{
			get
			{
				if (DoubleLengthReader.GetLength(BoltRowDistances) == 0)
				{
					return ConstantTable.GetDouble(40684);
				}
				return BoltRowDistances[ConstantTable.GetInt(40692)];
			}
		}
		/// <summary>
		/// The sum and the mean get the same inputs, the pattern's value and CalcRessHolder.Value,
		/// and differ only in the function applied.
		/// </summary>
		double BoltRowForceSum { get { return InstanceHolder0782.Apply(SingletonHolder006.Get(BoltPattern), CalcRessHolder.Value); } }
		double BoltRowForceMean { get { return SingletonHolder81.Apply(SingletonHolder006.Get(BoltPattern), CalcRessHolder.Value); } }
		double BoltEdgeSpacing { get { return BoltFactorLookup.Get(BoltPattern); } }
		double BoltEndSpacing { get { return SingletonHolder092.Get(BoltPattern); } }
		double BoltGripLength { get { return SingletonHolder0462.Get(BoltPattern); } }
		double BoltHoleDiameter { get { return VoidTag.Get(BoltPattern); } }
		double BoltShankArea { get { return HoleLookup.Get(BoltPattern); } }
		double BoltTensileArea { get { return PlainStub.Get(BoltPattern); } }
		double BoltShearArea { get { return TensileLookup.Get(BoltPattern); } }

		public bool isFourSided
		{
			get
			{
				return (int)BoltPatternForm == ConstantTable.GetInt(40696);
			}
		}

		/// <summary>
		/// When VacantBeacon is false, this is the plain SingletonHolder1163 count. When it is
		/// true, a table constant is added to it.
		/// </summary>
		public int row_count
		{
			get
			{
				if (!VacantBeacon.Apply(this))
				{
					return SingletonHolder1163.Apply(this);
				}
				return SingletonHolder1163.Apply(this) + ConstantTable.GetInt(40700);
			}
		}

		public int BoltCountVertical { get { return this.VerticalBoltCount; } }
		/// <summary>
		/// When VacantBeacon is false, a fixed table value is returned in place of the pattern's
		/// HorizontalBoltCount.
		/// </summary>
		public int BoltCountHorizontal {
			get{
				if (!VacantBeacon.Apply(this))
				{
					return ConstantTable.GetInt(40704);
				}
				return this.HorizontalBoltCount;
			}
		}
		/// <summary>
		/// When VacantBeacon is false, only the SingletonHolder1163 count times a constant counts.
		/// When it is true, a weighted ColumnCountSource term is added, with separate constants for
		/// each term.
		/// </summary>
		int BoltTotalCount{
			get
			{
				if (!VacantBeacon.Apply(this))
				{
					return SingletonHolder1163.Apply(this) * ConstantTable.GetInt(40708);
				}
				return SingletonHolder1163.Apply(this) * ConstantTable.GetInt(40712) + ColumnCountSource.Apply(this) * ConstantTable.GetInt(40716);
			}
		}
		/// <summary>
		/// Returns one of two table constants, picked by whether the SingletonHolder1163 count
		/// equals a third constant.
		/// </summary>
		int FirstRowGap {
			get
			{
				if (SingletonHolder1163.Apply(this) != ConstantTable.GetInt(40720))
				{
					return ConstantTable.GetInt(40724);
				}
				return ConstantTable.GetInt(40728);
			}
		}
		/// <summary>
		/// If the count is zero or equals the table constant, a fixed constant is returned. For any
		/// other count n the result is n - FirstRowGap, and FirstRowGap itself depends on n. The
		/// whole thing is computed again on every read.
		/// </summary>
		int LastRowGap{
			get
			{
				if (SingletonHolder1163.Apply(this) != 0)
				{
					if (SingletonHolder1163.Apply(this) != ConstantTable.GetInt(40732))
					{
						return SingletonHolder1163.Apply(this) - FirstRowGap;
					}
				}
				return ConstantTable.GetInt(40736);
			}
		}
		/// <summary>
		/// Same choice as FirstRowGap, but it is based on ColumnCountSource and its own constants.
		/// </summary>
		int FirstColumnGap{
			get
			{
				if (ColumnCountSource.Apply(this) != ConstantTable.GetInt(40740))
				{
					return ConstantTable.GetInt(40744);
				}
				return ConstantTable.GetInt(40748);
			}
		}
		/// <summary>
		/// Mirrors LastRowGap for columns: the column count minus FirstColumnGap, or a fixed
		/// constant when the count is zero or equals the tested constant.
		/// </summary>
		int LastColumnGap{
			get
			{
				if (ColumnCountSource.Apply(this) != 0)
				{
					if (ColumnCountSource.Apply(this) != ConstantTable.GetInt(40752))
					{
						return ColumnCountSource.Apply(this) - FirstColumnGap;
					}
				}
				return ConstantTable.GetInt(40756);
			}
		}
		/// <summary>
		/// A weighted sum of the row and column counts. Unlike BoltTotalCount, it does not depend
		/// on VacantBeacon, so the two can differ for the same joint.
		/// </summary>
		public int nBolts { get { return ConstantTable.GetInt(40760) * SingletonHolder1163.Apply(this) + ConstantTable.GetInt(40764) * ColumnCountSource.Apply(this); } }


		public double BoltDiameter { get { return InstanceHolder1172.Get(BoltPattern); } }
		public double BoltDiameterBase { get { return InstanceHolder069.Get(BoltPattern); } }
		/// <summary>
		/// If the SingletonHolder1163 count n differs from a table constant, this returns (h_b - (n
		/// - k) * s) / d. Here k and d are table values and s is the value from SingletonHolder058.
		/// Otherwise it returns h_b divided by a different table value.
		/// </summary>
		double ShearBeamHeight
		{
			get
			{
				if (SingletonHolder1163.Apply(this) != ConstantTable.GetInt(40768))
				{
					return (h_b - (SingletonHolder1163.Apply(this) - ConstantTable.GetInt(40772)) * SingletonHolder058.Apply(this)) / ConstantTable.GetDouble(40776);
				}
				return h_b / ConstantTable.GetDouble(40784);
			}
		}
	}
}
