using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

using RALDATIA.Database;
using RALDATIA.ModelBase;

using EBoltType = RALDATIA.Database.BoltSet.EBoltType;

namespace COP.Model {

	/// <summary>
	/// Bolt pattern of a beam connection.
	/// </summary>
    [DataContract]
    public partial class BoltPattern {
		/// <summary>
		/// Bolt standard used for tension (pretensioned) bolts.
		/// </summary>
		public const string BoltPattern_Default_BoltStandard_Tension = "EN 14399-3";

		/// <summary>
		/// Bolt standard used for shear (bearing) bolts.
		/// </summary>
		public const string BoltPattern_Default_BoltStandard_Shear = "EN ISO 4014";

		/// <summary>
		/// Default bolt name
		/// </summary>
		public const string BoltPattern_Default_BoltName = "M20";

		/// <summary>
		/// Bolt class used for tension (pretensioned) bolts.
		/// </summary>
		public const string BoltPattern_Default_BoltClass_Tension = "10.9";

		/// <summary>
		/// Bolt class used for shear (bearing) bolts.
		/// </summary>
		public const string BoltPattern_Default_BoltClass_Shear = "8.8";

		/// <summary>
		/// Default distance between the horizontal axes of the bolt-holes.
		/// </summary>
		public const double BoltPattern_Default_P2 = 6 / 100.0;

		/// <summary>
		/// Default distance between the horizontal axes of the bolt-holes at the inner (free borders) of the plate
		/// </summary>
		public const double BoltPattern_Default_P2Inner = 10 / 100.0;

		/// <summary>
		/// Default distance between the horizontal axes of the bolt-holes at the outer (free borders) of the plate
		/// </summary>
		public const double BoltPattern_Default_HoriEdgeDist = 3 / 100.0;

		/// <summary>
		/// Default distance between the vertical axes of the bolt-holes.
		/// </summary>
		public const double BoltPattern_Default_P1 = 8 / 100.0;

		/// <summary>
		/// Minimum vertical offset of the complete bolt pattern.
		/// </summary>
		public const double BoltPattern_VertOffset_Min = -1.0;

		/// <summary>
		/// Maximum vertical offset of the complete bolt pattern.
		/// </summary>
		public const double BoltPattern_VertOffset_Max = +1.0;
		
		/// <summary>
		/// Minimum number of bolt rows.
		/// </summary>
		public const int BoltPattern_NRow_Min = 1;

		/// <summary>
		/// Maximum number of bolt rows.
		/// </summary>
		public const int BoltPattern_NRow_Max = 20;
		
		/// <summary>
		/// Minimum value for bolt pitches.
		/// </summary>
		public const double BoltPattern_Pitch_Min = 1 / 100.0;
		
		/// <summary>
		/// Maximum value for bolt pitches.
		/// </summary>
		public const double BoltPattern_Pitch_Max = 100.0 / 100.0;


