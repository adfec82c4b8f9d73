using System;
using System.Collections.Generic;

namespace RALDATIA.Library.Units
{
    /// <summary>
    /// The units of EUnit. Values are held in the program's units, SI base units as 008 computes
    /// them (m, N, Nm, Pa; angles in degrees); each EUnit shows a value in the unit its symbol
    /// says, converted from it (Dim_Length in mm, Cross_Length2 in mm², Stress_Stress in N/mm²,
    /// kN, kNm, ...).
    /// Unit names used by callers and the member that means the same: mm, Millimeter,
    /// MillimetreDim, Length, eLength, L: Dim_Length; mm2, Area: Cross_Length2; mm4:
    /// Cross_Length4; N, eForce: Force_Force; N_mm2, Nmm2, MPa, Stress: Stress_Stress; Strain:
    /// Strain_Strain; Degree: Angle_Angle; meter: m; None, Empty, nd, NU, Dimensionless, eNone:
    /// None. CUnitsManager.GetUnit and CUnit.Base are Get, CUnit.NONE__ is Get(EUnit.None),
    /// CUnits.FormatValue is FormatValue, CUnits.FormatLength is Format, Symbol is GetUnit().
    /// </summary>
    public partial class CUnit
    {
        private static readonly Dictionary<EUnit, CUnit> fUnits = new Dictionary<EUnit, CUnit>();

        private EUnit fId;
        private string fSymbol = "";
        private double fFactor = 1.0;
        private string fFormatStr = "";

        protected CUnit()
        {
        }

        public CUnit(EUnit aUnit)
        {
            fId = aUnit;
            fFormatStr = "0.###";
            switch (aUnit)
            {
                case EUnit.None: fSymbol = ""; break;
                case EUnit.Dim_Length: fSymbol = "mm"; fFactor = 1e3; break;
                case EUnit.Angle_Angle: fSymbol = "°"; break;
                case EUnit.Cross_Length: fSymbol = "mm"; fFactor = 1e3; break;
                case EUnit.Cross_Length2: fSymbol = "mm²"; fFactor = 1e6; break;
                case EUnit.Cross_Length3: fSymbol = "mm³"; fFactor = 1e9; break;
                case EUnit.Cross_Length4: fSymbol = "mm⁴"; fFactor = 1e12; break;
                case EUnit.Cross_Length6: fSymbol = "mm⁶"; fFactor = 1e18; break;
                case EUnit.Force_Force: fSymbol = "N"; break;
                case EUnit.Force_ForcePerLength: fSymbol = "N/mm"; fFactor = 1e-3; break;
                case EUnit.Force_Moment: fSymbol = "Nmm"; fFactor = 1e3; break;
                case EUnit.Force_MomentPerLength: fSymbol = "Nmm/mm"; break;
                case EUnit.Stress_Stress: fSymbol = "N/mm²"; fFactor = 1e-6; break;
                case EUnit.Strain_Strain: fSymbol = "‰"; break;
                case EUnit.Weight_Weight: fSymbol = "kg"; break;
                case EUnit.Stiff_BendingStiffness: fSymbol = "Nmm²"; fFactor = 1e6; break;
                case EUnit.Stiff_ExtensionalStiffness: fSymbol = "N"; break;
                case EUnit.Stiff_RotationalStiffness: fSymbol = "Nmm/rad"; fFactor = 1e3; break;
                case EUnit.Util_Util: fSymbol = "%"; fFactor = 100.0; break;
                case EUnit.m: fSymbol = "m"; break;
                case EUnit.squaremeter: fSymbol = "m²"; break;
                case EUnit.meter3: fSymbol = "m³"; break;
                case EUnit.meter4: fSymbol = "m⁴"; break;
                case EUnit.kN: fSymbol = "kN"; fFactor = 1e-3; break;
                case EUnit.Nm: fSymbol = "Nm"; break;
                case EUnit.kNm: fSymbol = "kNm"; fFactor = 1e-3; break;
                case EUnit.Piece: fSymbol = "pcs"; fFormatStr = "0"; break;
                case EUnit.Density_Mass: fSymbol = "kg/m³"; break;
            }
        }

        /// <summary>The unit this object shows.</summary>
        public EUnit Id
        {
            get { return fId; }
        }

        /// <summary>A new unit object for aUnit.</summary>
        public static CUnit Create(EUnit aUnit)
        {
            return new CUnit(aUnit);
        }

        /// <summary>The shared unit object for aUnit.</summary>
        public static CUnit Get(EUnit aUnit)
        {
            lock (fUnits)
            {
                CUnit lUnit;
                if (fUnits.TryGetValue(aUnit, out lUnit) == false)
                {
                    lUnit = new CUnit(aUnit);
                    fUnits[aUnit] = lUnit;
                }
                return lUnit;
            }
        }

        /// <summary>aValue (program units) shown in aUnit, with the unit symbol.</summary>
        public static string Format(EUnit aUnit, double aValue)
        {
            return Get(aUnit).GetFormattedValuePlusUnit(aValue);
        }

        /// <summary>aValue (program units) shown in aUnit, number only.</summary>
        public static string FormatValue(EUnit aUnit, double aValue)
        {
            return Get(aUnit).GetFormattedValue(aValue);
        }
    }
}
