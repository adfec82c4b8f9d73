/*
 * Shared defaults, limits and enumerations for the model layer: window and view settings, grid
 * proportions for the project, joint and results pages, steel grade labels, and minimum and
 * maximum bounds for member lengths, lattice girder plates and brace or beam angles. Nothing here
 * holds state; other code reads the constants and uses the enums as option values.
 */
using System;
using System.Windows;


namespace COP.Model
{
    /// <summary>
    /// Every member is const, so its value is copied at compile time into each assembly that reads
    /// it; after a change, dependent projects must be rebuilt to pick up the new value.
    /// </summary>
    public static class COPModelConstants
    {
        //Window default settings
        public const WindowState WindowState_Default = System.Windows.WindowState.Maximized;
        public const Int32 WindowLeft_Default = 0;
        public const Int32 WindowTop_Default = 0;
        public const Int32 WindowWidth_Default = 1000;
        public const Int32 WindowHeight_Default = 700;

        //View default settings
        public const Double FontSizeBase_Default = 12;
        public const Double FontSize_Max = 48;
        public const Double FontSize_Min = 5;

        //Project Window
        public const String ProjectPageMainPanelLeftWidth_Default = "70*";
        public const String ProjectPageMainPanelRightWidth_Default = "30*";
        public const String ProjectPageRightPanelTopHeigth_Default = "80*";
        public const String ProjectPageRightPanelBottomHeigth_Default = "20*";

        //Joint Window
        public const String JointPageMainPanelLeftWidth_Default = "60*";
        public const String JointPageMainPanelRightWidth_Default = "40*";
        public const String JointPageRightPanelTopHeigth_Default = "70*";
        public const String JointPageRightPanelBottomHeigth_Default = "30*";

        //Results Window
        public const String ResultsPageMainPanelLeftWidth_Default = "50*";
        public const String ResultsPageMainPanelRightWidth_Default = "50*";

        //others
        public const Int32 InteralModelID = 1;
        public const String SteelGradeIHSections = "S 235 (EN 1993-1-1)";
        public const String SteelGradeHollowSections = "S 355 H (EN 1993-1-1)";
        public const String SteelGradePlates = "S 235 (EN 1993-1-1)";
        public const String SteelGradeConnSections = "S 235 (EN 1993-1-1)";
        public const String DefaultProductAvailabilityID = "_pa";
        /// <summary>
        /// Both default lengths of 2.5 fall inside the MemberLength_Min to MemberLength_Max range
        /// of 0.1 to 50.
        /// </summary>
        public const Double ColumnLength_Default = 2.5;
        public const Double ChordLength_Default = 2.5;
        /// <summary>
        /// This value is a hundred times smaller than MemberLength_Min, so it is a separate, lower
        /// threshold from the range that follows.
        /// </summary>
        public const Double MinInternalMemberLength = 0.001;
        public const Double MemberLength_Min = 0.1;
        public const Double MemberLength_Max = 50d;
        /// <summary>
        /// The flange, side and division plate groups repeat the same bounds: length and width 0.01
        /// to 2, thickness 0.002 to 0.1, weld size 0.003 to 0.02, each minimum below its maximum.
        /// </summary>
        public const Double LatticeGrider_Chord_FlangePlate_Lenght_Min = 0.01;
        public const Double LatticeGrider_Chord_FlangePlate_Lenght_Max = 2;
        public const Double LatticeGrider_Chord_FlangePlate_Width_Min = 0.01;
        public const Double LatticeGrider_Chord_FlangePlate_Width_Max = 2;
        public const Double LatticeGrider_Chord_FlangePlate_Thickness_Min = 0.002;
        public const Double LatticeGrider_Chord_FlangePlate_Thickness_Max = 0.1;
        public const Double LatticeGrider_Chord_FlangePlate_WeldSize_Min = 0.003;
        public const Double LatticeGrider_Chord_FlangePlate_WeldSize_Max = 0.02;
        public const Double LatticeGrider_Chord_SidePlates_Lenght_Min = 0.01;
        public const Double LatticeGrider_Chord_SidePlates_Lenght_Max = 2;
        public const Double LatticeGrider_Chord_SidePlates_Width_Min = 0.01;
        public const Double LatticeGrider_Chord_SidePlates_Width_Max = 2;
        public const Double LatticeGrider_Chord_SidePlates_Thickness_Min = 0.002;
        public const Double LatticeGrider_Chord_SidePlates_Thickness_Max = 0.1;
        public const Double LatticeGrider_Chord_SidePlates_WeldSize_Min = 0.003;
        public const Double LatticeGrider_Chord_SidePlates_WeldSize_Max = 0.02;
        public const Double LatticeGrider_Chord_DivPlate_Lenght_Min = 0.01;
        public const Double LatticeGrider_Chord_DivPlate_Lenght_Max = 2;
        public const Double LatticeGrider_Chord_DivPlate_Width_Min = 0.01;
        public const Double LatticeGrider_Chord_DivPlate_Width_Max = 2;
        public const Double LatticeGrider_Chord_DivPlate_Thickness_Min = 0.002;
        public const Double LatticeGrider_Chord_DivPlate_Thickness_Max = 0.1;
        public const Double LatticeGrider_Chord_DivPlate_WeldSize_Min = 0.003;
        public const Double LatticeGrider_Chord_DivPlate_WeldSize_Max = 0.02;
        /// <summary>
        /// Brace angle bounds run from 15 to 170 degrees; the frame beam angle below is symmetric
        /// around zero, from -45 to 45.
        /// </summary>
        public const Double LatticeGrider_Brace_ThetaDeg_Min = 15.0;
        public const Double LatticeGrider_Brace_ThetaDeg_Max = 170.0;
        public const Double Frame_Beam_BetaDeg_Min = -45.0;
        public const Double Frame_Beam_BetaDeg_Max = 45.0;
    }

