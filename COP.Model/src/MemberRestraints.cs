/*
 * Describes an elastic support of a member, with the rotational restraint about y given as a
 * stiffness class plus a numeric spring stiffness in a chosen reference system. StiffnessY
 * resolves the effective stiffness from the class: pinned and rigid map to fixed bounds, and any
 * other class uses StiffY. After deserialization StiffY is guaranteed to exist and is given its
 * allowed range.
 */
using RALDATIA.ModelBase;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Klasse beinhaltet die federnde Stablagerung
    /// </summary>
    [DataContract]
    public class MemberRestraints
    {
        #region Constants
        /// <summary>
        /// These bounds are put on StiffY after reading; Stiffness_Max also stands for a rigid
        /// restraint in StiffnessY.
        /// </summary>
        public const double Stiffness_Min = 0.0;
        public const double Stiffness_Max = 1e10;
        #endregion

        #region Fields
        private StringContainer name = new StringContainer("");

        private EnumContainer<EReferenceSystem> referenceSystem;
        private EnumContainer<EStiffClass> rotY;
        private DoubleContainer stiffY;
        #endregion

        #region CTors

        /// <summary>
        /// Defaults are a local reference system, rigid rotation and StiffY 1e7. With Rigid,
        /// StiffnessY reports 1e10, so StiffY only matters once RotY changes to another class.
        /// </summary>
        public MemberRestraints(string name)
        {
            this.Name.Value = name;
            this.ReferenceSystem = new EnumContainer<EReferenceSystem>(EReferenceSystem.Local);
            this.RotY = new EnumContainer<EStiffClass>(EStiffClass.Rigid);
            this.StiffY = new DoubleContainer(10000000, "");
        }
        #endregion

        #region Properties

        [DataMember]
        public StringContainer Name
        {
            get { return name; }
            private set { name = value; }
        }

        [DataMember]
        public EnumContainer<EReferenceSystem> ReferenceSystem
        {
            get { return referenceSystem; }
            private set { referenceSystem = value; }
        }

        [DataMember]
        public EnumContainer<EStiffClass> RotY
        {
            get { return rotY; }
            private set { rotY = value; }
        }

        [DataMember]
        public DoubleContainer StiffY
        {
            get { return stiffY; }
            private set { stiffY = value; }
        }

        /// <summary>
        /// wird von der COP berechnet
        /// </summary>
        public double StiffnessY
        {
            get { return GetStiff(); }
        }
        #endregion

        #region Callbacks

        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        {

            // A stream without StiffY gets 0.0; the range is then set on read and new containers
            // alike.
            if (this.StiffY == null)
            {
                this.StiffY = new DoubleContainer(0.0, "");
            }
            this.StiffY.MinValue = Stiffness_Min;
            this.StiffY.MaxValue = Stiffness_Max;
        }
        #endregion

        /// <summary>
        /// Copies values into this object's existing containers; Name is left unchanged, and
        /// another must not be null.
        /// </summary>
        public void Copy(MemberRestraints another)
        {
            this.ReferenceSystem.Value = another.ReferenceSystem.Value;
            this.RotY.Value = another.RotY.Value;
            this.StiffY.Value = another.StiffY.Value;
        }

        /// <summary>
        /// Example: Pinned gives 0.0, Rigid gives 1e10 whatever StiffY holds, and any other class
        /// with StiffY 5000 gives 5000.
        /// </summary>
        private double GetStiff()
        {
            switch (this.RotY.Value)
            {
                case EStiffClass.Pinned:
                    return 0.0;
                case EStiffClass.Rigid:
                    return COP.Model.MemberRestraints.Stiffness_Max;
                default:
                    return this.StiffY.Value;
            }
        }
    }
}
