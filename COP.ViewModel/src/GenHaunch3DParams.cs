/*
 * Collects the inputs for building 3D haunch geometry into one object: the constructor stores each
 * argument in a readonly field, and a matching get-only property returns it, so the values cannot
 * be reassigned after construction.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows;

using devDept.Eyeshot;
using devDept.Geometry;

using RALDATIA.Eurocode;


namespace COP.ViewModel
{
    // A class needed to generate the 3D Haunch geometry
    public class GenHaunch3DParams
    {
        /// <summary>
        /// Nothing is checked here, so null view models and zero or negative numbers are kept as
        /// given.
        /// </summary>
        public GenHaunch3DParams(HaunchViewModel haunchVM, SNodeBeamViewModel beamVM, double b_p, Point3D beamFaceNode, double beta, double modelToViewFactor, bool canSelect, bool generateDimLines)
        {
            this.haunchVM = haunchVM;
            this.beamVM = beamVM;
            // The parameter b_p is kept as beamP and read back through BeamP.
            this.beamP = b_p;
            this.beamFaceNode = beamFaceNode;
            this.beta = beta;
            this.modelToViewFactor = modelToViewFactor;
            this.canSelect = canSelect;
            this.generateDimLines = generateDimLines;
        }

        public HaunchViewModel HaunchVM { get { return haunchVM; } }
        public SNodeBeamViewModel BeamVM { get { return beamVM; } }
        public double BeamP { get { return beamP; } }
        public Point3D BeamFaceNode { get { return beamFaceNode; } }
        public double Beta { get { return beta; } }
        public double ModelToViewFactor { get { return modelToViewFactor; } }
        public bool CanSelect { get { return canSelect; } }
        public bool GenerateDimLines { get { return generateDimLines; } }

        /// <summary>
        /// These readonly fields are set only in the constructor, so each property returns the
        /// value passed there.
        /// </summary>
        private readonly HaunchViewModel haunchVM;
        private readonly SNodeBeamViewModel beamVM;
        private readonly double beamP;
        private readonly Point3D beamFaceNode;
        private readonly double beta;
        private readonly double modelToViewFactor;
        private readonly bool canSelect;
        private readonly bool generateDimLines;
}
}
