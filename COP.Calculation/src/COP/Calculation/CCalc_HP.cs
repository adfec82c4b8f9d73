/*
 * Collects the inputs of a header plate joint check built on the frame-joint base calculation.
 * Setters copy the plate section with its length and eccentricity into fields, along with the bolt
 * pattern (from which row and column counts, first spacings, diameter and shank area are derived)
 * and the web weld with its a value. The remaining fields hold intermediate values, per-index
 * dictionaries and check results. DoPrepare passes the whole object to a shared validator step,
 * and DoDataCheck performs no checks. Both image setters write the same field, so whichever runs
 * last decides the stored bitmap.
 */
using System;
using System.Collections.Generic;
using App.Joints;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using System.Drawing;

namespace COP.Calculation
{
    public partial class CCalc_HP : CCalc_FrameJoint
    {
        private double mAdjSymbol = 48;
        private  double mStandardWeldSymbol = 8.0;
        CWeld mWebWeld;
        double webWeldSize;
        CRect_Section section;
        Bitmap connectionImage;
        double mHPLength;
        double sectionArea;
        double plateLength;
        double sectionInertia;
        double sectionModulus;
        double sectionShearArea;
        double plateEccentricity;
        double mHPeccentricity;
        CBoltPattern boltPattern;
        double boltPatternEccentricity;
        double mBoltDiameter;
        int boltRows;
        int boltColumns;
        double mBoltHorSpacing;
        double mBoltVerSpacing;
        double mA_bolt;
        private CCheckRes mcheckShearCapacity_HP;
        private CCheckRes mcheckBlockTensionShearCapacity_Weld;
        private CCheckRes mcheckTensionCapacity_HP;
        private CCheckRes mcheckTensionAndShearCapacity_HP;
        double misPlasticSectionModulusRequired;
        double misShearCapacitySustainedTension;
        double misBlockTensionShearCapacity_Weld;
        CCalcRess mccRy;
        CCalcRess mccTk_VunknownErrorType;
        double mRbi;
        CCalcRess mccRfVy_Rbi;
        double misTensionCapacity_HP;
        double misTensionTkRd;
        double mTf_Rd;
        CCalcRess mccTk_HunknownErrorType;
        double mktResidual;
        double mmxResidual;
        double mmzResidual;
        CCalcRess misTensionAndShearCapacity_HP_bRd;
        CCalcRess misTensionAndShearCapacity_HP_bVd;
        private double mccd1;
        private double mccd2;
        private double mccFtRd_max;
        private double mccFtRd;
        private double mcctk;
        private double mccmx;
        private double mccmz;
        private double mdeltaEl;
        private double mccalpha;
        private double mn;
        private double mkBeta;
        private double mkFi;
        private double mkDelta;
        private double mcca;
        private double mme;
        private double mvk;
        private double mdv;
        private double mmvdv;
        private double mf;
        private double me_comp;
        private double mmjsh_comp;
        NotchedBeamSectionInBendingAndShear_Cpnt mNotchedBeamSectionInBendingAndShear_Cpnt;
        double misEt;
        double misEv;
        double mben;
        double mMb;
        double mnv;
        double mk_bv;
        double ml_effG;
        double ms;
        double misWpl;
        /// <summary>
        /// These int-keyed dictionaries are created with the object, so they start empty rather
        /// than null.
        /// </summary>
        Dictionary<int, CCheckRes> mccFtRd_i = new Dictionary<int, CCheckRes>();
        Dictionary<int, CCheckRes> mProductBolt = new Dictionary<int, CCheckRes>();
        Dictionary<int, double> mccld1 = new Dictionary<int, double>();
        Dictionary<int, double> mccld2 = new Dictionary<int, double>();
        // Results of DoCalculate, read by DoOutput (the plate, bolt, weld and notch checks per load case).
        double anchorArea, anchorDiameter, anchorStrength, axialLoad, bearingLength, bearingRatio, bearingStress, bearingWidth, boltUltimateStrength, concreteStrength, governingRatio, grossArea, maximumPlateRatio, minimumPlateRatio, momentArm, momentLoad, netArea, partialFactor, plateThickness, prying, pryingFactor, shearLoad, shearRatio, tensionForce, tensionRatio, ultimateStrength, utilisation, weldLength, weldStrength, weldThroat, yieldStrength;
        CCalcRess bearingResults, plateResults, shearResults, tensionResults, weldResults;
        CCheckRes boltCheck, plateCheck, weldCheck;
        Dictionary<int, double> boltValues = new Dictionary<int, double>(), weldValues = new Dictionary<int, double>();
        NotchedBeamSectionInBendingAndShear_Cpnt notchedBeamComponent;
        /// <summary>
        /// Only forwards the name, captions, message list and log to the base; every input field
        /// keeps its default (0 or null) until the setters run.
        /// </summary>
        public CCalc_HP(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog) : base(aName, aCaption, figureCaption, messages, aLog) { }

