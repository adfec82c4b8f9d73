namespace COP.Calculation
{
    /// <summary>
    /// One row of component results of a joint (a bolt row or a compression row): its place
    /// (zred, Row_xi1), its number, the resistances and the stiffness its components give. Read by
    /// the M-N and S_j helpers and filled by CCalc_EP_Advanced.
    /// </summary>
    public class CComponentRow
    {
        public CComponentRow() { }

        public CComponentRow(double xi1, int nr)
        {
            Row_xi1 = xi1;
            Row_Nr = nr;
        }

        public double Row_xi1 { get; set; }
        public int Row_Nr { get; set; }
        public string CompID { get; set; } = string.Empty;

        /// <summary>Lever position of the row, measured from the reference axis.</summary>
        public double zred { get; set; }
        public bool IsCompRow { get; set; }
        public bool IsSteel { get; set; }

        // Stiffness and motion of the row.
        public bool bMotion { get; set; }
        public double dMotion { get; set; }
        public double k_eff { get; set; }
        public double ast { get; set; }
        public double asb { get; set; }

        // Forces and resistances.
        public double F_Ed { get; set; }
        public double F_Ed_N { get; set; }
        public double F_Rd_x { get; set; }
        public double F_Rd_y { get; set; }
        public bool Is_y_neg_Ok { get; set; }
        public bool Is_z_neg_Ok { get; set; }
        public double Tensile_ForceX_Max { get; set; }
        public double F_tr_Rd_1 { get; set; }
        public double F_tr_Rd_2 { get; set; }
        public double F_v_Rd { get; set; }
        public bool IsReduced_1 { get; set; }
        public bool IsReduced_2 { get; set; }
    }
}
