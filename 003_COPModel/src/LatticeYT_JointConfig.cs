using System;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using devDept.Geometry;
using RALDATIA.ModelBase;
using RALDATIA.Eurocode;

namespace COP.Model
{
    /// <summary>
    /// Y/T lattice joint: one chord split at the centre node and one brace, offset from the chord
    /// axis by the eccentricity.
    /// </summary>
    [DataContract]
    public class LatticeYT_JointConfig : LatticeJointConfig
    {
        /// <summary>
        /// Passes 0 for the second brace angle, since a Y/T joint has only one brace.
        /// </summary>
        public LatticeYT_JointConfig(
            int id, string name, int selSnodeID, double theta1Deg, double ecc, string steelGradePlates = "") :
            base(id, name, selSnodeID, theta1Deg, 0, ecc, steelGradePlates)
        {
            
        }
        public override EJointConfig Type
        {
            get { return EJointConfig.YT; }
        }
        [OnDeserialized()]
        void Deserialized(StreamingContext sc)
        {
        }

        public override string ToString()
        {
            return "Type: LatticeYT";
        }

        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            double rad;
            // Negative direction uses 150 degrees, positive 30; both are mixed with the Y axis
            // below, so the result leans 30 degrees either side of it.
            if (Z_Positive == EDirection.Down)
                rad = DoubleHelper.ToRadian(150);
            else
                rad = DoubleHelper.ToRadian(30);
            var dic = new Dictionary<int, Vector3D>();
            double midZ = 1;
            var topVector = Vector3D.AxisY;
            // Rotates the X axis about Y by Theta1Deg, mirrored when ECCToNegative is set, then
            // blends it with Y by sin and cos of rad.
            var otherMemberDirection = Vector3D.Multiply(VectorHelper.GetRotatedAboutXYZVector3D(Vector3D.AxisX, topVector, this.Theta1Deg * (this.ECCToNegative ? -1 : 1)), Math.Sin(rad)) + topVector * Math.Cos(rad);
            // The brace vector is stored under CH1, the only key in the map; callers read it under
            // that key.
            dic.Add((int)EJointMember.CH1, VectorHelper.RotateAboutXYZAxisFromCoordinates(new Vector3D(-0.4, midZ, 0), new Vector3D(0, 0, 0), otherMemberDirection, (int)Z_Positive==(int)EDirection.Up).ToDefaultTolerance());
            return dic;
        }


        /// <summary>
        /// Builds a chord of length 2 along X through the origin's Y, with the brace attached at
        /// the eccentric node.
        /// </summary>
        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            var model = StructuralModel.Create(createModelParams.MemberDictionary, JointConfig.DefaultGenLineTolerance);
            int snodeID = this.SelSnodeID.Value;
            double y = createModelParams.Origin.Y;
            double halfChordLength = 1;

            string chordStartNode = string.Format("N{0}_CH_START", snodeID);
            string centerNode = string.Format("N{0}_CENTER", snodeID);
            string chordEndNode = string.Format("N{0}_CH_END", snodeID);
            string braceEndNode = string.Format("N{0}_BR_END", snodeID);
            string eccentricNode = string.Format("N{0}_ECC", snodeID);
            string chordMember1 = string.Format("M{0}_CH1", snodeID);
            string chordMember2 = string.Format("M{0}_CH2", snodeID);
            string braceMember = string.Format("M{0}_BR1", snodeID);

            model.Nodes.Add(new SNode(chordStartNode, -halfChordLength, y, 0, createModelParams.NodeSettings, ""));
            model.Nodes.Add(new SNode(centerNode, 0, y, 0, createModelParams.NodeSettings, ""));
            model.Nodes.Add(new SNode(chordEndNode, halfChordLength, y, 0, createModelParams.NodeSettings, ""));
            var braceVectors = this.GetDefaultBeamOrBraceVectors(EDirection.Up);
            // The brace end is offset by the same -Ecc in Z as the eccentric node, so the brace
            // keeps its direction vector whatever the eccentricity.
            model.Nodes.Add(new SNode(braceEndNode,
                braceVectors[(int)EJointMember.CH1].X,
                y + braceVectors[(int)EJointMember.CH1].Y,
                -this.Ecc.Value + braceVectors[(int)EJointMember.CH1].Z,
                createModelParams.NodeSettings, ""));
            // Sits directly below or above the centre node at Z = -Ecc; with Ecc 0 it takes the
            // centre node's coordinates.
            model.Nodes.Add(new SNode(eccentricNode, 0, y, -this.Ecc.Value, createModelParams.NodeSettings, ""));

            this.AddTubeMember(model, chordMember1, chordStartNode, centerNode,
                createModelParams.ChordSection, createModelParams.ChordSectionType, createModelParams.SteelGrade,
                createModelParams.ChordRotation, createModelParams.MeshSize, 0);
            this.AddTubeMember(model, chordMember2, centerNode, chordEndNode,
                createModelParams.ChordSection, createModelParams.ChordSectionType, createModelParams.SteelGrade,
                createModelParams.ChordRotation, createModelParams.MeshSize, 0);
            this.AddTubeMember(model, braceMember, braceEndNode, eccentricNode,
                createModelParams.BraceSection, createModelParams.BraceSectionType, createModelParams.SteelGrade,
                createModelParams.BraceRotation, createModelParams.MeshSize, 0);

            // Both chord members start at the centre node and name each other as continuous
            // partners; the brace starts at the eccentric node.
            var members = new ListContainer<SNodeMember>
            {
                new SNodeMember(chordMember1, 1, centerNode, chordStartNode, EMemberType.Supporting, "", new StringListContainer { chordMember2 }),
                new SNodeMember(chordMember2, 2, centerNode, chordEndNode, EMemberType.Supporting, chordMember1, new StringListContainer { chordMember1 }),
                new SNodeMember(braceMember, 3, eccentricNode, braceEndNode, EMemberType.Supported, ""),
            };
            // The joint sits at the centre node, not the eccentric node.
            model.Joints.Add(new SJoint(createModelParams.JointName, model.ID.Value, centerNode, members));
            return model;
        }
    }
}