        public void SetData_ConnectionImage(Bitmap connectionImage)
        {
            this.connectionImage = connectionImage;
        }
        /// <summary>
        /// The optional bitmap defaults to null, so calling this after SetData_ConnectionImage
        /// without passing an image clears the image stored there. A null aSection throws on the
        /// first property read, after section, connectionImage and mHPLength have already been
        /// assigned.
        /// </summary>
        public void SetData_HeaderPlate(CRect_Section aSection, double L, double e_pl, Bitmap aHPBitmap = null)
        {
            section = aSection;
            connectionImage = aHPBitmap;
            // L is stored twice, here and in plateLength, so both fields hold the same value.
            mHPLength = L;
            // As for the end plate: the section is the plate's cross-section (Height, and Width as
            // the thickness) and L its width; yield and ultimate strength from the section's steel.
            sectionArea = aSection.Height;
            plateLength = L;
            sectionInertia = aSection.Width;
            sectionModulus = aSection.YieldStrength;
            sectionShearArea = aSection.UltimateStrength;
            plateEccentricity = e_pl;
        }
        public void SetData_BoltPattern(CBoltPattern aBoltPattern, double e_bp)
        {
            boltPattern = aBoltPattern;
            boltPatternEccentricity = e_bp;
            // The calculation counts boltRows across the plate (the bolt lines, gauges Pitches2)
            // and boltColumns down each line (pitches Pitches1), as its net and block areas read them.
            boltRows = aBoltPattern.Pitches2.Length + 1;
            // Example: Pitches2 = {60, 80} gives boltRows = 3, and an empty Pitches1 gives
            // boltColumns = 1.
            boltColumns = aBoltPattern.Pitches1.Length + 1;
            // A single bolt line (or row) has no spacing and gives 0.
            mBoltHorSpacing = boltRows > 1 ? aBoltPattern.Pitches2[0] : 0;
            mBoltVerSpacing = boltColumns > 1 ? aBoltPattern.Pitches1[0] : 0;
            mBoltDiameter = aBoltPattern.BoltDiameter;
            mA_bolt = aBoltPattern.ShankArea;
        }
        public void SetData_Welds(CWeld WebWeld)
        {
            mWebWeld = WebWeld;
            // The throat size is copied as a double when the setter runs, so later changes to
            // WebWeld.a are not seen through webWeldSize, while mWebWeld still refers to the weld
            // object itself.
            webWeldSize = WebWeld.a;
        }
        protected override void DoPrepare()
        {
            // All preparation is delegated to the shared validator, which receives this instance.
            CCalc_HP_Validator.PrepareCommon(this);
        }
        /// <summary>
        /// Empty override: beamCaption and connName2 are ignored and no messages are produced here.
        /// </summary>
        protected override void DoDataCheck(string beamCaption, string connName2)
        {
        }
    }
}
