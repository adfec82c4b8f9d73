/*
 * Models a bolted end plate connection with its default size, weld throat thicknesses and a set of
 * named position criteria. The constructor passes the default size and a horizontally symmetrical
 * bolt pattern to the base class, creates the flag and throat containers, then stores a default in
 * each criterion through one typed static setter per name. After deserialization a callback sets
 * the throat bounds again, because the constructor does not run then.
 */
using RALDATIA.ModelBase;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class EndPlate : BoltedPlate
    {
        /// <summary>
        /// Default plate height, width and thickness, passed to the base constructor in that order.
        /// </summary>
        public const double Default_Height     = 0.340;
        public const double Default_Width      = 0.180;
        public const double Default_Thickness  = 0.020;

        /// <summary>
        /// Default weld throat thicknesses for the flange and web welds, both inside the 0.001 to
        /// 0.100 range that their containers are given.
        /// </summary>
        public const double Default_ThroatThicknessFlange=0.007;
        public const double Default_ThroatThicknessWeb=0.004;


        public EndPlate(int id, string name, string steelGrade) :
            base(id, name, Default_Height, Default_Width, Default_Thickness, steelGrade, EBoltPatternType.HorizontalSymmetrical, true)
        {
            UseAlternativeTStub = new BoolContainer(false);
            TransferCompBearing = new BoolContainer(false);
            // Each throat container gets its default and the bounds 0.001 to 0.100, the same
            // bounds the deserialization callback sets again.
            FlangeThroatThickness = new DoubleContainer(Default_ThroatThicknessFlange, 0.001, 0.100);
            WebThroatThickness    = new DoubleContainer(Default_ThroatThicknessWeb, 0.001, 0.100);
            // Each named design criterion gets its default.
            DesignCriterion_HorPosition(Criterions["HorizontalAlignment"], EAlign.Center);
            DesignCriterion_HorOffset(Criterions["HorizontalOffsetDirection"], EOffsetDirection.Down);
            // Only the main plate's vertical offset has a nonzero numeric default, 0.030; the Cd
            // and Bc offsets all start at 0.000, and every key used here must match one in
            // Criterions or the lookup throws KeyNotFoundException.
            DesignCriterion_VertOffset(Criterions["VerticalOffset"], 0.030);
            DesignCriterion_AddPlateCdHorPosition(Criterions["CdHorizontalAlignment"], EAlign.Center);
            DesignCriterion_AddPlateCdHorOffset(Criterions["CdHorizontalOffset"], 0.000);
            DesignCriterion_AddPlateCdVertPosition(Criterions["CdVerticalAlignment"], EAlign.Center);
            DesignCriterion_AddPlateCdVertOffset(Criterions["CdVerticalOffset"], 0.000);
            DesignCriterion_AddPlateBcHorPosition(Criterions["BcHorizontalAlignment"], EAlign.Center);
            DesignCriterion_AddPlateBcHorOffset(Criterions["BcHorizontalOffset"], 0.000);
        }

        /// <summary>
        /// The category is fixed, so an end plate reports itself as moment resisting whatever its
        /// settings are.
        /// </summary>
        public override EConnectionCategory Category { get { return EConnectionCategory.MomentResisting; } }

        /// <summary>
        /// Design criteria of the plate's position and of its additional plates (Cd, Bc), by name;
        /// the constructor gives each its default.
        /// </summary>
        public Dictionary<string, DataContainer> Criterions { get; } = new[] { "HorizontalAlignment", "HorizontalOffsetDirection", "VerticalOffset",
            "CdHorizontalAlignment", "CdHorizontalOffset", "CdVerticalAlignment", "CdVerticalOffset", "BcHorizontalAlignment", "BcHorizontalOffset" }
            .ToDictionary(key => key, key => (DataContainer)new ObjectContainer<object>(null));

        /// <summary>
        /// Each setter boxes its typed value into the criterion's object slot; because the
        /// dictionary holds plain DataContainers, the parameter type is what limits the kind of
        /// value the constructor stores for each name.
        /// </summary>
        static void DesignCriterion_HorPosition(DataContainer criterion, EAlign value) => criterion.Value = value;
        static void DesignCriterion_HorOffset(DataContainer criterion, EOffsetDirection value) => criterion.Value = value;
        static void DesignCriterion_VertOffset(DataContainer criterion, double value) => criterion.Value = value;
        static void DesignCriterion_AddPlateCdHorPosition(DataContainer criterion, EAlign value) => criterion.Value = value;
        static void DesignCriterion_AddPlateCdHorOffset(DataContainer criterion, double value) => criterion.Value = value;
        static void DesignCriterion_AddPlateCdVertPosition(DataContainer criterion, EAlign value) => criterion.Value = value;
        static void DesignCriterion_AddPlateCdVertOffset(DataContainer criterion, double value) => criterion.Value = value;
        static void DesignCriterion_AddPlateBcHorPosition(DataContainer criterion, EAlign value) => criterion.Value = value;
        static void DesignCriterion_AddPlateBcHorOffset(DataContainer criterion, double value) => criterion.Value = value;

        [System.Runtime.Serialization.DataMember]
        public BoolContainer UseAlternativeTStub { get; private set; }

        [System.Runtime.Serialization.DataMember]
        public BoolContainer TransferCompBearing { get; private set; }

        /// <summary>
        /// Stored under the short names a_f and a_w, so renaming these properties leaves saved data
        /// readable, while changing the names stops existing data from being read into them.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "a_f")]
        public DoubleContainer FlangeThroatThickness { get; private set; }

        [System.Runtime.Serialization.DataMember(Name = "a_w")]
        public DoubleContainer WebThroatThickness { get; private set; }


        /// <summary>
        /// DataContract deserialization does not run the constructor, so the throat bounds are set
        /// here again once the values have been read.
        /// </summary>
        [OnDeserialized()]
        void CallbackMethod(StreamingContext context)
        {
            FlangeThroatThickness.MinValue = 0.001;
            FlangeThroatThickness.MaxValue = 0.100;
            WebThroatThickness.MinValue = 0.001;
            WebThroatThickness.MaxValue = 0.100;
        }

        /// <summary>
        /// Returns a fixed template whose placeholders {0} to {4} are labelled Ref, b, h, t_p and
        /// Plate; no values are filled in here.
        /// </summary>
        public override string ToString()
        {
            return @"Model/Connections/,EndPlate (Ref =+{0}, b =*{1}*, h = *{2}*, t_p = *{3}*, Plate = +{4}+)";
        }

        /// <summary>
        /// Passes this concrete type to the base class's generic Clone so the copy is an EndPlate.
        /// </summary>
        public override Connection Clone(int id) { return Clone<EndPlate>(id); }
    }
}
