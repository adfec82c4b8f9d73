/*
 * Describes a Y/T lattice joint and builds a small structural model of it. CreateModel places a
 * chord from x = -1 to x = 1, split at a centre node. It adds one brace whose far end comes from
 * GetDefaultBeamOrBraceVectors and whose near end sits below the centre by the eccentricity. It
 * then groups the three members into one SNode around the centre node.
 */
using RALDATIA.Helper;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using devDept.Geometry;
using RALDATIA.ModelBase;

namespace COP.Model
{
    [DataContract]
    public class LatticeYT_JointConfig : LatticeJointConfig
    {
        /// <summary>
        /// Passes a fixed 0 as the base constructor's second angle, so only theta1 can be set.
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
            // Both angles give sin = 0.5, but cos flips from about 0.866 (Up, 30°) to about -0.866
            // (Down, 150°), which reverses the vertical component of the brace.
            if (Z_Positive == EDirection.Down)
                rad = MathHelper.ToRad(150);
            else
                rad = MathHelper.ToRad(30);
            var dic = new Dictionary<int, Vector3D>();
            double midZ = 1;
            var topVector = Vector3D.AxisY;
            // The horizontal part is the X axis turned by Theta1 through VectorHelper, negated
            // when ECCToNegative holds, then weighted by sin(rad). The Y axis weighted by cos(rad)
            // is added to it. With Theta1 = 0 and Up, this gives 0.5·X + 0.866·Y.
            var otherMemberDirection = Vector3D.Multiply(VectorHelper.GetRotatedAboutXYZVector3D(Vector3D.AxisX, topVector, this.Theta1Deg * (JointVectorTables.ECCToNegative(this) ? -1 : 1)), Math.Sin(rad)) + topVector * Math.Cos(rad);
            // The local point (-0.4, 1, 0) is rotated about the origin onto that direction and
            // rounded to the default tolerance. The single entry is keyed CH1, and CreateModel
            // reads it as the brace end offset.
            dic.Add((int)EJointMember.CH1, VectorHelper.RotateAboutXYZAxisFromCoordinates(new Vector3D(-0.4, midZ, 0), new Vector3D(0, 0, 0), otherMemberDirection, (int)Z_Positive==(int)EDirection.Up).ToDefaultTolerance());
            return dic;
        }


        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            var model = new StructuralModel(createModelParams.ModelID, this.Name.Value);
            int snodeID = this.SelectedSNodeUniqueID.Value;
            double y = createModelParams.Origin.Y;
            double halfChordLength = 1;

            // Every name embeds the selected node ID, so ID 5 gives names such as "N5_CENTER" and
            // "M5_BR1".
            string chordStartNode = string.Format("N{0}_CH_START", snodeID);
            string centerNode = string.Format("N{0}_CENTER", snodeID);
            string chordEndNode = string.Format("N{0}_CH_END", snodeID);
            string braceEndNode = string.Format("N{0}_BR_END", snodeID);
            string eccentricNode = string.Format("N{0}_ECC", snodeID);
            string chordMember1 = string.Format("M{0}_CH1", snodeID);
            string chordMember2 = string.Format("M{0}_CH2", snodeID);
            string braceMember = string.Format("M{0}_BR1", snodeID);

            model.Nodes.Add(new Node(chordStartNode, -halfChordLength, y, 0, createModelParams.Z_Positive, ""));
            model.Nodes.Add(new Node(centerNode, 0, y, 0, createModelParams.Z_Positive, ""));
            model.Nodes.Add(new Node(chordEndNode, halfChordLength, y, 0, createModelParams.Z_Positive, ""));
            // Always requested as Up, whatever createModelParams.Z_Positive is. The offset's Z is
            // then lowered by the eccentricity and its Y is shifted by the origin's Y.
            var braceVectors = this.GetDefaultBeamOrBraceVectors(EDirection.Up);
            model.Nodes.Add(new Node(braceEndNode,
                braceVectors[(int)EJointMember.CH1].X,
                y + braceVectors[(int)EJointMember.CH1].Y,
                -this.Eccentricity.Value + braceVectors[(int)EJointMember.CH1].Z,
                createModelParams.Z_Positive, ""));
            // Sits directly below the centre; with zero eccentricity it coincides with the centre
            // position.
            model.Nodes.Add(new Node(eccentricNode, 0, y, -this.Eccentricity.Value, createModelParams.Z_Positive, ""));

            // Chord members take the supporting section settings, while the brace takes the
            // supported ones.
            this.AddMember(model, chordMember1, chordStartNode, centerNode,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportingAlignZ, createModelParams.LoadCases, 0);
            this.AddMember(model, chordMember2, centerNode, chordEndNode,
                createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportingAlignZ, createModelParams.LoadCases, 0);
            this.AddMember(model, braceMember, braceEndNode, eccentricNode,
                createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize, createModelParams.SteelGradeSections,
                createModelParams.SupportedAlignZ, createModelParams.LoadCases, 0);

            // Each chord member lists the other chord member, and the brace lists none.
            var members = new ListContainer<SNodeMember>
            {
                new SNodeMember(chordMember1, 1, centerNode, chordStartNode, EMemberType.Supporting, "", new StringListContainer { chordMember2 }),
                new SNodeMember(chordMember2, 2, centerNode, chordEndNode, EMemberType.Supporting, chordMember1, new StringListContainer { chordMember1 }),
                new SNodeMember(braceMember, 3, eccentricNode, braceEndNode, EMemberType.Supported, ""),
            };
            // Uses createModelParams.SnodeID, not the selected node ID that the names are built
            // from.
            model.SNodes.Add(new SNode(createModelParams.SnodeID, model.ID.Value, centerNode, members));
            return model;
        }
    }
}
