/*
 * Base for database items that join a cross-section with a steel grade. The name is built from
 * both, and the steel display name is split into a grade and an optional trailing subgrade. The
 * strength getters pick the steel's 40 or 80 values from the section's largest thickness and raise
 * ModelError beyond those limits. ToString packs scaled section dimensions and steel strengths
 * into one string.
 */
using RALDATIA.ModelBase;
using System;

namespace RALDATIA.Database
{
    public abstract class Profile : DbItem
    {

        public readonly CrossSection Section;

        public readonly SteelGrade Steel;

        public readonly string SteelGrade;
        public readonly ESubGrade SubGrade;
        public string SectionSeries
        {
            get
            {
                // Returns DataContainer<string>.Null when no section is set, instead of throwing.
                return (Section == null ? DataContainer<string>.Null : Section.Series.Value) ;
            }
        }
        public string SectionSize
        {
            get
            {
                return (Section == null ? DataContainer<string>.Null : Section.Size.Value);
            }
        }
        public string SteelID
        {
            get
            {
                return Steel == null ? DataContainer<string>.Null : Steel.Name.Value;
            }
        }
        public string Grade_SubGrade
        {
            get { return SteelGrade + "SubGrade" + SubGrade.ToString(); }
        }
        public double fy
        {
            get
            {
                // Any max_t up to 40 reads fy_40.
                if (Section.max_t <= 16)
                {
                    return Steel.fy_40;
                }
                else if (Section.max_t <= 40)
                {
                    return Steel.fy_40;
                }

                // The message embeds the thickness, e.g. max_t 45 gives
                // "WrongSteelThickness00045".
                throw new ModelError(string.Format("WrongSteelThickness000{0}", Section.max_t));
            }
        }
        public double fu
        {
            get
            {
                // Bands are 40 for fu_40 and 80 for fu_80; e.g. 60 reads fu_80.
                if (Section.max_t <= 40)
                {
                    return Steel.fu_40;
                }
                else if (Section.max_t <= 80)
                {
                    return Steel.fu_80;
                }

                throw new ModelError(string.Format("WrongSteelThickness000{0}", Section.max_t));
            }
        }
        /// <summary>
        /// The display name removes every (char)5 separator from the steel display name, joining
        /// its pieces directly.
        /// </summary>
        public Profile(CrossSection section, SteelGrade steel) :
            base(string.Format("{0} {1}", section.Name.Value, steel.Name.Value),
                string.Format("{0} {1}", section.DisplayName.Value, steel.DisplayName.Value.Replace(((char)5).ToString(), "")),
                EDatabaseSource.SPECIAL_INPUT)
        {
            Section = section;
            Steel = steel;
            string id = steel.DisplayName.Value;
            string[] steelLetters = id.Split(((char)5).ToString().ToCharArray());

            bool toContinue = true;


            // Split always returns at least one element, so the last piece is readable even when
            // the name has no separator.
            string subGradeString = steelLetters[steelLetters.Length - 1];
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
                // For an unrecognized token SubGrade is never assigned and keeps the enum's
                // default value, and the token stays part of the grade.
                toContinue = false;
            }

            SteelGrade = "";
            // Rejoins all pieces except a recognized subgrade, e.g. "A"+(char)5+"B"+(char)5+"JR"
            // gives "A"+(char)5+"B" with SubGrade JR, while "A"+(char)5+"B" keeps both pieces.
            for (int i = 0; i < (toContinue ? steelLetters.Length - 1 : steelLetters.Length); i++)
            {
                SteelGrade += (i > 0 ? ((char)5).ToString() : "") + steelLetters[i];
            }

        }


        public override string ToString()
        {
            string toReturn = string.Format("Profile001{0}", DisplayName.Value);

            // Without a section only the prefix and display name are returned.
            if (Section != null)
            {
                // Factors convert stored values for display: lengths times 1000, area times 10000,
                // inertia times 1e8; strengths are shown as stored (N/mm²).
                double m = Math.Pow(10, 3);
                double cm2 = Math.Pow(100, 2);
                double fyFactor = 1.0;
                double fuFactor = 1.0;
                double cm4 = 1e8;
                string toReturnold = toReturn;
                // With the scale factors, a height of 0.3 prints as 300 and an area of 0.005
                // prints as 50.
                toReturn = toReturnold + string.Format("Section0{0}_{1}_{2}_{3}",
                    Section.Height * m, Section.Width * m,
                    Section.tFlange * m, Section.Area * cm2
                    );
                // The inertia, web thickness and r block is only appended when MomentOfInertiaY is
                // nonzero.
                if (Section.MomentOfInertiaY != 0)
                {
                    toReturn += (string.Format("SectionProperties0r{0}_{1}_{2}",
                        Section.MomentOfInertiaY * (cm4),
                        Section.tWeb * (m),
                        Section.r * (m)
                        ));
                }
                toReturn += "T";
                // Always prints the 40 strength values, whatever the thickness, unlike fy and fu.
                toReturn += string.Format("Steel0{0}_{1}", Steel.fy_40 * fyFactor, Steel.fu_40 * fuFactor);
            }
            return toReturn;
        }
    }
}