		/// <summary>
		/// Erstellt ein Obj von <see cref="BoltPattern"/>
		/// </summary>
		/// <param name="id">ID des Musters</param>
		/// <param name="name">Name des Musters</param>
		/// <param name="patternType">Bolzenkonfigurationstyp.</param>
		/// <param name="isSimpleHoriSymm">Einfache horizontale Symmetrie: grundsätzliche Symmetrie.</param>
		/// <param name="boltStandard">Schraubentyp (z. B. EN ISO ...)</param>
		/// <param name="boltName">Schraubenname (z. B. M20)</param>
		/// <param name="boltClass">Schraubenklasse (z. B. 10.9 oder 8.8)</param>
		public BoltPattern(int id, string name, EBoltPatternType patternType, bool isSimpleHoriSymm, 
			string boltStandard = "", string boltName = "M20", string boltClass = "") {
			ID = new IntContainer(id);
			this.Name = new StringContainer(name);
			this.BoltType = new EnumContainer<EBoltType>(RALDATIA.Database.BoltSet.EBoltType.Shear);
			this.BoltStandard = new StringContainer(boltStandard);
			
			this.BoltName = new StringContainer(boltName);
			this.BoltClass = new StringContainer(boltClass);
			
			this.Type = new EnumContainer<EBoltPatternType>(patternType);

			// Dimensions

			NCols = new IntContainer(2, 2, 10);
			P2 = new DoubleContainer(BoltPattern_Default_P2, 0.05, 0.3);
			
			IsSimpleHoriSymm = new BoolContainer(isSimpleHoriSymm);
			E2 = new DoubleContainer(BoltPattern_Default_HoriEdgeDist, 0.03, 0.3);

			// NRows multiplies Pitches, hence NRows should be set first.

			NRows = new IntContainer(1, 1, 10);

			this.BoltRows = new ListContainer<BoltRow>(new List<BoltRow>());			

			PitchesZ = new ListContainer<BoltPitch>(new List<BoltPitch>());
			// PitchesZ is filled from NRows, which is why NRows has to be set before this call.
			InitBoltRows();

			P1 = new DoubleContainer(BoltPattern_Default_P1, 0.05, 0.3);
            P2Inner = new DoubleContainer(BoltPattern_Default_P2Inner, BoltPattern_Pitch_Min, 2.2);
            P2Outer = new DoubleContainer(BoltPattern_Default_HoriEdgeDist, BoltPattern_Pitch_Min, 2.2);

			PitchesY = new ListContainer<BoltPitch>(new List<BoltPitch>());
			// NCols starts at 2 just above, so this branch always runs when the constructor builds
			// the pattern.
			if (NCols.Value == 2) {
				PitchesY.Value.Add(new BoltPitch(P2Inner.Value));
			} else if (NCols.Value == 4) {
				PitchesY.Value.Add(new BoltPitch(P2Outer.Value));
				PitchesY.Value.Add(new BoltPitch(P2Inner.Value));
				PitchesY.Value.Add(new BoltPitch(P2Outer.Value));
			} else {
				throw new InvalidOperationException();
			}

			#region init variable for serialization compatibility

			// These members are always set, even when they match the defaults, so that a newly
			// built pattern has the same fields as one that has been loaded.
			IsShearPlaneInThread = new BoolContainer(false);
			IsExposed = new BoolContainer(false);
			IsPreStressed = new BoolContainer(false);

			if (BoltType.Value == EBoltType.Tension) {
				IsWasherUnderHead = new BoolContainer(false);
				IsWasherUnderNut = new BoolContainer(false);
				AlignZ = new EnumContainer<EAlign>(EAlign.Center);
				// An empty standard or class is filled in with the default for the bolt type.
				// BoltType is set to Shear above, so the shear defaults apply.
				if (String.IsNullOrEmpty(BoltStandard.Value)) {
					BoltStandard.Value = BoltPattern_Default_BoltStandard_Tension;
				}
				if (String.IsNullOrEmpty(BoltClass.Value)) {
					BoltClass.Value = BoltPattern_Default_BoltClass_Tension;
				}
			} else {
				IsWasherUnderHead = new BoolContainer(false);
				IsWasherUnderNut = new BoolContainer(false);
				AlignZ = new EnumContainer<EAlign>(EAlign.Center);
				if (String.IsNullOrEmpty(BoltStandard.Value)) {
					BoltStandard.Value = BoltPattern_Default_BoltStandard_Shear;
				}
				if (String.IsNullOrEmpty(BoltClass.Value)) {
					BoltClass.Value = BoltPattern_Default_BoltClass_Shear;
				}
			}

			VertOffsetData = new DoubleContainer(0, BoltPattern_VertOffset_Min, BoltPattern_VertOffset_Max);
			VertOffsetDir = new EnumContainer<EOffsetDirection>(EOffsetDirection.Auto);

			#endregion
		}
												
		#region Properties

		/// <summary>
		/// Bolt pattern ID.
		/// </summary>
		[DataMember]
		public IntContainer ID { get; private set; }

		/// <summary>
		/// Gets the name.
		/// </summary>
		[DataMember]
		public StringContainer Name { get; private set; }

		/// <summary>
		/// Gets the bolt type.
		/// </summary>
		[DataMember]
		public EnumContainer<EBoltType> BoltType { get; private set; }

		/// <summary>
		/// Gets the bolt standard (e. g. EN ISO).
		/// </summary>
		[DataMember]
		public StringContainer BoltStandard { get; private set; }

		/// <summary>
		/// Gets the bolt name (e. g. M20).
		/// </summary>
		[DataMember]
		public StringContainer BoltName { get; private set; }

		/// <summary>
		/// Gets the bolt class (e. g. 8.8 or 10.9).
		/// </summary>
		[DataMember]
		public StringContainer BoltClass { get; private set; }

