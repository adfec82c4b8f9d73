/*
 * Header plate connection built on BoltedPlate, starting as a 150 × 180 × 15 mm plate with a
 * simple bolt pattern. It also holds a weld throat thickness of 6 mm by default, bounded by the
 * plate throat limits. The constructor adds a minimum-height rule that depends on throat, bolt
 * rows, P1 and P2. It is classed as nominally pinned.
 */
using RALDATIA.ModelBase;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class HeaderPlate : BoltedPlate
    {
        /// <summary>
        /// Defaults in metres, handed to the BoltedPlate constructor.
        /// </summary>
        public const Double Default_Height = 0.150; // [m]
        public const Double Default_Width = 0.180; // [m]
        public const Double Default_Thickness = 0.015; // [m]
        public const Double Default_ThroatThickness = 0.006; // [m]

        public const Double BoltPattern_Default_P2 = 0.100; // [m]

        public HeaderPlate(Int32 id, String name, String steelGrade) : base(id, name, 
                                                                                       Default_Height,
                                                                                       Default_Width,
                                                                                       Default_Thickness,
                                                                                       steelGrade,
                                                                                       EBoltPatternType.Simple,
                                                                                       false)
        {
            // Members

            this.ThroatThickness = new DoubleContainer(Default_ThroatThickness, Plate_ThroatThickness_Min, Plate_ThroatThickness_Max, "mm");

            // Validation setup

            this.UserHeight.ValidateBy(() => this.UserHeight.Value >= Math.Max((this.ThroatThickness.Value + (this.BoltPattern.NRows.Value - 1) * this.BoltPattern.P1) * Math.Sqrt(2), BoltPattern.P1 + BoltPattern.P2 + 2 * this.ThroatThickness.Value + 0.01), "Height", "Header plate is too short!");
            // Repeats the rule above under a second key. Height must reach the larger of (throat +
            // (rows − 1)·P1)·√2 and P1 + P2 + 2·throat + 10 mm. For example, with throat 0.006, 2
            // rows, P1 0.060 and P2 0.040, the first gives about 0.093 and the second 0.122, so
            // the height must be at least 0.122 m.
            this.UserHeight.ValidateBy(() => this.UserHeight.Value >= Math.Max((this.ThroatThickness.Value + (this.BoltPattern.NRows.Value - 1) * this.BoltPattern.P1) * Math.Sqrt(2), BoltPattern.P1 + BoltPattern.P2 + 2 * this.ThroatThickness.Value + 0.01), "HeaderPlateHeight", "Header plate is too short!");
        }

        public override EConnectionCategory Category => EConnectionCategory.NominallyPinned;
        
        #region Properties

        [DataMember()]
        public DoubleContainer ThroatThickness { get; private set; }

        #endregion // Properties


        #region Methods

        /// <summary>
        /// Data saved without ThroatThickness gets the default one; the limits are then reapplied.
        /// </summary>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            // A container built here already has the bounds, so the two assignments below matter
            // mainly for a loaded one.
            if (this.ThroatThickness == null)
                this.ThroatThickness = new DoubleContainer(Default_ThroatThickness, Plate_ThroatThickness_Min, Plate_ThroatThickness_Max, "mm");
            this.ThroatThickness.MinValue = Plate_ThroatThickness_Min;
            this.ThroatThickness.MaxValue = Plate_ThroatThickness_Max;
        }

        /// <summary>
        /// Returns a fixed one-letter code, not the instance name.
        /// </summary>
        public override String ToString() => "B";

        public override Connection Clone(Int32 id) => this.Clone<HeaderPlate>(id);
        #endregion // Methods
    }
}
