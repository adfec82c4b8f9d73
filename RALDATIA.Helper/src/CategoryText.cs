namespace RALDATIA.Helper
{
    /// <summary>
    /// Constant category values for log and notification files
    /// </summary>
    public static class CategoryText
    {
        /// <summary>
        /// Error value
        /// </summary>  
        public const string Error = "#ERR#";
        /// <summary>
        /// Warning value
        /// </summary>  
        public const string Warning = "#WARN#";
        /// <summary>
        /// Note value
        /// </summary>  
        public const string Note = "#NOTE#";
        /// <summary>
        /// OK value
        /// </summary>  
        public const string OK = "#OK#";
    }
}
