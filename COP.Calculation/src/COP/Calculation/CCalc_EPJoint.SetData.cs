/*
 * Copies the input for an end-plate joint calculation into the object's properties. The plate
 * section and length give the plate size, thickness and strengths, the bolt pattern gives pitches
 * and bolt data, and the welds come in as objects. The set2 methods fill matching properties for a
 * second end plate and its welds. None of these methods checks its input or calculates anything.
 */
namespace COP.Calculation
{
	using static RALDATIA.Eurocode.ECModel;
	using System.Collections.Generic;
    using System.Drawing;

    public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
    {
        public Dictionary<int, double> a_f_req { get; protected set; }		// bolt order -> a_f_req;
        public Dictionary<int, double> a_w_req { get; protected set; }		// bolt order -> a_w_req;

        public Dictionary<int, double> a_f_req__beam2 { get; protected set; }		// bolt order -> a_f_req;
        public Dictionary<int, double> a_w_req__beam2 { get; protected set; }		// bolt order -> a_w_req;

		#region set1
		// Input
        /// <summary>
        /// SetData_EndPlate also sets this image, so whichever of the two is called last wins.
        /// </summary>
        public void SetData_ConnectionImage(Bitmap connectionImage)
        {
            EPBitmap = connectionImage;
        }
        public void SetData_EndPlate(CRect_Section aSection, double L, double e_pl, Bitmap aEPBitmap, bool alternativeMethod)
        {
            Plate_Section = aSection;
            EPBitmap = aEPBitmap;
            // The length L becomes the plate width b_pl. The section's Height becomes the plate
            // height and its Width becomes the thickness t_pl.
            b_pl = L;
            h_pl = aSection.Height;
            t_pl = aSection.Width;
            f_y_pl = aSection.YieldStrength;
            f_u_pl = aSection.UltimateStrength;
            this.e_pl = e_pl;

            this.alternativeMethod = alternativeMethod;
        }
        public virtual void SetData_BoltPattern(CBoltPattern aBoltPattern, double e_bp, bool isReverse = false)
        {
            // Both row position arrays are cleared on every new bolt pattern, so h_z__EP1/EP2 work
            // them out again and positions from an earlier pattern are never carried over.
            RowPositions1 = RowPositions2 = null;

            IsReverse = isReverse;
            BoltPattern = aBoltPattern;
            this.e_bp = e_bp;

            BoltPitches = BoltPattern.Pitches1;
            // With one entry in Pitches2, for example {100}, p2 is 0, p3 is 100 and BoltCount is
            // One. With two entries, for example {60, 100}, p2 is 60, p3 is 100 and BoltCount is
            // Four. Any other length leaves p2, p3 and BoltCount as they were before.
            if(BoltPattern.Pitches2.Length == 1)
            {
                p2 = 0;
                p3 = BoltPattern.Pitches2[0];
                BoltCount = CBoltRow.EBoltRowColCount.One;
            }
            else if(BoltPattern.Pitches2.Length == 2)
            {
                p2 = BoltPattern.Pitches2[0];
                p3 = BoltPattern.Pitches2[1];
                BoltCount = CBoltRow.EBoltRowColCount.Four;
            }

            d = BoltPattern.BoltDiameter;
            d_0 = BoltPattern.HoleDiameter;
            Area = BoltPattern.ShankArea;
            TensileStressArea = BoltPattern.StressArea;
            BoltRowStiffness = BoltPattern.BearingFactor;
            BoltMomentArm = BoltPattern.NutFactor;

            WebHeight = BoltPattern.HeadWidth;
            n_Washer = BoltPattern.n_Washer;
        }
        public void SetData_Welds(CWeld FlangeWeld, CWeld WebWeld, bool CompBearing)
        {
            // Each parameter has the same name as its property, so the this. qualifier is needed
            // for the assignment to reach the property.
            this.FlangeWeld = FlangeWeld;
            this.WebWeld = WebWeld;
            this.CompBearing = CompBearing;
        }
        #endregion
        #region set2
        public void SetData_EndPlate2(CRect_Section aSection, double L, double e_pl)
        {
            // Mirrors SetData_EndPlate for the second plate, but it sets no bitmap and no
            // alternativeMethod flag.
            Plate_Section__EP2 = aSection;
            PlateWidth2 = L;
            PlateHeight2 = aSection.Height;
            t_pl__EP2 = aSection.Width;
            PlateYieldStrength2 = aSection.YieldStrength;
            PlateUltimateStrength2 = aSection.UltimateStrength;
            this.PlateEdgeDistance2 = e_pl;
        }
        public void SetData_Welds2(CWeld FlangeWeld2, CWeld WebWeld2)
        {
            this.FlangeWeld__beam2 = FlangeWeld2;
            this.WebWeld__beam2 = WebWeld2;
        }
        #endregion
    }
}
