/*
 * Declares the enumerations the view model uses for editing modes, render states, element kinds,
 * steel grades, bolt settings and queued actions. Several members carry a DescriptionAttribute
 * whose text can only be read back through reflection and is not part of the numeric value.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace COP.ViewModel
{
    /// <summary>
    /// Members are numbered implicitly from 0 in declaration order, so inserting one in the middle
    /// shifts every later value and changes any integer already stored or compared.
    /// </summary>
    public enum OperationMode
    {
        ObjectHorizontalMove,
        ObjectDepthMove,
        ObjectVerticalMove,
        ObjectAlongCoordinateMove,
        ObjectFreeMove,
        ObjectLineScale,
        ObjectFreeScale,
        ObjectRotate,
        MirrorPoint,
        SingleSelect,
        MultipleSelect,
        Connectivity,
        Support,
        Release,
        DrawPoint,
        DrawBeam,
        DrawVerticalBrace,
    }
    public enum RenderMode
    {
        Ordinary,
        DragPath,
        DragPoint,
        Selection,
    }
    public enum FlexibleLinkType
    {
        Generic,
        Dirichlet,
    }
    public enum BoltHoleType
    {
        DIN_Standard,
        DIN_Widened,
    }

    public enum BoltClassType
    {
        _Classic,
        _Industrial,
    }

    public enum MemberFixityType
    {
        Auto,
        Fixed,
        Vary,
    }

    public enum LoadCaseStaticAnalysisType
    {
        /// <summary>
        /// The attribute text does not affect the value: Linear stays 0 and NonLinear stays 1.
        /// </summary>
        [Description("_L")]
        Linear,
        [Description("_NL")]
        NonLinear,
    }
    public enum ElementType
    {
        Point,
        Beam,
        Bar,
        Cable,
        ResponseSpectra,
        GenericLink,
        EleMHTimeHistoryData,
        Surface,
        Plate,
        Shell,
        Solid,
    }
    public enum LongitudinalDirection
    {
        [Description("_+X")]
        _pX,
        [Description("_+Y")]
        _pY,
    }
    /// <summary>
    /// Explicit values start at 1, so default(EccTypes) is 0, which matches no member.
    /// </summary>
    public enum EccTypes
    {
        [Description("_e")]
        e = 1,
        [Description("_n")]
        n = 2,
    }
    public enum EccentricityType
    {
        None,
        OnlyLowerBolts,
        AllBolts,
    }
    /// <summary>
    /// The grade enums share member names but not values: S355 is 2 here yet 0 in BeamSteelQuality
    /// and 1 in GenericSteelQuality, so convert between them by name, not by integer cast.
    /// </summary>
    public enum SteelQuality
    {
        [Description("_S235")]
        S235,
        [Description("_S275")]
        S275,
        [Description("_S355")]
        S355,
    }
    public enum ColumnSteelQuality
    {
        [Description("_S235")]
        S235,
        [Description("_S275")]
        S275,
    }
    public enum BeamSteelQuality
    {
        [Description("_S355")]
        S355,
    }
    public enum BarSteelQuality
    {
        [Description("_S355")]
        S355,
    }
    public enum GenericSteelQuality
    {
        [Description("_S275")]
        S275,
        [Description("_S355")]
        S355,
    }
    public enum RadioButtonType
    {
        None,
        RadioButtonUnchecked,
        RadioButtonChecked,
    }
    public enum SaveType
    {
        CopyAs,
        Save,
    }

    /// <summary>
    /// None is 0 and therefore the default; NoAction is a separate member with value 22, so the two
    /// never compare equal.
    /// </summary>
    public enum ActionType
    {
        None,
        SelectBay,
        SelectBayBraceFeet,
        SelectBayBraceFeetAll,
        SelectBayDivisionPlate,
        SelectBayDivisionPlateAll,
        SelectBayBeam,
        SelectBayBeamAll,
        SelectBraceBay,
        SelectBayColumnWeb,
        SelectBayColumnWebAll,

        BayProperties,
        BayBraceFeetProperties,
        BayDivisionPlateProperties,
        BayBeamProperties,
        BayColumnWebProperties,

        AddFullDetailsUnlimited,
        UpdateFullDetailsUnlimited,
        DeleteFullDetailsUnlimited,

        AddFullDetailsLimited,
        UpdateFullDetailsLimited,
        DeleteFullDetailsLimited,

        NoAction,
        NoStart,

    }

    /// <summary>
    /// How the main window treats a close request: with FromEventArgs it cancels it; the default (0) closes.
    /// </summary>
    public enum CloseActionType
    {
        FromEventArgs = 1,
    }
}
