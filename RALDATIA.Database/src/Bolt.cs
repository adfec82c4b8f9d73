/*
 * Models a bolt of one diameter and one strength grade. From the two enum values it derives the
 * strengths, the mean head or nut diameter, the hole diameter, the stress area and the shank
 * properties. The main constructor sets the diameter enum first, because both CalcMeanDiameter and
 * InitValues switch on it. The second constructor maps raw values to the enums, then overwrites
 * the computed hole diameter with the one it is given. Lengths are divided by 1000 and strengths
 * multiplied by 1e6, and unlisted diameters throw ArgumentOutOfRangeException.
 */
using RALDATIA.Helper;
using System;

namespace RALDATIA.Database
{
    public class Bolt : DbItem 
    {
        public readonly EBoltMaterial Material;

        /// <summary>
        ///  Mittlerer Durchmesser von Schraubenkopf bzw. Mutter
        /// </summary>
        public readonly double MeanDiameter;

        /// <summary>
        /// The base name joins the enum names, for example "Bolt M20 Grade8Point8".
        /// </summary>
        public Bolt (EBoltDiameter d_Enum, EBoltMaterial material) : base (nameof(Bolt) + " " + d_Enum.ToString() + " " + material.ToString())
        { 
            Material = material;
            // This must come before the two calls below, which read d_Enum; otherwise both would
            // see the default value and return zero diameters.
            this.d_Enum = d_Enum;
            MeanDiameter = CalcMeanDiameter();
            InitValues();
        }
        /// <summary>
        /// The enum constructor runs first, so d0 replaces the hole diameter that InitValues
        /// derived from the diameter table; a null or unmatched material string throws before any
        /// field is set.
        /// </summary>
        public Bolt(double d,double d0,String strMaterial)
            :this (ConvertMatToEnum (d), ConvertMatToEnum (strMaterial))
        {            
            HoleDiameter = d0;
        }

        private void InitValues()
        {
            // Divides the enum's integer value by 1000, so a value of 20 would give 0.02.
            NominalDiameter = (int)d_Enum / 1000.0;
            // An unlisted grade falls through to the default case, leaving both strengths at 0 and
            // MaterialID unset.
            switch (Material)
            {
                case EBoltMaterial.Grade4Point6:
                    YieldStrength = 240;
                    UltimateStrength = 400;
                    MaterialID = EBoltMaterial.Grade4Point6.ToString();
                    break;
                case EBoltMaterial.Grade5Point6:
                    YieldStrength = 300;
                    UltimateStrength = 500;
                    MaterialID = EBoltMaterial.Grade5Point6.ToString();
                    break;
                case EBoltMaterial.Grade6Point8:
                    YieldStrength = 480;
                    UltimateStrength = 600;
                    MaterialID = EBoltMaterial.Grade6Point8.ToString();
                    break;
                case EBoltMaterial.Grade8Point8:
                    YieldStrength = 640;
                    UltimateStrength = 800;
                    MaterialID = EBoltMaterial.Grade8Point8.ToString();
                    break;
                default:
                    break;
            }
            // Scales the table values from N/mm² to N/m², so 640 becomes 6.4e8.
            YieldStrength = YieldStrength * 1e6;
            UltimateStrength = UltimateStrength * 1e6;
            // The lookup is keyed on NominalDiameter, so it needs the value assigned above.
            StressArea = DBHelper.Get_As_Bolt(NominalDiameter);

            // Clearance grows with size: +0.001 for M12, +0.002 up to M24 and +0.003 from M27, in
            // the same scaled unit as NominalDiameter. The default enum value gives 0 rather than
            // throwing.
            switch (d_Enum)
            {
                case default(EBoltDiameter):
                    HoleDiameter = 0;
                    break;
                case EBoltDiameter.M12:
                    HoleDiameter = NominalDiameter + 0.001;
                    break;
                case EBoltDiameter.M16:
                case EBoltDiameter.M20:
                case EBoltDiameter.M24:
                    HoleDiameter = NominalDiameter + 0.002;
                    break;
                case EBoltDiameter.M27:
                case EBoltDiameter.M30:
                case EBoltDiameter.M36:
                    HoleDiameter = NominalDiameter + 0.003;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(d_Enum));
            }
        }

