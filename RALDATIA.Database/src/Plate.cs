/*
 * Pairs a plate section with a steel grade to make a database item. The item's name is built from
 * both, the steel display name is split into a grade and a subgrade, and yield and ultimate
 * strength are chosen by plate thickness. PlateSection supplies that thickness through max_t,
 * which the Plate strength getters read on every call, so a Plate needs a non-null section and
 * steel. PlateSection reports fixed unit values for its other geometric properties.
 */
using RALDATIA.ModelBase;
using System;

namespace RALDATIA.Database
{
    public class Plate : DbItem
    {

        /// <summary>
        /// The name is the section and steel names joined by a space; the display name does the
        /// same but removes every ';' from the steel display name. Both are read before the body
        /// runs, so a null section or steel throws here.
        /// </summary>
        public Plate(PlateSection section, SteelGrade steel)
            : base(
                string.Format("{0} {1}", section.Name.Value, steel.Name.Value),
                string.Format("{0} {1}", section.DisplayName.Value, steel.DisplayName.Value.Replace(";", "")),
                EDatabaseSource.SPECIAL_INPUT)
        {
            Section = section;
            Steel = steel;
            // Splits the steel display name on the (char)5 separator: the first piece becomes the
            // grade, the second (if present) the subgrade token, and any further pieces are
            // ignored.
            string[] values = steel.DisplayName.Value.Split(( (char)5 ).ToString().ToCharArray());
            if (values.Length >= 1)
            {
                // For example, "X" + (char)5 + "J2" gives SteelGrade "SteelGrade: X", and the J2
                // branch below sets SubGrade.
                SteelGrade = "SteelGrade: " + values[0];
                // A key with no (char)5 separator has no subgrade text and maps to NONE.
                string subGradeString = values.Length > 1 ? values[1] : "";
                // Tokens are compared case-insensitively, so "jr" also maps to JR; any other
                // token, including the empty one, falls through to ndef.
                if (subGradeString.Equals("JR", StringComparison.InvariantCultureIgnoreCase))
                {
                    SubGrade = ESubGrade.JR;
                }
                else if (subGradeString.Equals("J0", StringComparison.InvariantCultureIgnoreCase))
                {
                    SubGrade = ESubGrade.J0;
                }
                else if (subGradeString.Equals("J2", StringComparison.InvariantCultureIgnoreCase))
                {
                    SubGrade = ESubGrade.J2;
                }
                else
                {
                    SubGrade = ESubGrade.ndef;
                }

            }
        }



        private PlateSection plateSection;
        /// <summary>
        /// The setter is private, so the section is fixed once the constructor assigns it.
        /// </summary>
        public PlateSection Section { get { return plateSection; } private set { plateSection = value; } }

        public readonly SteelGrade Steel;
        /// <summary>
        /// Returns DataContainer&lt;string&gt;.Null instead of throwing when no steel is set.
        /// </summary>
        public string SteelID { get { return Steel == null ? DataContainer<string>.Null : Steel.Name.Value; } }

        public readonly string SteelGrade;
        public readonly ESubGrade SubGrade;
        public string Grade_SubGrade
        {
            // Concatenates without spaces, e.g. "SteelGrade: X" with J2 gives "SteelGrade:
            // XSubGradeJ2".
            get { return SteelGrade + "SubGrade" + SubGrade.ToString(); }
        }

        public double fy
        {
            get
            {

                // Plates up to 40 thick read fy_40; anything thicker throws ModelError, so callers
                // must keep max_t within 40 to read fy.
                if (Section.max_t <= 16)
                {
                    return Steel.fy_40;

                }
                else if (Section.max_t <= 40)
                {
                    return Steel.fy_40;
                }


                throw new ModelError("WrongSteelThickness");


            }
        }
        public double fu
        {
            get
            {
                // Chooses fu by thickness band: max_t 30 gives fu_40, 50 gives fu_80, and 90
                // throws ModelError.
                if (Section.max_t <= 40)
                {
                    return Steel.fu_40;
                }
                else if (Section.max_t <= 80)
                {
                    return Steel.fu_80;
                }


                throw new ModelError("WrongSteelThickness");


            }
        }

        public override string ToString()
        {
            // Appends the display name and the section thickness, separated by an underscore.
            return string.Format("Plate001{0}_{1}", DisplayName.Value, Section.Thickness.Value);
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class PlateSection : CrossSection
    {
        /// <summary>
        /// Passes an empty second name and a fixed series label; the size label embeds t, so t 10
        /// gives "PlateName010". The finishing type is always HotFinished.
        /// </summary>
        public PlateSection(string name, string displayName,  double t, string availMaterials
             , EDatabaseSource dbSource )
            : base(name, "", displayName
                , "PlateSection0", string.Format("PlateName0{0}", t)
                , EFinishingType.HotFinished, availMaterials, dbSource)
        {
            Thickness = new DoubleContainer(t, "");
        }


        private DoubleContainer thickness;
        /// <summary>
        /// Serialized under the short member name "t".
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "t", Order = 1)]
        public DoubleContainer Thickness { get { return thickness; } private set { thickness = value; } }





        public override double Area
        {
            get
            {
                // Relies on DoubleContainer converting to double; with Width fixed at 1.0 the area
                // equals the thickness, e.g. t 0.02 gives 0.02.
                return 1.0 * Thickness;
            }
        }
        /// <summary>
        /// The thickness itself is the largest thickness, and it drives Plate.fy and Plate.fu.
        /// </summary>
        public override double max_t { get { return Thickness.Value; } }



        public override ESectionType SectionType { get { return ESectionType.Plate; } }
        /// <summary>
        /// These properties return the constant 1.0 and are not computed from the thickness.
        /// </summary>
        public override double Height { get { return 1.0; } }
        public override double Width { get { return 1.0; } }
        public override double MomentOfInertiaY { get { return 1.0; } }
        public override double MomentOfInertiaZ { get { return 1.0; } }
        public override double ElasticSectionModulusY { get { return 1.0; } }
        public override double ElasticSectionModulusZ { get { return 1.0; } }
        public override double PlasticSectionModulusY { get { return 1.0; } }
        public override double PlasticSectionModulusZ { get { return 1.0; } }
        public override double TorsionalInertia { get { return 1.0; } }

        [System.Runtime.Serialization.OnDeserialized]

        private void OnDeserialized(
            System.Runtime.Serialization.StreamingContext context)
        {
        }


    }
}
