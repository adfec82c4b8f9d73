using System.Collections.Generic;

namespace COP.Calculation
{
    /// <summary>
    /// The spring model of a joint for one load case: its ordered component rows and whether the
    /// simplified EC3 stiffness is used.
    /// </summary>
    public class CJointModel
    {
        public CJointModel(List<CComponentRow> aRows, bool aUseEC3SimpleStiff)
        {
            Rows = aRows;
            UseEC3SimpleStiff = aUseEC3SimpleStiff;
        }

        public List<CComponentRow> Rows { get; private set; }
        public bool UseEC3SimpleStiff { get; private set; }
    }

    /// <summary> The design moment resistance and the initial rotational stiffness of a joint. </summary>
    public class CJointResult
    {
        public double M_j_Rd;
        public double S_j_ini;
    }
}