		/// <summary>
		/// gets/sets if shear plane is in bolt thread
		/// </summary>
		/// <value><c>true</c> if this instance is shear plane in thread; otherwise, <c>false</c>.</value>
		[DataMember]
		public BoolContainer IsShearPlaneInThread { get; private set; }

		/// <summary>
		/// Gets / Sets if the holes are exposed to weather.
		/// </summary>
		[DataMember]
		public BoolContainer IsExposed { get; private set; }

		/// <summary>
		/// Gets / Sets if the bolts are preStressed (TURC).
		/// </summary>
		[DataMember]
		public BoolContainer IsPreStressed { get; private set; }

		/// <summary>
		/// Gets / Sets if the bolt head is washered (for TURC 2019).
		/// </summary>
		[DataMember]
		public BoolContainer IsWasherUnderHead { get; private set; }

		/// <summary>
		/// Gets / Sets if the nut is washered (for TURC 2019).
		/// </summary>
		[DataMember]
		public BoolContainer IsWasherUnderNut { get; private set; }

		/// <summary>
		/// Anzahl der Unterlegscheiben
		/// </summary>
		public int NWasher { get { return (IsWasherUnderHead.Value ? 2 : 0) + (IsWasherUnderNut.Value ? 2 : 0); } }

		/// <summary>
		/// Gets/sets align (top, middle, bottom) for the pattern in Z-Direction
		/// </summary>
		[DataMember]
		public EnumContainer<EAlign> AlignZ { get; private set; }

		/// <summary>
		/// Gets/sets the current vertical offset mode.
		/// </summary>
		[DataMember]
		public EnumContainer<EOffsetDirection> VertOffsetDir { get; private set; }

		/// <summary>
		/// Gets/sets the vertical offset in % of beam height.
		/// </summary>
		[DataMember]
		public DoubleContainer VertOffsetData { get; private set; }

		/// <summary>
		/// Gets the vertical offset factor.
		/// </summary>
		public double VertOffset => VertOffsetFactor();

		/// <summary>
		/// Gets/sets the bolt pattern type.
		/// </summary>
		[DataMember]
		public EnumContainer<EBoltPatternType> Type { get; private set; }

		/// <summary>
		/// Number of columns of bolts
		/// </summary>
		[DataMember]
		public IntContainer NCols { get; set; }

		/// <summary>
		/// Die Querteilung der Schrauben (horizontal)
		/// </summary>
		[DataMember]
		public DoubleContainer P2 { get; private set; }

		/// <summary>
		/// einfache 2-achsige Symmetrie (global) der Lochanordnung
		/// </summary>
		[DataMember]
		public BoolContainer IsSimpleHoriSymm { get; private set; }

		/// <summary>
		/// vertikale 2-achsige Symmetrie (global) der Lochanordnung
		/// </summary>
		[DataMember]
		[Obsolete("Member replaced by 'IsSimpleHoriSymm', 08.04.22/jdo")]
		public BoolContainer IsHoriSymm { get; private set; }

		/// <summary>
		/// Querabstand von den HEB-Flanschen zum erste äussere Loch
		/// </summary>
		[DataMember]
		public DoubleContainer E2 { get; private set; }

		/// <summary>
		/// Querabstand von den HEB-Flanschen zum erste äussere Loch
		/// </summary>
		[DataMember]
		[Obsolete("Member replaced by 'E2', 08.04.22/jdo")]
		public DoubleContainer HoriEdgeDist { get; private set; }

		/// <summary>
		/// Anzahl der Schraubenreihen
		/// </summary>
		[DataMember]
		public IntContainer NRows { get; set; }

		/// <summary>
		/// horizontaler Schraubenabstand
		/// </summary>
		[DataMember]
		public DoubleContainer P1 { get; private set; }

		/// <summary>
		/// vertikaler Schraubenabstand (über die Trägerhöhe verteilt)
		/// </summary>
		[DataMember]
		public ListContainer<BoltPitch> PitchesZ { get; private set; }
		
		/// <summary>
		/// Gets the bolt rows.
		/// </summary>
		[DataMember]
		public ListContainer<BoltRow> BoltRows { get; private set; }

		/// <summary>
		/// Gets the rows.
		/// </summary>
		[DataMember]
		[Obsolete("Member replaced by 'BoltRows', 23.03.22/jdo")]
		public ListContainer<BoltRow> Rows { get; private set; }

