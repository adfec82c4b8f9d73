namespace RALDATIA.Helper
{
    /// <summary>
    /// List of constants for representing Unicode characters in mathematical expressions.
    /// </summary>
    public static class Unicode
    {
        #region Characters

        /// <summary>
        /// NoBreakSpace unicode (&amp;nbsp; html code)
        /// </summary>
        public const string NoBreakSpace = "\u00A0";

        /// <summary>
        /// WhiteRightPointingTriangle unicode (▷)
        /// </summary>
        public const string WhiteRightPointingTriangle = "▷";

        /// <summary>
        /// Arrow pointing to the right unicode (➜)
        /// </summary>
        public const string ArrowToRight = "➜";

        /// <summary>
        /// Check mark unicode (✓)
        /// </summary>
        public const string Haken = "✓";

        /// <summary>
        /// Heavy check mark unicode (✔)
        /// </summary>
        public const string HakenFett = "✔";

        /// <summary>
        /// Tabulator
        /// </summary>
        public const string Tabulator = "\t";

        #endregion Characters

        #region Math

        /// <summary>
        /// Approx. equal to sign (≅) unicode
        /// </summary>
        public const string ApproxEqualTo = "≅";

        /// <summary>
        /// Less than sign (&lt;) unicode
        /// </summary>
        public const string LessThan = "<";

        /// <summary>
        /// Greater than sign (&gt;) unicode
        /// </summary>
        public const string GreaterThan = ">";

        /// <summary>
        /// Less than or equal to sign (≤) unicode
        /// </summary>
        public const string LessOrEqual = "≤";

        /// <summary>
        /// Greater than or equal to sign (≥) unicode
        /// </summary>
        public const string GreaterOrEqual = "≥";

        /// <summary>
        /// Square root sign (√) unicode
        /// </summary>
        public const string SquareRoot = "√";

        /// <summary>
        /// Alpha (α) unicode
        /// </summary>
        public const string alpha = "\u03B1";

        /// <summary>
        /// Beta (β) unicode
        /// </summary>
        public const string beta = "\u03B2";

        /// <summary>
        /// Gamma (γ) unicode
        /// </summary>
        public const string gamma = "\u03B3";

        /// <summary>
        /// Epsilon (ε) unicode
        /// </summary>
        public const string epsilon = "\u03B5";

        /// <summary>
        /// Lamda (λ) unicode
        /// </summary>
        public const string lamda = "\u03BB";

        /// <summary>
        /// Phi (ϕ) unicode
        /// </summary>
        public const string phi = "\u03D5";

        /// <summary>
        /// Sigma (σ) unicode
        /// </summary>
        public const string sigma = "\u03C3";

        /// <summary>
        /// Big Sigma (Σ) unicode
        /// </summary>
        public const string Sigma = "\u03A3";

        /// <summary>
        /// Eta (η) unicode
        /// </summary>
        public const string eta = "\u03B7";

        /// <summary>
        /// My (μ) unicode
        /// </summary>
        public const string mu = "\u03BC";

        /// <summary>
        /// Theta (θ) unicode
        /// </summary>
        public const string theta = "\u03B8";

        /// <summary>
        /// Big Theta (Θ) unicode
        /// </summary>
        public const string Theta = "\u0398";

        #endregion Math
    }
}
