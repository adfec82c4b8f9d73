namespace RALDATIA.Database
{
    /// <summary>
    /// Browse Strength Grade
    /// </summary>
    public enum ERodMaterial
    {
        /// <summary>8.8 per ISO24042</summary>
        Grade8Point8 = 0,

        /// <summary>10.9 per ISO24042</summary>
        Grade10Point9 = 1,

        /// <summary>4.6 per ISO24042</summary>
        Grade4Point6 = 2,
    }

}