        /// <summary>
        /// Looks up the mean diameter in millimetres and returns it divided by 1000, so M24 gives
        /// 38.0 / 1000 = 0.038. The default enum value yields 0, and any other unlisted value
        /// throws.
        /// </summary>
        private double CalcMeanDiameter()
        {
            double meanDiameter = 0;
            switch (d_Enum)
            {
                case default(EBoltDiameter):
                    meanDiameter = 0;
                    break;
                case EBoltDiameter.M12:
                    meanDiameter = 19.0;
                    break;
                case EBoltDiameter.M16:
                    meanDiameter = 25.4;
                    break;
                case EBoltDiameter.M20:
                    meanDiameter = 31.8;
                    break;
                case EBoltDiameter.M24:
                    meanDiameter = 38.0;
                    break;
                case EBoltDiameter.M27:
                    meanDiameter = 43.1;
                    break;
                case EBoltDiameter.M30:
                    meanDiameter = 48.4;
                    break;
                case EBoltDiameter.M36:
                    meanDiameter = 57.9;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(d_Enum));
            }
            return meanDiameter / 1000;
        }

        public String MaterialID
        {
            get;
            private set;
        }


        #region Geometrie
        /// <summary>
        ///  Nenndurchmesser der Schraube
        /// </summary>
        public EBoltDiameter d_Enum
        {
            get;
            private set;
        }
        public String DiameterName
        {
            get
            {
                return d_Enum.ToString();
            }
        }
        /// <summary>
        ///  Streckgrenze der Schraube
        /// </summary>
        public double YieldStrength
        {
            get;
            private set;
        }
        /// <summary>
        ///  Zugfestigkeit der Schraube
        /// </summary>
        public double UltimateStrength
        {
            get;
            private set;
        }
        /// <summary>
        ///  Außendurchmesser der Schraube im Schaft
        /// </summary>
        public double NominalDiameter
        {
            get;
            private set;
        }
        /// <summary>
        ///  Lochdurchmesser
        /// </summary>
        public double HoleDiameter
        {
            get;
            private set;
        }
        /// <summary>
        ///  Spannungsquerschnitt der Schraube im Gewinde
        /// </summary>
        public double StressArea
        {
            get;
            private set;
        }
        /// <summary>
        ///  Querschnittsfläche der Schraube im Schaft
        /// </summary>
        public double ShankArea
        {
            get
            {
                // Area of a circle, πd²/4; for d = 0.02 this is about 3.14e-4.
                return Math.PI * Math.Pow(NominalDiameter, 2) / 4;
            }
        }
        /// <summary>
        /// Trägheitsmoment des Schraubenschafts
        /// </summary>
        public double MomentOfInertia
        {
            get
            {
                // Second moment of area of a solid circle, πd⁴/64; for d = 0.02 this is about
                // 7.85e-9.
                return Math.PI * Math.Pow(NominalDiameter, 4) / 64;
            }
        }
        #endregion

        static EBoltDiameter ConvertMatToEnum(double in_Value)
        {
            // Scales to millimetres and rounds before matching, so 0.0199 becomes 20 and floating
            // error such as 11.9999 still maps to M12. Any result not listed throws.
            switch ((int)Math.Round(in_Value * 1000))
            {
                case 12: return EBoltDiameter.M12;
                case 16: return EBoltDiameter.M16;
                case 20: return EBoltDiameter.M20;
                case 24: return EBoltDiameter.M24;
                case 27: return EBoltDiameter.M27;
                case 30: return EBoltDiameter.M30;
                case 36: return EBoltDiameter.M36;
                default: throw new ArgumentOutOfRangeException(nameof(in_Value));
            }
        }
        static EBoltMaterial ConvertMatToEnum(string in_Value)
        {
            // Turns '*' into '.' before comparing. The comparison against the enum names is exact
            // and case-sensitive, so any unmatched string throws ArgumentException.
            in_Value = in_Value.Replace('*', '.');
            if (in_Value == EBoltMaterial.Grade4Point6.ToString())
                return EBoltMaterial.Grade4Point6;
            else if (in_Value == EBoltMaterial.Grade5Point6.ToString())
                return EBoltMaterial.Grade5Point6;
            else if (in_Value == EBoltMaterial.Grade6Point8.ToString())
                return EBoltMaterial.Grade6Point8;
            else if (in_Value == EBoltMaterial.Grade8Point8.ToString())
                return EBoltMaterial.Grade8Point8;
            else
                throw new ArgumentException(nameof(in_Value));
        }
    }
}
