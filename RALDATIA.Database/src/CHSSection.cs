using RALDATIA.ModelBase;
using Support;
using System;
using System.Runtime.Serialization;

namespace RALDATIA.Database
{
    /// <summary>
    /// Normmotor CHS profil.
    /// </summary>
    [DataContract]
    public class CHSSection: CrossSection
    {

        #region Construction

        /// <summary>
        /// Normmotor CHS profil.
        /// </summary>
        public CHSSection(string name, string displayName, string series, string size, EFinishingType finishingType,
            double d, double t, string availMaterials, EDatabaseSource dbSource)
            : base( name, "", displayName, series, size, finishingType, availMaterials, dbSource)
        {
            // The geometry properties below read the stored Value, so they
            // work from the stored value whatever limits are set here.
            this.DepthContainer = new DoubleContainer(d, NumericResource.ReadDouble(1212), NumericResource.ReadDouble(1220), "");
            this.ThicknessContainer = new DoubleContainer(t, NumericResource.ReadDouble(1228), NumericResource.ReadDouble(1236), "");
        }
        #endregion

        #region Geometrie

        /// <summary>
        /// Külső átmérő [mm]
        /// </summary>
        [DataMember(Name = "d", Order = 1)]
        public DoubleContainer DepthContainer { get; protected set; }

        /// <summary>
        /// Falvastagság [mm]
        /// </summary>
        [DataMember(Name = "t", Order = 3)]
        public DoubleContainer ThicknessContainer { get; private set; }

        /// <summary>
        /// Keresztmetszet távolsága
        /// </summary>
        public override double Height
        { get { return DepthContainer.Value; } }

        /// <summary>
        /// Keresztmetszet szélessége
        /// </summary>
        public override double Width
        { get { return DepthContainer.Value; } }

        /// <summary>
        /// Külső átmérő [mm]
        /// </summary>
        public double Depth
        { get { return DepthContainer.Value; } }

        /// <summary>
        /// Falvastagság [mm]
        /// </summary>
        public double Thickness
        { get { return ThicknessContainer.Value; } }

        /// <summary>
        /// Max falvastagság [mm]
        /// </summary>
        public override double max_t
        { get { return ThicknessContainer.Value; } }

        /// <summary>
        /// Profiltípus.
        /// </summary>
        public override ESectionType SectionType
        {
            get
            {
                // The section type is fixed to CHS regardless of the stored dimensions.
                return ESectionType.CHS;
            }
        }
        /// <summary>
        /// Belső átmérő
        /// </summary>
        private double d_i
        {
            get
            {
                // Inner diameter follows from outer diameter minus both walls, e.g. d = 100, t = 5
                // gives 90. It is not guarded, so t of at least half of d makes it zero or
                // negative.
                return DepthContainer.Value - 2 * ThicknessContainer.Value;
            }
        }
        /// <summary>
        /// Keresztmetszeti terület [mm2]
        /// </summary>
        public override double Area
        {
            get
            {
                // Annulus area pi*(d^2 - d_i^2)/4, e.g. d = 100, d_i = 90 gives about 1492 mm2.
                return Math.PI * (DepthContainer.Value * DepthContainer.Value - d_i * d_i) / 4;
            }
        }

        /// <summary>
        /// Nyírási hatásnak ellentálló keresztmetszeti terület [mm2]
        /// </summary>
        public double ShearArea
        {
            get
            {
                // EN 1993-1-1, 6.2.6 (3): 2 A / pi for a tube of uniform thickness.
                return 2 * Area / Math.PI;
            }
        }

        /// <summary>
        /// Másodrendű nyomatékok erős tengelyre [mm4]
        /// </summary>
        public double MomentOfInertia
        {
            get
            {
                // Hollow circle second moment pi*(d^4 - d_i^4)/64. Both axes share this value
                // because the section is rotationally symmetric.
                return Math.PI * (DepthContainer.Value * DepthContainer.Value * DepthContainer.Value * DepthContainer.Value - d_i * d_i * d_i * d_i) / 64;
            }
        }

        /// <summary>
        /// Másodrendű nyomatékok erős tengelyre [mm4].
        /// </summary>
        public override double MomentOfInertiaY
        {
            get
            {
                return MomentOfInertia;
            }
        }

        /// <summary>
        /// Másodrendű nyomatékok gyenge tengelyre [mm4].
        /// </summary>
        public override double MomentOfInertiaZ
        {
            get
            {
                return MomentOfInertia;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (rugalmas) [mm3]
        /// </summary>
        public double ElasticModulus
        {
            get
            {
                // The elastic modulus is the second moment divided by the outer diameter, scaled
                // by a factor read from the resources.
                return NumericResource.ReadDouble(1148) * MomentOfInertia / DepthContainer.Value;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (rugalmas) [mm3].
        /// </summary>
        public override double ElasticSectionModulusY
        {
            get
            {
                return ElasticModulus;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (rugalmas) [mm3]
        /// </summary>
        public override double ElasticSectionModulusZ
        {
            get
            {
                return ElasticModulus;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (képlékeny) [mm3]
        /// </summary>
        public double PlasticModulus
        {
            get
            {
                // Plastic modulus of a ring, (d^3 - d_i^3)/6, e.g. d = 100, d_i = 90 gives about
                // 45167 mm3.
                return (DepthContainer.Value * DepthContainer.Value * DepthContainer.Value - d_i * d_i * d_i) / 6;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (képlékeny) [mm3].
        /// </summary>
        public override double PlasticSectionModulusY
        {
            get
            {
                return PlasticModulus;
            }
        }

        /// <summary>
        /// Keresztmetszeti tényező (képlékeny) [mm3]
        /// </summary>
        public override double PlasticSectionModulusZ
        {
            get
            {
                return PlasticModulus;
            }
        }

        /// <summary>
        /// Csavarási modulus [mm4].
        /// </summary>
        public override double TorsionalInertia
        {
            get
            {
                // For a closed circular ring the polar moment equals the sum of both axial
                // moments, hence twice the single value.
                return 2 * MomentOfInertia;
            }
        }

        /// <summary>
        /// Csavarási keresztmetszeti tényező [mm3].
        /// </summary>
        public double TorsionalResistance
        {
            get
            {
                // Follows the same relation as the torsional inertia, doubling the elastic
                // modulus.
                return 2 * ElasticModulus;
            }
        }

        #endregion

        /// <summary>
        /// Deserializálás után végrehajtandó metódus.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedMethod(StreamingContext context)
        {
            // Deserialization does not run the constructor, so the limits on the containers are
            // set again here. They are read from resource entries that differ from the ones the
            // constructor uses.
            DepthContainer.MinValue = NumericResource.ReadDouble(1180);
            DepthContainer.MaxValue = NumericResource.ReadDouble(1188);

            ThicknessContainer.MinValue = NumericResource.ReadDouble(1196);
            ThicknessContainer.MaxValue = NumericResource.ReadDouble(1204);
        }

        /// <summary>
        /// Klónozza a profilt.
        /// </summary>
        public override T Clone<T>()
        {
            return base.Clone<T>();
        }

        /// <summary>
        /// Klónozza a profilt.
        /// </summary>
        public override DbItem Clone()
        {
            // The concrete type is passed so the base clone produces a CHSSection.
            return Clone<CHSSection>();
        }
    }
}
