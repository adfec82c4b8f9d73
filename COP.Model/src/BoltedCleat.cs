/*
 * Models a cleat connection whose angle section is picked by size from the application database.
 * Length, section size, steel grade and two rows of bolt patterns are stored as serialized
 * members, with length kept in metres between 10 mm and 1 m. The section, its series text and the
 * short grade code are worked out again on each read rather than stored. After loading, the length
 * bounds are set again from the constants.
 */
using RALDATIA.ModelBase;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Lets a WebCleats instance held where a BoltedCleat is declared be serialized and read back.
    /// </summary>
    [DataContract]
    [KnownType(typeof(WebCleats))]
    public class BoltedCleat : Connection
    {
        /// <summary>
        /// Bounds in metres, used both by the constructor and when loading.
        /// </summary>
        public const Double Profile_Length_Min = 0.010; // [m]
        public const Double Profile_Length_Max = 1.000; // [m]

        public BoltedCleat(Int32 id, String name, Double length, String sectionSize, String steelGrade) : base(id, name)
        {
            // Members

            this.Length = new DoubleContainer(length, Profile_Length_Min, Profile_Length_Max, "mm");

            this.SectionSize = new StringContainer(sectionSize);

            this.SteelGrade = new StringContainer(steelGrade);

            // Both rows start as simple patterns; only the row differs.
            this.BoltPattern1 = new BoltPattern((int)ECleatRow.R1, "", EBoltPatternType.Simple, false);
            this.BoltPattern2 = new BoltPattern((int)ECleatRow.R2, "", EBoltPatternType.Simple, false);
        }

        #region Properties

        [DataMember()]
        public DoubleContainer Length { get; private set; }
        /// <summary>
        /// Fixed text that is not serialized and is the same for every instance.
        /// </summary>
        public String SectionSeries => "Universal Beams";

        [DataMember()]
        public StringContainer SectionSize { get; private set; }

        [DataMember()]
        public StringContainer SteelGrade { get; private set; }

        /// <summary>The cleat's angle section from the database, found by its size (SectionSeries names a beam series, no angle's); null if it holds none.</summary>
        public RALDATIA.Database.LSection Section => ApplicationData.Instance.Database.Sections.Value.OfType<RALDATIA.Database.LSection>().FirstOrDefault(s => s.Size.Value == SectionSize.Value);

        /// <summary>
        /// Strips spaces and keeps the first four characters; for example "S 355 JR" gives "S355JR"
        /// and then "S355". It needs at least four non-space characters, or Substring throws.
        /// </summary>
        public String EC3SteelGrade => SteelGrade.Value.Replace(" ", "").Substring(0, 4);

        [DataMember()]
        public BoltPattern BoltPattern1 { get; private set; }

        [DataMember()]
        public BoltPattern BoltPattern2 { get; private set; }

        #endregion // Properties


        #region Methods

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // The limits come from the constants, not from the saved data, so loaded lengths are
            // checked against the current range.
            this.Length.MinValue = Profile_Length_Min;
            this.Length.MaxValue = Profile_Length_Max;
        }

        /// <summary>
        /// Returns a fixed type name, not the name passed to the constructor.
        /// </summary>
        public override String ToString() => "BoltedCleat";

        public override Connection Clone(Int32 id) => this.Clone<BoltedCleat>(id);

        #endregion // Methods
    }
}
