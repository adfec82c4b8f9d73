/*
 * Models one haunch plate of a steel connection: its position, on/off state, type, length, height,
 * width, flange and web thicknesses, steel grade, weld types and weld throats, each held in a
 * value container. The constructor fills every container from either the class constants (default
 * plus allowed range) or the DBHaunch defaults. Only the properties marked as data members are
 * serialized. After data-contract loading, the OnDeserialized hook fills in containers missing
 * from older data and re-applies the current range limits. The EC3 grade is not stored but is
 * looked up from the material list on each read.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;
using Database = RALDATIA.Database;

namespace COP.Model
{
    /// <summary>
    /// The data-contract serializer does not run the constructor when it reads an object, so every
    /// default set there must be repeated in OnDeserialized if older saved data may lack that
    /// member.
    /// </summary>
    [DataContract]
    public class Haunch : Connection
    {
        #region Default Values
        /// <summary>
        /// Default value for Haunch.Length (= 0.4 m)
        /// </summary>
        public const double Default_Length         = 0.4;

        /// <summary>
        /// Default value for Haunch.Height (= 0.2 m)
        /// </summary>
        public const double Default_Height         = 0.2;

        /// <summary>
        /// Default value for Haunch.Width in case of UserWidth
        /// </summary>
        public const double Default_Width           = 0.15;

        /// <summary>
        /// Default value for Haunch.Thickness_w (= 0.01 m)
        /// </summary>
        public const double Default_ThicknessWeb   = 0.01;

        /// <summary>
        /// Default value for Haunch.Thickness_f (= 0.015 m)
        /// </summary>
        public const double Default_ThicknessFlange= 0.015;

        /// <summary>
        /// Default value for Haunch.WebWeldThroat (= 0.005 m)
        /// </summary>
        public const double Default_ThroatThicknessWeb    = 0.005;

        /// <summary>
        /// Default value for Haunch.FlangeWeldThroat (= 0.008 m)
        /// </summary>
        public const double Default_ThroatThicknessFlange = 0.008;
        #endregion

        #region Limitations
        /// <summary>
        /// Min. value for haunch length (= 0.01m)
        /// </summary>
        public const double Plate_Length_Min = 0.01;
        /// <summary>
        /// Max. value for haunch length (= 3.0m)
        /// </summary>
        public const double Plate_Length_Max = 3.00;

        /// <summary>
        /// Min. value for haunch height (= 0.01 m)
        /// </summary>
        public const double Plate_Height_Min = 0.01;
        /// <summary>
        /// Max. value for haunch height (= 2.0m)
        /// </summary>
        public const double Plate_Height_Max = 2.00;

        /// <summary>
        /// Minimal value for plate width (= 0.01m)
        /// </summary>
        public const double Plate_Width_Min = 0.010;
        /// <summary>
        /// Maximal value for plate width (= 1.0m)
        /// </summary>
        public const double Plate_Width_Max = 1.00;

        /// <summary>
        /// Min. value for plate thickness (= 0.005m)
        /// </summary>
        public const double Plate_Thickness_Min = 0.005;
        /// <summary>
        /// Max. value for plate thickness (= 0.1m)
        /// </summary>
        public const double Plate_Thickness_Max = 0.1;

        /// <summary>
        /// Min. value for throat thickness (= 0.003m)
        /// </summary>
        public const double Plate_ThroatThickness_Min = 0.003;
        /// <summary>
        /// Max. value for throat thickness (= 0.03m)
        /// </summary>
        public const double Plate_ThroatThickness_Max = 0.03;
        #endregion


        /// <summary>
        /// Only the position and steel grade come from the caller. The id and name are passed to
        /// the Connection base, and every other container gets either a class default or a DBHaunch
        /// default.
        /// </summary>
        public Haunch(EHaunchPostion position, string steelGrade, int id = 0, string name = "")
            : base(id, name)
        {
            this.Position = position;
            // Flags, the haunch type and the weld types start from the DBHaunch defaults rather
            // than from constants in this class, so changing those database values changes what
            // new haunches start with.
            this.IsActive = new BoolContainer(RALDATIA.Database.DBHaunch.db_isactive);
            this.Type = new EnumContainer<EHaunchType>((EHaunchType)RALDATIA.Database.DBHaunch.db_type);
            // Each DoubleContainer takes a default, a minimum, a maximum and the DBHaunch unit;
            // Length here starts at 0.4 within 0.01 to 3.0.
            this.Length = new DoubleContainer(Default_Length, Plate_Length_Min,
                                              Plate_Length_Max, RALDATIA.Database.DBHaunch.db_unit);

            this.Height = new DoubleContainer(Default_Height, Plate_Height_Min,
                                              Plate_Height_Max, RALDATIA.Database.DBHaunch.db_unit);

            this.IsSizeMidFlange = new BoolContainer(RALDATIA.Database.DBHaunch.db_is_sizeMidOfFlange);
            this.IsAutoWidth = new BoolContainer(RALDATIA.Database.DBHaunch.db_is_autoWidth);
            // The user width starts at 0.15 and is kept within 0.01 to 1.0, next to the
            // IsAutoWidth flag created just above.
            this.UserWidth = new DoubleContainer(Default_Width, Plate_Width_Min,
                                              Plate_Width_Max, RALDATIA.Database.DBHaunch.db_unit);

            // The flange and web thicknesses share one range of 0.005 to 0.1 but start at
            // different values, 0.015 and 0.01.
            this.Thickness_f = new DoubleContainer(Default_ThicknessFlange, Plate_Thickness_Min,
                                              Plate_Thickness_Max, RALDATIA.Database.DBHaunch.db_unit);

            this.Thickness_w = new DoubleContainer(Default_ThicknessWeb, Plate_Thickness_Min,
                                              Plate_Thickness_Max, RALDATIA.Database.DBHaunch.db_unit);

            // The grade is stored exactly as given; EC3SteelGrade resolves it through the material
            // list only when read.
            this.SteelGrade = new StringContainer(steelGrade);

            this.WeldType_f = new EnumContainer<EWeldType>((EWeldType)RALDATIA.Database.DBHaunch.db_f_weldType);
            this.WeldType_w = new EnumContainer<EWeldType>((EWeldType)RALDATIA.Database.DBHaunch.db_w_weldType);

            // Both weld throats share the range 0.003 to 0.03, starting at 0.008 for the flange
            // and 0.005 for the web.
            this.FlangeWeldThroat = new DoubleContainer(Default_ThroatThicknessFlange, Plate_ThroatThickness_Min,
                                                        Plate_ThroatThickness_Max, RALDATIA.Database.DBHaunch.db_unit);

            this.WebWeldThroat = new DoubleContainer(Default_ThroatThicknessWeb, Plate_ThroatThickness_Min,
                                                        Plate_ThroatThickness_Max, RALDATIA.Database.DBHaunch.db_unit);

            this.IsStiffenerAtBeam = new BoolContainer(RALDATIA.Database.DBHaunch.db_is_stiffennerAtBelt);
            this.UpperExtension = new BoolContainer(false);
        }

        [DataMember]
        public EHaunchPostion Position { get; private set; }

        /// <summary>
        /// Whether the haunch also extends above the beam; off unless the joint configuration sets it.
        /// </summary>
        [DataMember]
        public BoolContainer UpperExtension { get; private set; }

        [DataMember]
        public BoolContainer IsActive { get; private set; }

        [DataMember]
        public EnumContainer<EHaunchType> Type { get; private set; }

        [DataMember]
        public DoubleContainer Length { get; private set; }

        [DataMember]
        public DoubleContainer Height { get; private set; }

        [DataMember]
        public BoolContainer IsSizeMidFlange { get; private set; }

        [DataMember]
        public BoolContainer IsAutoWidth { get; private set; }

        [DataMember]
        public DoubleContainer UserWidth { get; private set; }

        [DataMember]
        public DoubleContainer Thickness_f { get; private set; }

        [DataMember]
        public DoubleContainer Thickness_w { get; private set; }

        [DataMember]
        public StringContainer SteelGrade { get; private set; }

        [DataMember]
        public EnumContainer<EWeldType> WeldType_f { get; private set; }

        /// <summary>
        /// The serialized name is a_f rather than the property name, so the property can be renamed
        /// freely, but changing this Name would stop saved data from loading into it.
        /// </summary>
        [DataMember(Name = "a_f")]
        public DoubleContainer FlangeWeldThroat { get; private set; }

        [DataMember]
        public EnumContainer<EWeldType> WeldType_w { get; private set; }

        [DataMember(Name = "a_w")]
        public DoubleContainer WebWeldThroat { get; private set; }

        [DataMember]
        public BoolContainer IsStiffenerAtBeam { get; private set; }

        /// <summary>
        /// Gets the EC3 steel grade
        /// </summary>
        public string EC3SteelGrade
        {
            get
            {
                // Goes through the shared Models instance on every get, so the result follows the
                // current material data rather than a cached copy.
                return Models.Instance.GetMaterial(SteelGrade.Value).GetPointedEC3Material(Models.MAT_STEEL, false);
            }
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Saved data with no UpperExtension member leaves the property null after loading, so
            // it gets the same false that the constructor uses.
            if (UpperExtension == null)
                UpperExtension = new BoolContainer(false);

            // A missing weld type is rebuilt from the DBHaunch default, and a stored value of 0 is
            // also treated as unset and replaced with that default.
            if (WeldType_f == null)
                WeldType_f = new EnumContainer<EWeldType>((EWeldType)RALDATIA.Database.DBHaunch.db_f_weldType);
            else if (WeldType_f.Value == 0)
                WeldType_f.Value = (EWeldType)RALDATIA.Database.DBHaunch.db_f_weldType;

            if (WeldType_w == null)
                WeldType_w = new EnumContainer<EWeldType>((EWeldType)RALDATIA.Database.DBHaunch.db_w_weldType);
            else if (WeldType_w.Value == 0)
                WeldType_w.Value = (EWeldType)RALDATIA.Database.DBHaunch.db_w_weldType;

            // The limits are reset to the current class constants after every load, so ranges
            // written into older saved data are overridden. The containers' stored values are not
            // touched by this step. These lines expect Length and the other dimension containers
            // to be present in the loaded data.
            this.Length.MinValue      = Plate_Length_Min;
            this.Length.MaxValue      = Plate_Length_Max;

            this.Height.MinValue      = Plate_Height_Min;
            this.Height.MaxValue      = Plate_Height_Max;

            this.UserWidth.MinValue   = Plate_Width_Min;
            this.UserWidth.MaxValue   = Plate_Width_Max;

            this.Thickness_f.MinValue = Plate_Thickness_Min;
            this.Thickness_f.MaxValue = Plate_Thickness_Max;

            this.Thickness_w.MinValue = Plate_Thickness_Min;
            this.Thickness_w.MaxValue = Plate_Thickness_Max;

            this.FlangeWeldThroat.MinValue = Plate_ThroatThickness_Min;
            this.FlangeWeldThroat.MaxValue = Plate_ThroatThickness_Max;

            this.WebWeldThroat.MinValue    = Plate_ThroatThickness_Min;
            this.WebWeldThroat.MaxValue    = Plate_ThroatThickness_Max;
        }

        public override string ToString()
        {
            // Builds the Strings.Haunch text, a space, the Strings.ID text, a colon and the
            // numeric ID, with the value taken from this.ID.Value.
            return string.Format("{0} " + Strings.ID + ":{1}", Strings.Haunch, this.ID.Value);
        }

        public override Connection Clone(int id)
        {
            // Hands off to the generic base Clone with Haunch as the type, so the copy is returned
            // as a Haunch under the new id.
            return base.Clone<Haunch>(id);
        }
    }
}
