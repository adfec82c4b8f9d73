using System;
using System.Runtime.Serialization;

using System.Windows;
using devDept.Geometry;
using RALDATIA.ModelBase;

namespace COP.Model
{
    /// <summary>
    /// This class holds value about notches being cut in one of a pair of connected Profiles (beam/poteau).
    /// Notches indicate the area onto the junction the web of a profile (beam or poteau) whose has been
    /// thicken on welding with the web of the opposite profile.
    /// </summary>
    [DataContract]
    public class Notches : Connection
    {

        /// <summary>
        /// Defaults and limits share one unit; each default sits inside its own Min..MaxValue range,
        /// e.g. 0.1 lies in 0.005..2.0.
        /// </summary>
        public const double Default_Length = 0.1;
        public const double Default_HeightTop = 0.03;
        public const double Default_HeightBottom = 0.03;
        public const double Default_Radius = 0.01;

        public const double Notch_Length_Min = .005;
        public const double Notch_Length_Max = 2.0;
        public const double Notch_Height_Min= .005;
        public const double Notch_Height_Max= 1.0;
        public const double Notch_Radius_Min= .003;
        public const double Notch_Radius_Max= .03;

        public Notches(int id = 0, string name = "") : base(id, name)
        {
            
            IsActive = new BoolContainer(false);
            // Type starts at the enum value 0, whichever member that is.
            Type = new EnumContainer<ENotchType>((ENotchType)0);

            Length = new DoubleContainer(Default_Length, Notch_Length_Min, Notch_Length_Max, "");
            HeightTop = new DoubleContainer(Default_HeightTop, Notch_Height_Min, Notch_Height_Max, "");
            HeightBottom = new DoubleContainer(Default_HeightBottom, Notch_Height_Min, Notch_Height_Max, "");
            Radius = new DoubleContainer(Default_Radius, Notch_Radius_Min, Notch_Radius_Max, "");

            // Writes the defaults again through SetValue, so a later change to SetDefaultValues
            // also applies to new objects.
            SetDefaultValues();
        }

        [DataMember]
        public BoolContainer IsActive { get; private set; }

        [DataMember]
        public EnumContainer<ENotchType> Type { get; private set; }

        [DataMember]
        public DoubleContainer Length { get; private set; }

        [DataMember]
        public DoubleContainer HeightTop { get; private set; }

        [DataMember]
        public DoubleContainer HeightBottom { get; private set; }

        [DataMember]
        public DoubleContainer Radius { get; private set; }

        /// <summary>
        /// Upper, Both and their R variants are upper notches; Lower, Both and their R variants are
        /// lower notches.
        /// </summary>
        public bool IsUpperNotch
        {
            get { return (Type.Value == ENotchType.Upper || Type.Value == ENotchType.UpperR ||
                    Type.Value == ENotchType.Both || Type.Value == ENotchType.BothR); }
        }
        public bool IsLowerNotch
        {
            get { return (Type.Value == ENotchType.Lower || Type.Value == ENotchType.LowerR ||
                    Type.Value == ENotchType.Both || Type.Value == ENotchType.BothR); }
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Containers are rebuilt after loading so that the current Min/Max constants replace
            // whatever limits came with the stored data, while the stored value and group are
            // kept.
            Length = new DoubleContainer(Length.Value, Notch_Length_Min, Notch_Length_Max, Length.Latex);
            HeightTop = new DoubleContainer(HeightTop.Value, Notch_Height_Min, Notch_Height_Max, HeightTop.Latex);
            HeightBottom = new DoubleContainer(HeightBottom.Value, Notch_Height_Min, Notch_Height_Max, HeightBottom.Latex);
            Radius = new DoubleContainer(Radius.Value, Notch_Radius_Min, Notch_Radius_Max, Radius.Latex);
        }
        
        public override string ToString()
        {
            return "Notches (" + Type.Value + ")";
        }

        public override Connection Clone(int id)
        {
            // The clone receives the given id rather than copying this one.
            return this.Clone<Notches>(id); 
        }

        /// <summary>
        /// Sets all four dimensions at once; Type and IsActive are left unchanged.
        /// </summary>
        public void SetDefaultValues(double length = Default_Length, double heightTop = Default_HeightTop,
                                            double heightBottom = Default_HeightBottom,
            double radius = Default_Radius)
        {
            Length.SetValue(length);
            HeightTop.SetValue(heightTop);
            HeightBottom.SetValue(heightBottom);
            Radius.SetValue(radius);
        }

    }
}
