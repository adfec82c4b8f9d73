/*
 * Part of a lattice girder joint calculation. It takes the two hollow sections of a joint, either
 * rectangular or circular, and sorts them into the Chord fields and the Brace1 fields along with
 * their angles and bitmaps. It also stores the eccentricity, multiplanar and extension settings.
 * For each load case it gives a signed two-term sum to the base class, and its preparation step is
 * handed to one helper.
 */
namespace COP.Calculation
{
    using System.Drawing;
    using App.Joints;
    using RALDATIA.Eurocode;
    using static RALDATIA.Eurocode.ECModel;

    public partial class CCalc_LatticeGirder_KN : CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Rectangular overload. The section that sorts first goes to ChordSection, ChordWidth,
        /// ChordHeight and Brace1Bitmap, and its angle goes to SingletonHolder065. The other
        /// section goes to the Brace1 fields and Brace2Bitmap, and its angle goes to
        /// SingletonHolder019. The return value is whatever the ConstantTable entry for the chosen
        /// branch holds.
        /// </summary>
        public bool SetData_Braces(RALDATIA.Eurocode.ECModel.CRHS_Section aRHS_Section1, double Theta1, System.Drawing.Bitmap aSectionBitmap1, RALDATIA.Eurocode.ECModel.CRHS_Section aRHS_Section2, double Theta2, System.Drawing.Bitmap aSectionBitmap2)
        {
            // Sections are ordered by RhsHeightReader, then by SingletonHolder28, then by angle.
            // For example, readings of 100 and 120 take the first branch. Equal readings with
            // Theta1 = 45 and Theta2 = 60 also take the first branch. Equal angles stay in the
            // first branch because the test is <=.
            if ((RhsHeightReader.Read(aRHS_Section1) < RhsHeightReader.Read(aRHS_Section2)) || ((RhsHeightReader.Read(aRHS_Section1) == RhsHeightReader.Read(aRHS_Section2)) && ((SingletonHolder28.Read(aRHS_Section1) < SingletonHolder28.Read(aRHS_Section2)) || ((RhsHeightReader.Read(aRHS_Section1) == RhsHeightReader.Read(aRHS_Section2)) && (SingletonHolder28.Read(aRHS_Section1) == SingletonHolder28.Read(aRHS_Section2)) && (Theta1 <= Theta2)))))
            {
                this.IsBraceNumberingChanged = ConstantTable.Lookup(68408) != 0;
                this.ChordSection = aRHS_Section1;
                this.Brace1Bitmap = aSectionBitmap1;
                this.ChordWidth = SingletonHolder1122.Read(aRHS_Section1);
                this.ChordHeight = InertiaScale.Read(aRHS_Section1);
                SingletonHolder065.Invoke(this, Theta1);
                this.Brace1Section = aRHS_Section2;
                this.Brace2Bitmap = aSectionBitmap2;
                this.Brace1Width = SingletonHolder1122.Read(aRHS_Section2);
                this.Brace1Height = InertiaScale.Read(aRHS_Section2);
                SingletonHolder019.Invoke(this, Theta2);
            }
            else
            {
                // The roles are swapped here, so section 2 and Theta2 feed the chord slots.
                this.IsBraceNumberingChanged = ConstantTable.Lookup(68412) != 0;
                this.ChordSection = aRHS_Section2;
                this.Brace1Bitmap = aSectionBitmap2;
                this.ChordWidth = SingletonHolder1122.Read(aRHS_Section2);
                this.ChordHeight = InertiaScale.Read(aRHS_Section2);
                SingletonHolder065.Invoke(this, Theta2);
                this.Brace1Section = aRHS_Section1;
                this.Brace2Bitmap = aSectionBitmap1;
                this.Brace1Width = SingletonHolder1122.Read(aRHS_Section1);
                this.Brace1Height = InertiaScale.Read(aRHS_Section1);
                SingletonHolder019.Invoke(this, Theta1);
            }
            return this.IsBraceNumberingChanged;
        }

