namespace COP.ViewModel {

    /// <summary>
    /// This class defines different formats that must be available in the program.
    /// The formats are used in both, the viewmodel part as well as the output part
    /// </summary>
    public static class COPFormats {
        public const string UnitlessFormat = "###,##0.00";  //(Format for unitless numbers)
        /// <summary>
        /// The € sign and "/t" are literal text appended after the rounded whole number.
        /// </summary>
        public const string CostFormat = "##,##0 €/t";      //(Format for €/t)
        public const string TensileStrengthFormat_N_per_mm2 = "##,###,##0 N/mm²";
        public const string WindPressureFormat = "##,###,##0.00 kN/m²";
        public const string SeismicAccelerationFormat = "##,###,##0.00 m/s²";
        public const string DisplacementFormat_mm_3 = "##,###,##0.000 mm";
        public const string RotationFormat_rad_3 = "##,###,##0.000 rad";
        public const string RotationFormat_mrad_3 = "##,###,##0.000 mrad";
        /// <summary>
        /// Zeros force at least three digits, so 7 shows as "007", while 1234 keeps all four
        /// digits.
        /// </summary>
        public const string IDFormat = "###000";
        public const string PsiFormat = "0.0";
    }

    /// <summary>
    /// Dfines the type od usage of CodeMeter
    /// </summary>
    public enum CmContainerType { Dongle, LicenseFile, NewLicenseFile }

    /// <summary>
    /// This class defines constants
    /// </summary>
    public static class Constants {
        /// <summary>
        /// Tolerance that stands in for zero in comparisons of doubles; a magnitude below 1.0E-10
        /// counts as zero.
        /// </summary>
        public const double CaNull = 1.0E-10;    //CA0
    }

    /// <summary>
    /// This enumeration describes the mode of the Edit Rebar form
    /// </summary>
    public enum EEditMode { None, View, New, Edit }

    /// <summary>
    /// This enumeration describes the variants of the COP software
    /// </summary>
    public enum EEdition { NotLicensed, Lite, Professional, Premium,
        /// <summary>
        /// The _DEBUG members come after the release editions, so the order of the first four is
        /// kept when they are added.
        /// </summary>
        Lite_DEBUG, Professional_DEBUG, Premium_DEBUG }


    /// <summary>
    /// This enumeration contains the actions used in different combination between Eyeshot and DevExpress Mvvm.
    /// </summary>
    public enum EyeshotActionType {
        Refresh,
        ZoomFit,
        RemoveEntity,
        RemoveBlock,
        AddBlockEntity,
        RemoveBlockEntity,
        AddGroup,
        AddLabel,
        ClearLabels,
        SetHomeCamera,
        RefreshCoordinateSystemIcon,
        SetView,
        SetRotationCenter,
        AddLinePattern,
        ToggleClippingPlaneVisibility,
        SetClippingPlane,
        EditClippingPlane,
        ApplyClippingPlane,
        ResetControllingView,
        SetCutPlaneOn,
        SetCutPlaneOff
    }

    /// <summary>
    /// Interface needed for opening message dialog on top of cross section Eyeshot Control.
    /// </summary>
    public interface ICrossSectionView {
        EyeshotViewModel CrossSectionVM { get; }
    }

    /// <summary>
    /// This class defines factors that are used in unit transformation
    /// </summary>
    public static class UnitFactors {
        public const double M_To_MM = 1.0E3;    //1000 mm per m
        /// <summary>
        /// Area scales with the square of the length factor: (100 cm/m)² = 10,000 cm² per m².
        /// </summary>
        public const double M2_To_CM2 = 1.0E4;  //10000 cm2 per m2
        public const double N_To_KN = 1.0E-3;   //1/1000 kN per N
        /// <summary>
        /// Same 1/1000 factor as N_To_KN, since moving from N to kN leaves the metre unchanged;
        /// kept separate so each call site names the quantity it converts, e.g. 2500 Nm * 1.0E-3 =
        /// 2.5 kNm.
        /// </summary>
        public const double Nm_To_KNm = 1.0E-3; //1/1000 kNm per Nm    same factor as above!!!
        /// <summary>
        /// 1 N/m² spread over 1,000,000 mm² per m² gives 1.0E-6 N/mm², e.g. 235,000,000 N/m² *
        /// 1.0E-6 = 235 N/mm².
        /// </summary>
        public const double NM2_To_NMM2 = 1.0E-6; //1/1,000,000 N/mm2 per N/m2
        public const double NmPerRad_To_KNmPerRad = 1.0E-3; //1/1000 kNm/rad per Nm/rad    same factor as above!!!
    }

}