		/// <summary>
		/// Gets the height.
		/// </summary>
		public double Height => GetHeight();

		/// <summary>
		/// Gets the pz.
		/// </summary>
		public double[] Pz => GetPz();

		/// <summary>
		/// Gets the n2s.
		/// </summary>
		public int[] N2s => GetN2s();

		/// <summary>
		/// Lochabstand vertikal zwischen Schraubenreihen im Innern
		/// </summary>
		[DataMember]
		public DoubleContainer P2Inner { get; private set; }

		/// <summary>
		/// Querabstand von den Platten-Rändern zum erste äussere Loch
		/// </summary>
		[DataMember]
		public DoubleContainer P2Outer { get; private set; }

		/// <summary>
		/// Gets the pitches y.
		/// </summary>
		[DataMember]
		public ListContainer<BoltPitch> PitchesY { get; private set; }

		/// <summary>
		/// Gets the width.
		/// </summary>
		public double Width => GetWidth();

		/// <summary>
		/// Gets the py.
		/// </summary>
		public double[] Py => GetPy();

		/// <summary>
		/// Gets the caption of this instance.
		/// </summary>
		public string Caption => String.Format("{0}x{1}", ID.Value, BoltName.Value);

		#endregion

		#region (De)Serialization

		/// <summary>
		/// Upgrades data saved before AlignZ, IsSimpleHoriSymm, E2 and BoltRows existed, filling
		/// each missing member from its older counterpart or a default.
		/// </summary>
		[OnDeserialized]
		void OnDeserialized(StreamingContext context) {
			if (AlignZ == null) AlignZ = new EnumContainer<EAlign>(EAlign.Center);
			if (IsSimpleHoriSymm == null) IsSimpleHoriSymm = new BoolContainer(IsHoriSymm.Value);
			if (E2 == null) E2 = new DoubleContainer(HoriEdgeDist.Value, "");
			// An older Rows list with more than one entry is taken over as is; otherwise one row
			// per NRows is built, each holding NCols bolts.
			if (BoltRows == null) {
				BoltRows = new ListContainer<BoltRow>();

				if (Rows.Value.Count > 1) {
					foreach (var row in Rows.Value) {
						BoltRows.Value.Add(row);
					}
				} else {
					for (int i = 0; i < NRows; i++) {
						BoltRows.Value.Add(new BoltRow(NCols));
					}
				}
			}

			// Limits are reset after every load, so saved data always gets the current ranges
			// rather than the ones stored with it. Pitches get 0.01 to 1.0, rows 1 to 20, columns
			// 2 to 10.
			VertOffsetData.MinValue = BoltPattern_VertOffset_Min;
			VertOffsetData.MaxValue = BoltPattern_VertOffset_Max;
			NRows.MinValue = BoltPattern_NRow_Min;
			NRows.MaxValue = BoltPattern_NRow_Max;
			P1.MinValue = BoltPattern_Pitch_Min;
			P1.MaxValue = BoltPattern_Pitch_Max;
			NCols.MinValue = 2;
			NCols.MaxValue = 10;
			P2.MinValue = BoltPattern_Pitch_Min;
			P2.MaxValue = BoltPattern_Pitch_Max;
			E2.MinValue = BoltPattern_Pitch_Min;
			E2.MaxValue = BoltPattern_Pitch_Max;
			P2Inner.MinValue = BoltPattern_Pitch_Min;
			P2Inner.MaxValue = BoltPattern_Pitch_Max;
			P2Outer.MinValue = BoltPattern_Pitch_Min;
			P2Outer.MaxValue = BoltPattern_Pitch_Max;
		}

        #endregion

        public override string ToString() {
			return "BoltPattern";
		}
		
		/// <summary>
		/// Clone (copy) a bolt pattern from the database.
		/// </summary>
		/// <param name="id">ID of the bolt pattern for the copy.</param>
		/// <returns>Return a clone of this instance.</returns>
		public BoltPattern Clone(int id)
		{
			BoltPattern clone;
			// The copy is made by a serialize and deserialize round trip, so it runs
			// OnDeserialized and gets the current limits. Only the ID is changed afterwards.
			using (MemoryStream stream = new MemoryStream(SerializationHelper.Serialize(this)))
			{
				clone = SerializationHelper.Deserialize<BoltPattern>(stream);
				clone.ID.Value = id;
			}
			return clone;
		}

