/*
 * Defines a serializable bolt-set record and a steel I/H profile whose design resistances come
 * from its section and steel grade. BoltSet wraps each constructor value in a container and
 * computes A from the nominal diameter. After deserialization it fills in a missing Size and Type
 * and recomputes As. IHProfile picks flange and web strengths by thickness band, then combines the
 * lower yield strength with the section moduli and gamma_M0 into four bending resistances. Each of
 * these throws when a thickness lies above the upper band.
 */
#region Using Directives

using RALDATIA.Helper;
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

#endregion Using Directives

namespace RALDATIA.Database
{
    /// <summary>
    /// Only members marked DataMember are stored. Data-contract deserialization does not run the
    /// constructor, so any member missing from stored data stays null until the OnDeserialized hook
    /// below runs.
    /// </summary>
    [DataContract]
    public class BoltSet : DbItem
    {
        public enum EBoltType
        {
            RawBolt,
            FitBolt,
            Shear,
            Tension,
            AntiSlip
        }

        #region Constructors

        /// <summary>
        /// The type string is turned into EBoltType by EnumHelper.GetEnum, and each numeric or text
        /// argument is wrapped in its own container so the values are held as containers rather
        /// than raw fields.
        /// </summary>
        public BoltSet( string id, string name, string type, string boltSize,
            double diameter, double diameter_s, double diameter_h, double area, double area_s,
            double headHeight, double headWrenchSize, double headEdgeSize,
            string standard, string availMaterials,
            string nutStrength, double nutHeight, double nutWrenchSize, double nutEdgeSize, string nutStandard,
            string washerStrength,
            double washerD_i, double washerD_o, double washerThickness, string washerStandard,
            EDatabaseSource dbSource )
            :base( id, name, dbSource )
        {
            Type = new EnumContainer<EBoltType>( 
                EnumHelper.GetEnum<EBoltType>( type )
               );
            Size = new StringContainer( boltSize );

            Diameter = new DoubleContainer( diameter );
            DiameterShank = new DoubleContainer( diameter_s );
            DiameterHole = new DoubleContainer( diameter_h );

            // A is the circle area πd²/4 of the nominal diameter, in the squared unit of that
            // diameter; for d = 16 it is about 201.06. As starts from area_s, but the
            // deserialization hook overwrites it.
            A = new DoubleContainer( Math.PI * diameter * diameter / 4 ); 
            As = new DoubleContainer( area_s );

            HeadHeight = new DoubleContainer( headHeight );
            WrenchSize = new DoubleContainer( headWrenchSize );
            EdgeSize = new DoubleContainer( headEdgeSize );

            Standard = new StringContainer( standard );
            AvailMaterials = new StringContainer( availMaterials );

            NutStrength = new StringContainer( nutStrength );
            NutHeight = new DoubleContainer( nutHeight );
            NutWrenchSize = new DoubleContainer( nutWrenchSize );
            NutEdgeSize = new DoubleContainer( nutEdgeSize );
            NutStandard = new StringContainer( nutStandard );

            WasherStrength = new StringContainer( washerStrength );
            WasherD_i = new DoubleContainer( washerD_i );
            WasherD_o = new DoubleContainer( washerD_o );
            WasherThickness = new DoubleContainer( washerThickness );
            WasherStandard = new StringContainer( washerStandard );

        }

        #endregion Constructors

        #region Properties

        [DataMember]
        public EnumContainer<EBoltType> Type { get; private set; }
        [DataMember]
        public StringContainer Size { get; private set; }

        [DataMember]
        public DoubleContainer Diameter { get; private set; }
        [DataMember]
        public DoubleContainer DiameterShank { get; private set; }
        [DataMember]
        public DoubleContainer DiameterHole { get; private set; }
        /// <summary>
        /// Not a data member, so it is computed on each read. It returns the hole diameter, not the
        /// nominal one, passed through MMToM.
        /// </summary>
        public double DiameterValue => DiameterHole.MMToM();

        [DataMember]
        public DoubleContainer A { get; private set; }
        [DataMember]
        public DoubleContainer As { get; private set; }

        [DataMember]
        public DoubleContainer HeadHeight { get; private set; }
        [DataMember]
        public DoubleContainer WrenchSize { get; private set; }
        [DataMember]
        public DoubleContainer EdgeSize { get; private set; }

        [DataMember]
        public StringContainer Standard { get; private set; }
        [DataMember]
        public StringContainer AvailMaterials { get; private set; }

        [DataMember]
        public StringContainer NutStrength { get; private set; }
        [DataMember]
        public DoubleContainer NutHeight { get; private set; }
        [DataMember]
        public DoubleContainer NutWrenchSize { get; private set; }
        [DataMember]
        public DoubleContainer NutEdgeSize { get; private set; }
        [DataMember]
        public StringContainer NutStandard { get; private set; }

        [DataMember]
        public StringContainer WasherStrength { get; private set; }
        [DataMember]
        public DoubleContainer WasherD_i { get; private set; }
        [DataMember]
        public DoubleContainer WasherD_o { get; private set; }
        [DataMember]
        public DoubleContainer WasherThickness { get; private set; }
        [DataMember]
        public StringContainer WasherStandard { get; private set; }

        #endregion Properties

