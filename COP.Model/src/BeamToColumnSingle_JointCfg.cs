/*
 * Builds the analysis model for a single beam framing into a column. The model has a supporting
 * line of three nodes and a fourth node placed along the configured beam direction. CreateModel
 * turns the resource-driven coordinates and names into nodes and members, then records how they
 * meet at the middle node as one SNode. GetDefaultBeamOrBraceVectors supplies the beam direction
 * that fixes where the fourth node goes. The class is a data contract so that saved
 * configurations, including the two listed subtypes, can be read back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using devDept.Geometry;
using System.Windows;
using COP.Calculation;
using RALDATIA.Helper;
using Singletons;

namespace COP.Model
{
    /// <summary>
    /// The KnownType attributes let the serializer accept the two derived configurations wherever
    /// this type is expected.
    /// </summary>
    [DataContract]
    [KnownType(typeof(BeamToBeamSingle_JointCfg))]  
    [KnownType(typeof(BeamToColumnSingleTop_JointCfg))]  
    public class BeamToColumnSingle_JointCfg : FrameJointConfig
    {
        /// <summary>
        /// The base receives zero for the second angle and the second length, so only one branch
        /// angle and one branch length are defined.
        /// </summary>
        public BeamToColumnSingle_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double length1, string steelGradePlates = "")
            : base(id, name, selSnodeID, beta1Deg, 0, length1, 0, steelGradePlates)
        {  
        }
         
        public override EJointConfig Type => EJointConfig.B2CS;

        #region Deserialization

        /// <summary>
        /// Nothing is rebuilt after deserialization; all state comes from the serialized base
        /// members.
        /// </summary>
        [OnDeserialized]
        void OnDeserializedMethod(StreamingContext sc)
        {  
        }

        #endregion

        #region Overrides

        public override string ToString()
        {
            return "HingedBeamColumn"; 
        }

        /// <summary>
        /// The dictionary holds only the Beam_Start entry, and its rotation is Beta1Deg scaled by a
        /// factor chosen by comparing the given direction with the enum default.
        /// </summary>
        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            double zSign = Z_Positive == default(EDirection) ? C.HEIGHT : -C.HEIGHT; //Z sign for Z+ reference, Z sign for Z- reference
            double dir1Sign = this.Beta1Deg.Value * zSign; //Valid for start beam, Z+ reference, and beta is clockwise
            var dir = new Dictionary<int, Vector3D>();

            dir[(int)E_MbId.Beam_Start] =
                VectorHelper.GetProjectionHorizontal(Vector3D.AxisX, Vector3D.AxisZ, dir1Sign, E_MbPosition.BeamType == default(E_MbPosition)).Normalize();//should be a vector normal to column
            return dir;
        }
   
        /// <summary>
        /// The node and member names embed the selected node id, which makes them distinct per
        /// joint node.
        /// </summary>
        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            var sModel = new StructuralModel(createModelParams.ModelID, nameof(EJointConfig.B2CS));
            var snodeId = this.SelectedSNodeUniqueID.Value;
            // Only the origin's Y is applied; X and Z coordinates are taken as absolute values.
            double baseY = createModelParams.Origin.Y;
            // The first and third nodes sit at minus and plus this value on Z, symmetric about the
            // joint.
            double halfLength = BinaryResources.ReadDouble(3076);

            string node1 = string.Format(StringResources.ReadString(2075), snodeId);
            string node2 = string.Format(StringResources.ReadString(2088), snodeId);
            string node3 = string.Format(StringResources.ReadString(2101), snodeId);
            string node4 = string.Format(StringResources.ReadString(2114), snodeId);
            string member1 = string.Format(StringResources.ReadString(2127), snodeId);
            string member2 = string.Format(StringResources.ReadString(2140), snodeId);
            string member3 = string.Format(StringResources.ReadString(2153), snodeId);

            //Nodes
            sModel.Nodes.Add(new Node(node1, BinaryResources.ReadDouble(3084), baseY, -halfLength, createModelParams.Z_Positive, ""));
            sModel.Nodes.Add(new Node(node2, BinaryResources.ReadDouble(3092), baseY, BinaryResources.ReadDouble(3100), createModelParams.Z_Positive, ""));
            sModel.Nodes.Add(new Node(node3, BinaryResources.ReadDouble(3108), baseY, halfLength, createModelParams.Z_Positive, ""));

            // The indices read below must equal the Beam_Start key, the only entry, or the
            // dictionary indexer throws KeyNotFoundException.
            var dirs = GetDefaultBeamOrBraceVectors((EDirection)BinaryResources.ReadInt32(3116));
            // The fourth node lies one unit vector from the origin along the beam direction,
            // shifted only in Y by the base.
            sModel.Nodes.Add(new Node(node4,
                dirs[BinaryResources.ReadInt32(3120)].X,
                baseY + dirs[BinaryResources.ReadInt32(3124)].Y,
                dirs[BinaryResources.ReadInt32(3128)].Z,
                createModelParams.Z_Positive, ""));

            //Members
            AddMember(sModel, member1, node1, node2, createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize,
                createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3132));
            // The first two members form the supporting line through the second node, and only the
            // third uses the supported section.
            AddMember(sModel, member2, node2, node3, createModelParams.SupportingSectionSeries, createModelParams.SupportingSectionSize,
                createModelParams.SteelGradeSections, createModelParams.SupportingAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3140));
            AddMember(sModel, member3, node2, node4, createModelParams.SupportedSectionSeries, createModelParams.SupportedSectionSize,
                createModelParams.SteelGradeSections, createModelParams.SupportedAlignZ, createModelParams.LoadCases, BinaryResources.ReadDouble(3148));

            //Members at the joint node
            var sNodeMembers = new ListContainer<SNodeMember>();

            // The first two members list each other as next, which links the column halves across
            // the joint node.
            var nextOfMember1 = new StringListContainer();
            nextOfMember1.Add(member2);
            sNodeMembers.Add(new SNodeMember(member1, BinaryResources.ReadInt32(3156), node2, node1,
                (EMemberType)BinaryResources.ReadInt32(3160), "", nextOfMember1));

            var nextOfMember2 = new StringListContainer();
            nextOfMember2.Add(member1);
            sNodeMembers.Add(new SNodeMember(member2, BinaryResources.ReadInt32(3164), node2, node3,
                (EMemberType)BinaryResources.ReadInt32(3168), member1, nextOfMember2));

            // The supported member gets a null next list, so consumers of SNodeMember must handle
            // null there.
            sNodeMembers.Add(new SNodeMember(member3, BinaryResources.ReadInt32(3172), node2, node4,
                (EMemberType)BinaryResources.ReadInt32(3176), "", null));

            // The SNode uses the id from the parameters, not the selected unique id used in the
            // names, and it is anchored at the second node.
            sModel.SNodes.Add(new SNode(createModelParams.SnodeID, sModel.ID.Value, node2, sNodeMembers));

            return sModel;
        }
         
        #endregion
    }
}
