/*
 * Bundles a joint configuration, a stiffener view model, a column view model and two beam view
 * models with an X offset for each beam, a model-to-view scale factor, and selection and
 * dimension-line flags into one read-only object.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;

namespace COP.ViewModel
{
    public class GenIHStiffener3DParams
    {
        /// <summary>
        /// Stores each argument unchanged, with no null or range checks. Each beam's offset comes
        /// right after its view model, so passing the beams in swapped order without swapping their
        /// offsets pairs each offset with the wrong beam.
        /// </summary>
        public GenIHStiffener3DParams(FrameJointConfigVM frameJointConfigVM, IHStiffenerViewModel stiffenerVM, SNodeColumnViewModel columnVM, SNodeBeamViewModel beamVM1,
                                      double beam1OffsetX, SNodeBeamViewModel beamVM2, double beam2OffsetX, double modelToViewFactor, bool canSelect, bool generateDimLines)
        {
            FrameJointConfigVM = frameJointConfigVM;
            StiffenerVM = stiffenerVM;
            ColumnVM = columnVM;
            Beam1VM = beamVM1;
            Beam1OffsetX = beam1OffsetX;
            Beam2VM = beamVM2;
            Beam2OffsetX = beam2OffsetX;
            ModelToViewFactor = modelToViewFactor;
            CanSelect = canSelect;
            GenerateDimLines = generateDimLines;
        }

        /// <summary>
        /// All properties are get-only, so their values are fixed at construction, though the
        /// objects they refer to can still change.
        /// </summary>
        public FrameJointConfigVM FrameJointConfigVM { get; }
        public IHStiffenerViewModel StiffenerVM { get; }
        public SNodeColumnViewModel ColumnVM { get; }
        public SNodeBeamViewModel Beam1VM { get; }
        public double Beam1OffsetX { get; }
        public SNodeBeamViewModel Beam2VM { get; }
        public double Beam2OffsetX { get; }
        public double ModelToViewFactor { get; }
        public bool CanSelect { get; }
        public bool GenerateDimLines { get; }
    }
}
