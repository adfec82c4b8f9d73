/*
 * Web cleats, a BoltedCleat with vertical alignment, an offset direction, an offset size, a gap
 * and a flag for which leg meets the supporting member. OffsetZ, the signed vertical offset, is
 * worked out on each read by GetOffsetZ from direction, alignment and OffsetBaseZ. The constructor
 * adds a cleat length rule that uses OffsetZ and the height of the looked-up section. On loading,
 * this class sets the offset and gap bounds again, and BoltedCleat's own handler covers Length.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class WebCleats : BoltedCleat
    {
        #region Fields: Constants

        public const Double Default_Length = 0.150; // [m]
        /// <summary>
        /// This text must match a section Size in the database for the Section lookup to find it.
        /// </summary>
        public const String Default_SectionSize = "100 x 100 x 6";

        public const Double Default_Gap = 0.010; // [m]

        public const Double Cleat_VertOffset_Min = -1.000; // [m]
        public const Double Cleat_VertOffset_Max = +1.000; // [m]

        public const Double Gap_Min = 0.000; // [m]
        public const Double Gap_Max = 0.500; // [m]

        #endregion // Fields: Constants

        public WebCleats(Int32 id, String name, Double length = Default_Length, String sectionSize = Default_SectionSize, String steelGrade = "") : base(id, name, length, sectionSize, steelGrade)
        {
            // Members

            this.AlignZ = new EnumContainer<EAlign>(EAlign.Top);

            this.VertOffsetDir = new EnumContainer<EOffsetDirection>(EOffsetDirection.Auto);

            // Starts at the same 10 mm as the gap default; GetOffsetZ decides its sign.
            this.OffsetBaseZ = new DoubleContainer(Default_Gap, Cleat_VertOffset_Min, Cleat_VertOffset_Max, "mm");

            this.Gap = new DoubleContainer(Default_Gap, Gap_Min, Gap_Max, "mm");

            // The length rule after this passes when Length plus both patterns' P1 + P2 is at most
            // OffsetZ plus section height × 1e-3 (millimetres to metres). For example, length
            // 0.150 with each row summing 0.030 gives 0.210, which passes against offset 0.010 and
            // a 220 mm section (0.230).
            this.IsLongLegToSupportingMember = new BoolContainer(false);

            // Length Validation Setup

            this.Length.ValidateBy(() => this.Length.Value + (this.BoltPattern1.P1 + this.BoltPattern1.P2) +
                                                             (this.BoltPattern2.P1 + this.BoltPattern2.P2) <= 
                                         this.OffsetZ + Section.Height * 1e-3,
                                   "CleatLength", "Cleat length is too small!");
        }

        public override EConnectionCategory Category => EConnectionCategory.NominallyPinned;

        #region Properties

        [DataMember()]
        public EnumContainer<EAlign> AlignZ { get; private set; }
        [DataMember()]
        public EnumContainer<EOffsetDirection> VertOffsetDir { get; private set; }

        [DataMember()]
        public DoubleContainer OffsetBaseZ { get; private set; }
        /// <summary>
        /// Not serialized; it is worked out again on every read.
        /// </summary>
        public Double OffsetZ => GetOffsetZ();

        [DataMember()]
        public DoubleContainer Gap { get; private set; }

        [DataMember()]
        public BoolContainer IsLongLegToSupportingMember { get; private set; }

        #endregion // Properties


        #region Methods

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            this.OffsetBaseZ.MinValue = Cleat_VertOffset_Min;
            this.OffsetBaseZ.MaxValue = Cleat_VertOffset_Max;

            this.Gap.MinValue = Gap_Min;
            this.Gap.MaxValue = Gap_Max;
        }

        public override String ToString() => "E";

        public override Connection Clone(Int32 id) => this.Clone<WebCleats>(id);

        #endregion // Methods


        #region Auxiliary methods

        /// <summary>
        /// Up keeps the stored value and Down negates it. Auto, or any other value, negates it for
        /// Top or Bottom alignment and keeps it otherwise. For example, 0.010 with Auto and Top
        /// gives −0.010.
        /// </summary>
        private Double GetOffsetZ()
        {
            switch (VertOffsetDir.Value)
            {
                case EOffsetDirection.Up:

                    return OffsetBaseZ.Value;

                case EOffsetDirection.Down:

                    return -OffsetBaseZ.Value;

                case EOffsetDirection.Auto:
                default:

                    if (AlignZ.Value == EAlign.Top || AlignZ.Value == EAlign.Bottom)
                        return -OffsetBaseZ.Value;
                    else
                        return OffsetBaseZ.Value;
            }
        }

        #endregion // Auxiliary methods
    }
}