		/// <summary>
		/// Initialize the BoltRows as uniformly distributed rows over the beam height in z-direction
		/// </summary>
		public void InitBoltRows()
		{
			List<int> nCols = new List<int>();
			for(int index = 0; index < NRows.Value; index++) {
				nCols.Add(NCols.Value);
			}
			
			InitBoltRows(nCols);
		}

		/// <summary>
		/// Initialize the BoltRows as uniformly distributed rows over the beam height in z-direction
		/// </summary>
		public void InitBoltRows(List<int> nCols, List<double> pitchesZ = null)
		{
			// BoltRows and PitchesZ are rebuilt together so that there is always one fewer pitch
			// than there are rows.
			BoltRows.Clear();
			foreach (var n2 in nCols)
			{
				BoltRows.Value.Add(new BoltRow(n2));
			}

			PitchesZ.Clear();
			for (int index = 0; index < nCols.Count - 1; index++) {
				if (pitchesZ != null && pitchesZ.Count > index) {
					PitchesZ.Value.Add(new BoltPitch(pitchesZ[index]));
				}
				else {
					PitchesZ.Value.Add(new BoltPitch(BoltPattern_Default_P1));
				}
			}
		}

		/// <summary>
		/// Calculates the z align.
		/// </summary>
		/// <param name="plateHeight">Height of the plate.</param>
		/// <returns></returns>
		private double CalcZAlign(double plateHeight)
		{
			// This returns the z of the first row measured from the plate top. Top starts at 0;
			// Center centres the group height in the plate; Bottom puts the group's end at the
			// plate height. The offset is then subtracted from each.
			switch (AlignZ.Value)
			{
				case EAlign.Top:
					return -this.VertOffset;

				case EAlign.Center:
					// For example, a plate of 0.5 with a height of 0.24 and no offset gives (0.5 -
					// 0.24) / 2 = 0.13.
					return ((plateHeight - this.Height) / 2.0) - this.VertOffset;

				case EAlign.Bottom:
					return plateHeight - this.Height - this.VertOffset;

				default:
					return 0;
			}
		}
		
		/// <summary>
		/// Gets the vertical offset factor value.
		/// </summary>
		/// <returns></returns>
		private double VertOffsetFactor() {
			switch (VertOffsetDir.Value) {
				case EOffsetDirection.Up:
					return VertOffsetData.Value;
				case EOffsetDirection.Down:
					return -VertOffsetData.Value;
				// In Auto mode the offset's sign flips for Top alignment only, so that alignment
				// takes the opposite sign of the others.
				case EOffsetDirection.Auto:
					if (AlignZ.Value != EAlign.Top)
					{
						return VertOffsetData.Value;
					}
					else
					{
						return -VertOffsetData.Value;
					}
				default:
					return 0;
			}
		}

        /// <summary>
        /// Returns a vector of z-rim distances of the boltrows
        /// </summary>
        /// <returns></returns>
        private double[] GetPz() {
            if (NRows.Value < 1)
            {
	            return new double[0];
            }

            // NRows rows give NRows - 1 gaps, so one row gives an empty array.
            double[] pz = new double[NRows.Value - 1];
			
			// Cast value 0 selects the regular grid, where every vertical pitch is P1. Any other
			// bolt type reads the individual PitchesZ entries, which needs at least NRows - 1 of
			// them.
			if ((int)BoltType.Value == 0)
			{
				for(var i = 0; i < NRows.Value - 1; i++)
				{
					pz[i] = P1.Value; 
				}				
			}
			else
			{
				for(var i = 0; i < NRows.Value - 1; i++)
				{
					pz[i] = PitchesZ.Value[i].Pitch.Value;
                }
            }

            return pz;
        }

		/// <summary>
		/// Positions of the bolt rows from the first row (at 0), each the sum of the pitches above
		/// it (Pz), multiplied by unitRate.
		/// </summary>
		public double[] GetRowPositions(double unitRate) {
			double[] pz = Pz;
			double[] positions = new double[Math.Max(NRows.Value, 0)];
			for (int i = 1; i < positions.Length; i++) {
				positions[i] = positions[i - 1] + pz[i - 1] * unitRate;
			}
			return positions;
		}

		/// <summary>
		/// True when the edit control selected is the item, or, with includePattern, this pattern.
		/// </summary>
		public bool IsSelected(object selectedEditControl, object item, bool includePattern) {
			return selectedEditControl != null && (selectedEditControl == item || includePattern && selectedEditControl == this);
		}

