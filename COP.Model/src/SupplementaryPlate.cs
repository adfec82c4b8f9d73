/*
 * Models a supplementary plate that extends Plate with an activity flag, a configuration, a weld
 * type, a throat thickness and a list of plate names to select. The constructor passes the default
 * height, width and thickness to the base plate and positions it at the top with an upward Z
 * offset. After loading, the hook recreates the four section sizes, supplies defaults for
 * containers missing from older data, and forces width and thickness back to their defaults.
 */
using RALDATIA.ModelBase;
using System.Runtime.Serialization;
namespace COP.Model
{
    [DataContract]
    public class SupplementaryPlate : Plate
    {
        public const double Default_Height = 0.54;
        public const double Default_Width = 0.1;
        public const double Default_Thickness = 0.01;
        public const double Default_ThroatThickness = 0.008;
        public const EAlign Default_AlignZ = EAlign.Top;
        public const double Default_OffsetBaseZ = 0.12;
        public const EOffsetDirection Default_OffsetDirZ = EOffsetDirection.Up;
        [DataMember]
        public BoolContainer IsActive { get; private set; }
        [DataMember]
        public EnumContainer<ESupplPlateConfiguration> Configuration { get; private set; }
        [DataMember]
        public EnumContainer<EWeldType> WeldType { get; private set; }
        /// <summary>
        /// Saved under the member name "a"; the constructor starts it at the default throat
        /// thickness of 0.008.
        /// </summary>
        [DataMember(Name = "a")]
        public DoubleContainer Dimensions { get; private set; }

        [DataMember]
        public StringListContainer PlatesToBeSelected2 { get; private set; }

        /// <summary>Width and height of one of the four sections of a dividing plate.</summary>
        public class SectionSize
        {
            public double Width { get; set; }
            public double Height { get; set; }
        }

        /// <summary>The four sections of a dividing plate (KN joint); not saved, the joint sets them after each load.</summary>
        public SectionSize Sec1 { get; private set; } = new SectionSize();
        public SectionSize Sec2 { get; private set; } = new SectionSize();
        public SectionSize Sec3 { get; private set; } = new SectionSize();
        public SectionSize Sec4 { get; private set; } = new SectionSize();

        /// <summary>
        /// An instance built with no arguments has ID 0, an empty name and steel grade, a butt
        /// weld, is inactive and uses the Both configuration.
        /// </summary>
        public SupplementaryPlate(int id = 0, string name = "", string steelGrade = "", EWeldType weldType = EWeldType.Butt)
            : base(id, name, Default_Height, Default_Width, Default_Thickness, steelGrade)
        {
            IsActive = new BoolContainer(false);
            Configuration = new EnumContainer<ESupplPlateConfiguration>(ESupplPlateConfiguration.Both);
            WeldType = new EnumContainer<EWeldType>(weldType);
            Dimensions = new DoubleContainer(Default_ThroatThickness);
            PlatesToBeSelected2 = new StringListContainer();
            // Places the plate at the top alignment and offsets its base 0.12 upward in Z.
            AlignZ.SetValue(Default_AlignZ);
            OffsetBaseZ.SetValue(Default_OffsetBaseZ);
            OffsetDirZ.SetValue(Default_OffsetDirZ);
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // The section sizes are not data members, so they are rebuilt fresh on every load.
            Sec1 = new SectionSize(); Sec2 = new SectionSize(); Sec3 = new SectionSize(); Sec4 = new SectionSize();
            if (WeldType == null)
            {
                // Data without a weld type loads with a butt weld, the same as the constructor
                // default.
                WeldType = new EnumContainer<EWeldType>(EWeldType.Butt);
            }
            // Data saved without these, or with them null, loads an inactive plate with no plates
            // to select.
            if (IsActive == null)
            {
                IsActive = new BoolContainer(false);
            }
            if (PlatesToBeSelected2 == null)
            {
                PlatesToBeSelected2 = new StringListContainer();
            }
            // Stored width and thickness are not kept: every loaded plate gets width 0.1 and
            // thickness 0.01, whatever was saved.
            UserWidth.SetValue(Default_Width);
            Thickness.SetValue(Default_Thickness);
        }

        public override string ToString()
        {
            return "SupplementaryPlate";
        }

    }
}