        [OnDeserialized]
        void BoltSetOnDeserialized( System.Runtime.Serialization.StreamingContext context )
        {
            // Properties that are not set yet (Customer specific extension)
            if( Size == null )
            {
                Size = new StringContainer( "" );
            }
            if( Type == null )
            {
                // A missing type falls back to RawBolt, the first enum member, so later reads of
                // Type.Value never meet a null container.
                Type = new EnumContainer<EBoltType>( EBoltType.RawBolt );
            }
            // Every deserialization recomputes the stored shank area from the shank diameter, in mm²
            // as A, so the saved As value is replaced, not kept. Example: a 20 mm shank gives
            // π·20²/4 ≈ 314.16.
            As.Value = ( Math.PI * DiameterShank.Value * DiameterShank.Value / 4 ) ;
        }
    }

    public class IHProfile : Profile
    {

        #region Constructors

        /// <summary>
        /// The section goes to the base and is also kept typed as IHSection, so the thickness and
        /// modulus members used below can be read without a cast.
        /// </summary>
        public IHProfile( IHSection section, SteelGrade steel ) 
            : base( section, steel )
        {
            Section = section;
        }

        #endregion Constructors

        #region Properties

        public IHSection Section { get; private set; }

        /// <summary>
        /// The flange thickness passed through MMToM is rounded to six decimals, so float noise at
        /// a limit does not shift the band. Up to 0.04 it takes fy_40, up to 0.1 fy_80, and above
        /// that it throws a translated message followed by the thickness. Example: 0.0400000003
        /// rounds to 0.04 and takes fy_40; 0.05 takes fy_80; 0.12 throws. The strength is rounded
        /// to a whole number after MPAToPa.
        /// </summary>
        public double fy_f
        {
            get
            {
                if( Math.Round( Section.FlangeThickness.MMToM(), 6 ) <= 0.04 )
                {
                    return Math.Round( Steel.fy_40.MPAToPa() );
                }
                else if( Math.Round( Section.FlangeThickness.MMToM(), 6 ) <= 0.1 )
                {
                    return Math.Round( Steel.fy_80.MPAToPa() );
                }
                else
                {
                    throw new LogicErrorException( Lang.Translate( 328 ) + Section.FlangeThickness.MMToM() );
                }
            }
        }
        /// <summary>
        /// Same bands as fy_f, but applied to the web thickness, so flange and web of one section
        /// may fall in different bands and get different strengths.
        /// </summary>
        public double fy_w
        {
            get
            {
                if( Math.Round( Section.WebThickness.MMToM(), 6 ) <= 0.04 )
                {
                    return Math.Round( Steel.fy_40.MPAToPa() );
                }
                else if( Math.Round( Section.WebThickness.MMToM(), 6 ) <= 0.1 )
                {
                    return Math.Round( Steel.fy_80.MPAToPa() );
                }
                else
                {
                    throw new LogicErrorException( Lang.Translate( 383 ) + Section.WebThickness.MMToM() );
                }
            }
        }

        /// <summary>
        /// Ultimate-strength counterpart of fy_f, reading fu_40 or fu_80 with the same flange bands
        /// and the same throw above 0.1.
        /// </summary>
        public double fu_f
        {
            get
            {
                if( Math.Round( Section.FlangeThickness.MMToM(), 6 ) <= 0.04 )
                {
                    return Math.Round( Steel.fu_40.MPAToPa() );
                }
                else if( Math.Round( Section.FlangeThickness.MMToM(), 6 ) <= 0.1 )
                {
                    return Math.Round( Steel.fu_80.MPAToPa() );
                }
                else
                {
                    throw new LogicErrorException( Lang.Translate( 438 ) + Section.FlangeThickness.MMToM() );
                }
            }
        }
        /// <summary>
        /// Web counterpart of fu_f, using the web thickness bands of fy_w.
        /// </summary>
        public double fu_w
        {
            get
            {
                if( Math.Round( Section.WebThickness.MMToM(), 6 ) <= 0.04 )
                {
                    return Math.Round( Steel.fu_40.MPAToPa() );
                }
                else if( Math.Round( Section.WebThickness.MMToM(), 6 ) <= 0.1 )
                {
                    return Math.Round( Steel.fu_80.MPAToPa() );
                }
                else
                {
                    throw new LogicErrorException( Lang.Translate( 493 ) + Section.WebThickness.MMToM() );
                }
            }
        }

        /// <summary>
        /// The section modulus times the lower of the flange and web yield strengths is converted
        /// by MENToMNm and divided by gamma_M0. The same pattern applies to all four resistances.
        /// </summary>
        public double M_el_y_Rd => ( Section.ElasticSectionModulusY * Math.Min( fy_f, fy_w ) ).MENToMNm() / Steel.gamma_M0;
        /// <summary>
        /// The minimum lets the weaker part govern. For example, a flange of 0.05 reads fy_80 and a
        /// web of 0.03 reads fy_40, and the lower of those two values is used. Each read evaluates
        /// both getters again, so an out-of-band flange or web thickness throws from these
        /// resistances as well.
        /// </summary>
        public double M_el_z_Rd => ( Section.ElasticSectionModulusZ * Math.Min( fy_f, fy_w ) ).MENToMNm() / Steel.gamma_M0;
        public double M_pl_y_Rd => ( Section.PlasticSectionModulusY * Math.Min( fy_f, fy_w ) ).MENToMNm() / Steel.gamma_M0;
        /// <summary>
        /// Unlike the elastic forms, the plastic resistances use the plastic section moduli. They
        /// still take the same lower strength and gamma_M0, so a weaker web lowers all four values
        /// alike.
        /// </summary>
        public double M_pl_z_Rd => ( Section.PlasticSectionModulusZ * Math.Min( fy_f, fy_w ) ).MENToMNm() / Steel.gamma_M0;

        #endregion Properties
    }
}