		/// <summary>
		/// Returns a vector of the number of Bolts in each row of the bolt pattern
		/// </summary>
		/// <returns>Number of bolts per row.</returns>
		private int[] GetN2s() {
            if (NRows.Value < 1)
            {
                // This returns one element holding zero, not an empty array, unlike GetPz and
                // GetPy.
                return new int[1];
            }

            int[] n2s = new int[NRows.Value];
			
			// In the regular grid every row has NCols bolts. Otherwise each row's own Column value
			// is used, which needs at least NRows entries in BoltRows.
			if ((int)BoltType.Value == 0)
			{
				for(var i = 0; i < NRows.Value; i++)
				{
					n2s[i] = NCols.Value;
				}				
			}
			else
			{
				for(var i = 0; i < NRows.Value; i++)
				{
					n2s[i] = BoltRows.Value[i].NCol.Value;
				}
			}

			return n2s;
		}

		/// <summary>
		/// Set the values for the n2s property.
		/// </summary>
        /// <param name="values">List with new values.</param>
		public void SetN2s(List<int> values) {
			BoltRows.Clear();

			foreach (var value in values)
			{
				BoltRows.Add(new BoltRow(value));
			}
		}

        /// <summary>
		/// Set the values for the Py property.
		/// </summary>
        /// <param name="values">List with new values.</param>
		public void SetPy(List<double> values) {
			// Pitches are replaced, not merged; GetPy and GetWidth read the first NCols - 1
			// entries in regular mode, so the list needs at least that many.
			PitchesY.Clear();

			foreach (var value in values)
			{
				PitchesY.Add(new BoltPitch(value));
			}
		}

		/// <summary>
		/// Die Höhe der Schraubengruppe
		/// </summary>
        private double GetHeight() {
			// Regular grid height is the pitch times the gaps. For example, P1 = 0.08 with 4 rows
			// gives 0.08 * 3 = 0.24.
			if ((int)BoltType.Value == 0)
			{
				return P1.Value * (NRows.Value - 1);
			}
			else
			{
				double height = 0;
				for (var i = 0; i < NRows.Value - 1; i++)
				{
					height += PitchesZ.Value[i].Pitch.Value;
				}
				return height;
			}
		}
		
		/// <summary>
		/// Die Breite der Schraubengruppe
		/// </summary>
        private double GetWidth() {
			if ((int)BoltType.Value == 0)
			{
				// Regular grid width works the same way. For example, P2 = 0.06 with 2 columns
				// gives 0.06.
				return P2.Value * (NCols.Value - 1);
			}
			else {
				double width = 0;
				for (var i = 0; i < NCols.Value - 1; i++) {
					width += PitchesY.Value[i].Pitch.Value;
				}

				return width;
			}
		}

		/// <summary>
		/// Returns a vector of y-rim distances of the boltrows
		/// </summary>
		/// <returns></returns>
		private double[] GetPy() {
			if (NCols.Value < 1)
			{
				return new double[0];
			}

			// ---- Compute ---- 

			double[] py = new double[NCols.Value - 1];

			if ((int)BoltType.Value == 0)
			{
				for(var i = 0; i < NCols.Value - 1; i++)
					py[i] = P2.Value;
			}
			else
			{
				for(var i = 0; i < NCols.Value - 1; i++)
					py[i] = PitchesY.Value[i].Pitch.Value;
			}

			return py;
		}
		
		/// <summary>
		/// Gets the z values depending on plate height.
		/// </summary>
		/// <param name="plateHeight">Height of the plate.</param>
		/// <returns>Array with z-values.</returns>
		public double[] GetZValues(double plateHeight) {
			if (NRows.Value < 1)
			{
				return new double[0];
			}
			
			// ---- Compute ---- 

			double[] values = new double[NRows.Value];
			// The first row sits at the aligned start. Each next row adds one Pz gap, so NRows - 1
			// gaps fill exactly the remaining NRows - 1 slots.
			var y = values[0] = CalcZAlign(plateHeight);

			int i = 0;
			// With a start of 0.1 and gaps of 0.08, 0.08, the rows end up at 0.1, 0.18 and 0.26.
			foreach (var z in Pz)
			{
				i++;
				y += z;
				values[i] = y;
			}

			return values;
		}


    }
}
