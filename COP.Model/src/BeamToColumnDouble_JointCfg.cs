/*
 * Describes a double beam-to-column joint configuration and builds a small structural model from
 * it. GetDefaultBeamOrBraceVectors turns the two angles Beta1 and Beta2 into one direction vector
 * per beam, keyed by the top and low snode slots. CreateModel uses those vectors to place the beam
 * end nodes. It also puts a column above and below a shared centre node and joins four members
 * there. Finally it registers the joint node, which lists each member's role around that centre.
 */
using devDept.Geometry;
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// The KnownType attributes let the data contract serializer accept the listed derived
    /// configurations wherever this type is expected.
    /// </summary>
    [DataContract()]
    [KnownType(typeof(BeamToColumnDoubleTop_JointCfg))]
    [KnownType(typeof(BeamToBeamDouble_JointCfg))]
    [KnownType(typeof(BeamSplice_JointCfg))]
    public class BeamToColumnDouble_JointCfg : FrameJointConfig
    {
        public BeamToColumnDouble_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double beta2Deg, double length1, double length2, string steelGradePlates = "") :
            base(id, name, selSnodeID, beta1Deg, beta2Deg, length1, length2, steelGradePlates)
        { }


        /// <summary>
        /// This code is what ToString prints, and its description names the model built by
        /// CreateModel.
        /// </summary>
        public override EJointConfig Type { get { return EJointConfig.B2CD; } }

        [OnDeserialized()]
        private void OnDeserialized(StreamingContext c) { }

        public override string ToString()
        {
            return Type.ToString();
        }

        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            // The scale's sign follows the Z direction: Up gives +kMM2M and any other value gives
            // -kMM2M, so gap1 and gap2 flip sign with it. For example, Beta1 = 0 gives gap1 = 0
            // either way.
            double f = (Z_Positive == EDirection.Up) ? UnitConv.kMM2M : -UnitConv.kMM2M;
            double gap1 = Math.Sin(Beta1) * f;
            double gap2 = Math.Sin(Beta2) * f;

            var dict = new Dictionary<int, Vector3D>();
            // The top beam's angle is turned by PI, so Beta1 = Beta2 = 0 gives the two beams
            // opposite angles. Both entries pass the same reduced-beam flag, computed once from
            // this configuration.
            dict.Add((int)ESnode.Top, VectorHelper.AngleToVectorYZ(Beta1 + Math.PI, true, gap1, JointVectorTables.IsReducedBeam(this) == 1));
            dict.Add((int)ESnode.Low, VectorHelper.AngleToVectorYZ(Beta2, true, gap2, JointVectorTables.IsReducedBeam(this) == 1));
            return dict;
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {

            StructuralModel m = new StructuralModel(createModelParams.ModelID, Type.GetDescription());
            // The grade number prefixes every node and member name. A web plate grade yielding 355
            // gives centre node 355-N0 and top column 355-1.
            int grade = ColumnWebPlate.SteelGrade.Value.GradeToNumberOnly();
            double offsetY = createModelParams.Origin.Y;
            // The column ends sit this far below and above the centre along Z. Only the origin's Y
            // shifts the nodes; X and Z stay measured from zero.
            double columnLength = 500;

            string topColumnEnd = string.Format("{0}-N1", grade);
            string centreNode = string.Format("{0}-N0", grade);
            string bottomColumnEnd = string.Format("{0}-N2", grade);
            string topBeamEnd = string.Format("{0}-N3", grade);
            string bottomBeamEnd = string.Format("{0}-N4", grade);

            string topColumn = string.Format("{0}-1", grade);
            string bottomColumn = string.Format("{0}-2", grade);
            string topBeam = string.Format("{0}-3", grade);
            string bottomBeam = string.Format("{0}-4", grade);

            m.Nodes.Add(new Node(topColumnEnd, 0, offsetY, -columnLength, createModelParams.Z_Positive, ""));
            m.Nodes.Add(new Node(centreNode, 0, offsetY, 0, createModelParams.Z_Positive, ""));
            m.Nodes.Add(new Node(bottomColumnEnd, 0, offsetY, columnLength, createModelParams.Z_Positive, ""));

            // The vectors are always requested with EDirection.Up, whatever
            // createModelParams.Z_Positive is. Their X and Z become the beam end coordinates
            // directly, and only Y is shifted by offsetY.
            var framePoints = this.GetDefaultBeamOrBraceVectors(EDirection.Up);
            Vector3D topBeamVector = framePoints[(int)ESnode.Top];
            Vector3D bottomBeamVector = framePoints[(int)ESnode.Low];

            m.Nodes.Add(new Node(topBeamEnd, topBeamVector.X, offsetY + topBeamVector.Y, topBeamVector.Z, createModelParams.Z_Positive, ""));
            m.Nodes.Add(new Node(bottomBeamEnd, bottomBeamVector.X, offsetY + bottomBeamVector.Y, bottomBeamVector.Z, createModelParams.Z_Positive, ""));

            // Columns take the supporting section series, size and Z alignment, while beams take
            // the supported ones. All four members share the section steel grade and the load
            // cases.
            AddMember(m, topColumn, topColumnEnd, centreNode,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, 0);
            AddMember(m, bottomColumn, centreNode, bottomColumnEnd,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, 0);
            // The top beam runs from its far end into the centre, and the bottom beam runs from
            // the centre outward, matching the column pair's direction.
            AddMember(m, topBeam, topBeamEnd, centreNode,
                createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, 0);
            AddMember(m, bottomBeam, centreNode, bottomBeamEnd,
                createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, 0);

            // Each member lists the centre node before its own far end. The two columns name each
            // other in their string lists, and only the bottom column passes the top column as its
            // extra string argument; both beams pass null lists.
            var ListMembers = new ListContainer<SNodeMember>
            {
                new SNodeMember(topColumn, (int)BeamColumnDouble_JointSElem.TOP_COLUMN, centreNode, topColumnEnd, EMemberType.Supporting, "", new StringListContainer { bottomColumn }),
                new SNodeMember(bottomColumn, (int)BeamColumnDouble_JointSElem.BOTTOM_COLUMN, centreNode, bottomColumnEnd, EMemberType.Supporting, topColumn, new StringListContainer { topColumn }),
                new SNodeMember(topBeam, (int)BeamColumnDouble_JointSElem.TOP_BEAM, centreNode, topBeamEnd, EMemberType.Supported, "", null),
                new SNodeMember(bottomBeam, (int)BeamColumnDouble_JointSElem.BOTTOM_BEAM, centreNode, bottomBeamEnd, EMemberType.Supported, "", null)
            };

            // The joint node belongs to the model and sits at the centre node.
            m.SNodes.Add(new SNode(createModelParams.SnodeID, m.ID.Value, centreNode, ListMembers));

            return m;
        }
    }
}
