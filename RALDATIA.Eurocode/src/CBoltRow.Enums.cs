namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CBoltRow
        {
            /// <summary> What lies next to a bolt row on one side. </summary>
            public enum EAdjacentTo
            {
                Edge,
                Bolt,
                Stiffener,
                ExternalBoltRow
            }

            /// <summary> The bolt pattern form an effective length is taken for. </summary>
            public enum EPatternForm
            {
                Default,
                Symetrical,
                rect,
                Circular,
                Rotated,
                CheckLeftOrRight
            }

            /// <summary> How many bolt columns a row has. </summary>
            public enum EBoltRowColCount
            {
                ZeroCol,
                One,
                OneColLargestM,
                Four
            }

            /// <summary> How the bolts of neighbouring rows are laid out. </summary>
            public enum RowLayoutKind
            {
                SingleRow,
                DoubleRow,
                Staggered,
                Grid
            }
        }
    }
}
