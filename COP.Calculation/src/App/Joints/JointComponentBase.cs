using System.Collections.Generic;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode.Components;
using RALDATIA.DocumentOutputLib;

namespace App.Joints
{
    /// <summary>
    /// Base of the joint types of App.Joints that check one part of a joint (base, flange, web,
    /// column): a joint calculation that has, unless it says otherwise, nothing to check and
    /// nothing to write.
    /// </summary>
    internal abstract class JointComponentBase : COP.Calculation.CCalc_Joint
    {
        // The members the joint types share, set as the 008 components' SetData_* take them: the
        // supported beam, the supporting column, the joint configuration, whether beams join on
        // both sides, the beam's steel and span and the column face the beam joins (SetData_Joint);
        // the column's stiffener (SetData_Stiffener); the slab (SetData_Slab); per load case the
        // slab's beta, the moments of both sides, the two loads of the column web in compression
        // and the column's axial force (SetData_Loading, in that order); the rotational stiffness
        // per load case (SetStiffness).
        protected RALDATIA.Eurocode.ECModel.CIH_Section Beam;
        protected RALDATIA.Eurocode.ECModel.CIH_Section Column;
        protected EJointConfig2 fJointConfig;
        protected bool fIsDoubleSided;
        protected double fBeamSteel;
        protected double fBeamSpan;
        protected EConnFace fConnFace;
        protected bool fHasStiffener;
        protected double fStiffenerThickness;
        protected double fStiffenerWidth;
        protected double fStiffenerDepth;
        protected double fStiffenerSteel;
        protected RALDATIA.Eurocode.EN1994_App.CSlab_Section fSlab;
        protected double fDeckHeight;
        protected double fSlabThickness;
        protected double fReinforcementCover;
        protected double fGammaC;
        protected double fGammaS;
        protected readonly Dictionary<int, double> fStiffness = new Dictionary<int, double>();
        protected readonly Dictionary<int, double> fStiffness2 = new Dictionary<int, double>();

        protected JointComponentBase(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog)
            : base(aName, aCaption, figureCaption, messages, aLog)
        {
        }

        internal void SetData_Joint(RALDATIA.Eurocode.ECModel.CIH_Section beam, RALDATIA.Eurocode.ECModel.CIH_Section column, EJointConfig2 jointConfig, bool isDoubleSided, double beamSteel, double beamSpan, EConnFace connFace)
        {
            Beam = beam;
            Column = column;
            fJointConfig = jointConfig;
            fIsDoubleSided = isDoubleSided;
            fBeamSteel = beamSteel;
            fBeamSpan = beamSpan;
            fConnFace = connFace;
        }

        internal void SetData_Stiffener(bool hasStiffener, double thickness, double width, double depth, double steel)
        {
            fHasStiffener = hasStiffener;
            fStiffenerThickness = thickness;
            fStiffenerWidth = width;
            fStiffenerDepth = depth;
            fStiffenerSteel = steel;
        }

        internal void SetData_Slab(RALDATIA.Eurocode.EN1994_App.CSlab_Section slab, double deckHeight, double slabThickness, double reinforcementCover, double gammaC, double gammaS)
        {
            fSlab = slab;
            fDeckHeight = deckHeight;
            fSlabThickness = slabThickness;
            fReinforcementCover = reinforcementCover;
            fGammaC = gammaC;
            fGammaS = gammaS;
        }

        internal void SetData_Loading(string aName, int aLc, bool aIsConstrState, double beta, double M_Ed, double M_Ed_other, double N_Ed, double V_Ed, double N_c_Ed)
        {
            SetLoading(aName, aLc, aIsConstrState);
            Get_X_c_Ed(aLc)[0] = beta;
            Get_X_c_Ed(aLc)[1] = M_Ed;
            Get_X_c_Ed(aLc)[2] = M_Ed_other;
            Get_X_c_Ed(aLc)[3] = N_Ed;
            Get_X_c_Ed(aLc)[4] = V_Ed;
            Get_X_c_Ed(aLc)[5] = N_c_Ed;
        }

        protected override int Loading_Dim => 6;
        protected double GetBeta(int aLc) => Get_X_c_Ed(aLc)[0];
        protected double GetM_Ed(int aLc) => Get_X_c_Ed(aLc)[1];
        protected double GetM_Ed_other(int aLc) => Get_X_c_Ed(aLc)[2];
        protected double GetAxialForce(int aLc) => Get_X_c_Ed(aLc)[3];
        protected double GetShearForce(int aLc) => Get_X_c_Ed(aLc)[4];
        protected double GetColumnAxialForce(int aLc) => Get_X_c_Ed(aLc)[5];

        protected void SetStiffness(int aLc, double value, double value2)
        {
            SetDict(fStiffness, aLc, value);
            SetDict(fStiffness2, aLc, value2);
        }

        protected override void DoDataCheck(string connCaption = "", string connCaption2 = "")
        {
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputAction)
        {
        }

        // Which kinds of component rows the joint type has; none unless it says otherwise.
        protected virtual bool HasFlangeCompressionRows => false;
        protected virtual bool HasWebShearRows => false;
        protected virtual bool HasWebTensionRows => false;
        protected virtual bool HasWebCompressionRows => false;
    }
}