    /// <summary>
    /// Enums without explicit values number their members from 0 in declaration order, so the first
    /// member is the default of a field of that type, for example EConnectionCategory.ndef or
    /// EJointConfig.Empty; inserting a member shifts the integers of all later ones.
    /// </summary>
    public enum EAlign { Top, TopMidFlange, Center, Bottom, BottomMidFlange }
    public enum EBoltPatternType { Simple, HorizontalSymmetrical, Rectangle, AngleBrace }
    /// <summary>
    /// Explicit values make the integer equal the row number, so casting R1 gives 1 and R2 gives 2,
    /// while default(ECleatRow) is 0 and matches neither member.
    /// </summary>
    public enum ECleatRow { R1 = 1, R2 = 2 }
    public enum E_MbId { Beam_Start }
    public enum E_MbPosition { BeamType }
    public enum ESnode { Top, Low }
    public enum EJointMember { CH1 }
    public enum EConnectionCategory { ndef, Any, MomentResisting, NominallyPinned, LatticeGirder }
    public enum EDirection { Up, Down }
    public enum EEnhLimitation {Consider, Ignore, Forbid}
    public enum EHaunchPostion { Upper, Lower }
    public enum EHaunchType { Welded, Gusset }
    public enum EJointConfig { Empty, B2BS, B2BD, B2CS, B2CSTop, B2CD, B2CDTop, BSp, KK, KN, X, XX, YT }
    public enum EJointConfigCategory { Any, BeamToColumn, BeamToBeam, Splice, LatticeGirder }
    public enum EMemberType { Supporting, Supported }
    public enum EMessageType {Error, Warning, Information}
    public enum EModelling { Pinned, Continuous, SemiContinuous }
    public enum ENotchType { Upper, Lower, Both, UpperR, LowerR, BothR }
    /// <summary>
    /// Auto comes first, so it is the default of an EOffsetDirection field; Up and Down follow as 1
    /// and 2.
    /// </summary>
    public enum EOffsetDirection {Auto, Up, Down }
    public enum EReferenceSystem { Global, Local }
    public enum ESide { Left, Middle, Right }
    public enum EStiffClass { Pinned, Rigid, SemiRigid }
    public enum EStiffenerType { HorizontalFullSize, HorizontalShortLeft, HorizontalShortRight, Diagonal, MorrisLeft, MorrisRight, TopPlate }
    public enum ESupplPlateConfiguration { Left, Right, Both }
    public enum EWeldType { FilletSingle, FilletDouble, Butt }
    /// <summary>
    /// Default is 0, Increase 1 and Decrease 2, so an uninitialised SizeChange field reads as
    /// Default.
    /// </summary>
    public enum SizeChange { Default, Increase, Decrease}
}