        /// <summary>
        /// Circular overload with the same role assignment as the rectangular one. The only section
        /// key is ChsDiameterReader; when it ties, the smaller or equal Theta1 keeps section 1 in
        /// the chord slots.
        /// </summary>
        public bool SetData_Braces(RALDATIA.Eurocode.ECModel.CCHS_Section aCHS_Section1, double Theta1, System.Drawing.Bitmap aSectionBitmap1, RALDATIA.Eurocode.ECModel.CCHS_Section aCHS_Section2, double Theta2, System.Drawing.Bitmap aSectionBitmap2)
        {
            if ((ChsDiameterReader.Read(aCHS_Section1) < ChsDiameterReader.Read(aCHS_Section2)) || ((ChsDiameterReader.Read(aCHS_Section1) == ChsDiameterReader.Read(aCHS_Section2)) && (Theta1 <= Theta2)))
            {
                this.IsBraceNumberingChanged = ConstantTable.Lookup(68416) != 0;
                this.ChordSection = aCHS_Section1;
                this.Brace1Bitmap = aSectionBitmap1;
                this.ChordWidth = SingletonHolder124.Read(aCHS_Section1);
                this.ChordHeight = NetworkResolver.Read(aCHS_Section1);
                SingletonHolder065.Invoke(this, Theta1);
                this.Brace1Section = aCHS_Section2;
                this.Brace2Bitmap = aSectionBitmap2;
                this.Brace1Width = SingletonHolder124.Read(aCHS_Section2);
                this.Brace1Height = NetworkResolver.Read(aCHS_Section2);
                SingletonHolder019.Invoke(this, Theta2);
            }
            else
            {
                this.IsBraceNumberingChanged = ConstantTable.Lookup(68420) != 0;
                this.ChordSection = aCHS_Section2;
                this.Brace1Bitmap = aSectionBitmap2;
                this.ChordWidth = SingletonHolder124.Read(aCHS_Section2);
                this.ChordHeight = NetworkResolver.Read(aCHS_Section2);
                SingletonHolder065.Invoke(this, Theta2);
                this.Brace1Section = aCHS_Section1;
                this.Brace2Bitmap = aSectionBitmap1;
                this.Brace1Width = SingletonHolder124.Read(aCHS_Section1);
                this.Brace1Height = NetworkResolver.Read(aCHS_Section1);
                SingletonHolder019.Invoke(this, Theta1);
            }
            return this.IsBraceNumberingChanged;
        }

        /// <summary>
        /// The parameter e is stored in Brace1Diameter. The flag and phi are kept as given.
        /// </summary>
        public void SetData_Geometry(double e, bool IsMultiplanar, double phi)
        {
            this.Brace1Diameter = e;
            this.IsMultiplanar = IsMultiplanar;
            this.phi = phi;
        }

        /// <summary>
        /// Only records the flags; nothing here checks that they fit the geometry.
        /// </summary>
        internal void SetData_Extensions(bool HasChordExtension, bool HasBraceExtension)
        {
            this.HasChordExtension = HasChordExtension;
            this.HasBraceExtension = HasBraceExtension;
        }

        /// <summary>
        /// The result for load case aLc is -(SingletonHolder1363 result) ×
        /// InstanceHolder0072(MemberLengthProvider) + (SingletonHolder472 result) ×
        /// InstanceHolder0072(RenderBuilder). For example, 10 × 0.5 and 4 × 0.8 give -5 + 3.2 =
        /// -1.8.
        /// </summary>
        protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
        {
            return ((-SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this))) + (SingletonHolder472.Invoke(this, aLc) * InstanceHolder0072.Invoke(RenderBuilder.Invoke(this))));
        }

        /// <summary>
        /// All preparation is handed to SingletonHolder1092 with this instance.
        /// </summary>
        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);
        }
    }
}
