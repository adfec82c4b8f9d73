namespace COP.Calculation
{
    /// <summary>Ids of the texts that the joint configuration writes to the log and the report.</summary>
    public static class C
    {
        public static class Tx
        {
            // Paragraph breaks of the report (an empty paragraph gives an empty line).
            public const string STEP_BREAK = "";
            public const string LINE_BREAK = "";

            public const string FOUNDATION = "FOUNDATION";
            public const string JOINT_CALC = "JOINT_CALC";
            public const string JOINT_ITEM = "JOINT_ITEM";
            public const string JOINT_DESIGN_START = "JOINT_DESIGN_START";
            public const string JOINT_DESIGN_INDEX = "JOINT_DESIGN_INDEX";
            public const string JOINT_MN_START = "JOINT_MN_START";
            public const string JOINT_MN_INDEX = "JOINT_MN_INDEX";
            public const string JOINT_MN_END = "JOINT_MN_END";
            public const string STATIC__CHAPTER = "STATIC__CHAPTER";
            public const string JOINT_SLS_SUBHEADER = "JOINT_SLS_SUBHEADER";
            public const string JOINT_ULS_SUBHEADER = "JOINT_ULS_SUBHEADER";
            public const string JOINT_SKETCH_SUBHEADER = "JOINT_SKETCH_SUBHEADER";
            public const string JOINT_SKETCH_TITLE = "JOINT_SKETCH_TITLE";
            public const string TXTDescription = "TXTDescription";
            public const string TXTReiheEinheit = "TXTReiheEinheit";
        }

        /// <summary>Ids of the values that the frame joint reads from its hidden table.</summary>
        public static class DOUBLE
        {
            public const string ECCENTRICITY = "ECCENTRICITY";
        }
    }

    /// <summary>Ids of the column captions of the frame joint's calculation sheet.</summary>
    public static class str_ID
    {
        public const string D_1020 = "D_1020";
        public const string D_1096 = "D_1096";
    }

    /// <summary>
    /// Plain stand-in for the joint sketch of the report: the sketch is drawn by the 3D viewer,
    /// which is not part of the calculation, so only its caption line is written.
    /// </summary>
    public class CJointSketch
    {
        public void Output(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, string aCaption)
        {
            aOutput.AddText(aCaption);
        }
    }
}
