/*
 * Holds one steel material record on top of DbItem: a standard label, four strength values wrapped
 * in DoubleContainer, elastic constants E and G, and Gamma. The two constructors differ in how
 * these are filled. The first takes a standard label and keeps the default constants. The second
 * leaves the label empty and scales the constants by the given factors. Beta_w picks its value
 * from the label.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace RALDATIA.Database
{
    /// <summary>
    /// Only the members marked DataMember (Standard and the four strengths) take part in data
    /// contract serialization; E, G and Gamma are not marked.
    /// </summary>
    [DataContract]
    public class SteelGrade : DbItem
    {
        #region Backing Fields

      
        private RALDATIA.ModelBase.StringContainer _standard;

        private RALDATIA.ModelBase.DoubleContainer _fy_40;
       
     
        private RALDATIA.ModelBase.DoubleContainer _fu_40;
   
      
        private RALDATIA.ModelBase.DoubleContainer _fy_80;
     
     
        private RALDATIA.ModelBase.DoubleContainer _fu_80;
     

        private double _E = 210000;
      
        /// <summary>
        /// Evaluates in floating point because 2.6 is a double: 210000 / 2.6 ≈ 80769.23.
        /// </summary>
        private double _G = 210000 / 2.6;
       
        private double _gamma = 7850.0e-9;
        #endregion backing fields

        #region Properties & Indexers
      
        [DataMember]
        public StringContainer Standard { get => _standard; private set => _standard = value; }
       
        [DataMember]
        public DoubleContainer fy_40 { get => _fy_40; private set => _fy_40 = value; }
       
        
        [DataMember]
        public DoubleContainer fu_40 { get => _fu_40; private set => _fu_40 = value; }
      
        [DataMember]
        public DoubleContainer fy_80 { get => _fy_80; private set => _fy_80 = value; }
       
        [DataMember]
        public DoubleContainer fu_80 { get => _fu_80; private set => _fu_80 = value; }

        public double E { get => _E; protected set => _E = value; }
       
        public double G { get => _G; protected set => _G = value; }

        public double Gamma { get => _gamma; protected set => _gamma = value; }

        /// <summary>
        /// Partial factor for the resistance of cross sections, 1.0 as EN 1993-1-1 recommends.
        /// </summary>
        public double gamma_M0 => 1.0;


        /// <summary>
        /// Maps the exact Standard text to a factor by an ordinal string switch, so "EN 1993" gives
        /// 0.9 and any other spelling or case falls to the default branch.
        /// </summary>
        public double Beta_w
        {
            get
            {
                switch (Standard.Value)
                {
                    case "EN 1993":
                        return 0.9;
                    case "STABA-LH 2013":
                        return 0.85;
                    case "STABA-LH 2009":
                        return 0.8;
                    case "STABA-LH 2005":
                        return 0.75;
                    default:
                        // An instance built with the second constructor has an empty Standard, so
                        // reading Beta_w on it always lands here.
                        throw new ArgumentException($"Incorrect description in field Standard for SteelGrade: {this}; id: {Standard}");
                }
            }
        }
        #endregion Properties & Indexers


        #region Constructors
    
        /// <summary>
        /// E, G and Gamma keep their field-initializer defaults here.
        /// </summary>
        public SteelGrade(string id, string name, string standard,
            double fy_40, double fu_40, double fy_80, double fu_80, EDatabaseSource dbSource)
            : base(id, name, dbSource)
        {
            Standard = new StringContainer(standard);

            this.fy_40 = new DoubleContainer(fy_40, "");
            this.fu_40 = new DoubleContainer(fu_40, "");
            this.fy_80 = new DoubleContainer(fy_80, "");
            this.fu_80 = new DoubleContainer(fu_80, "");
        }

     
        /// <summary>
        /// Field initializers run before this body, so the factors scale the defaults; fakEG = 0.5
        /// gives E = 105000 and G ≈ 40384.6, keeping E/G at 2.6.
        /// </summary>
        public SteelGrade(string id, string name,
            double fy_40, double fu_40, double fy_80, double fu_80, double fakEG, double fakGamma, EDatabaseSource dbSource)
            : base(id, name, dbSource)
        {
            Standard = new StringContainer("");

            this.fy_40 = new DoubleContainer(fy_40, "");
            this.fu_40 = new DoubleContainer(fu_40, "");
            this.fy_80 = new DoubleContainer(fy_80, "");
            this.fu_80 = new DoubleContainer(fu_80, "");
            this.E = fakEG * this.E;
            this.G = fakEG * this.G;
            this.Gamma = fakGamma * this.Gamma;
        }
       
        #endregion Constructors


        #region Methods

        /// <summary>
        /// Runs after data contract deserialization completes; the body does nothing.
        /// </summary>
        [OnDeserialized]
        private void DeserializeMaterial(StreamingContext c)
        {
        }
        #endregion Methods
    }
}
