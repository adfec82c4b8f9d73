/*
 * Builds the structural model for a beam-to-column top joint. CreateModel places three nodes at
 * the column's Y position: A just below the origin, B at it, and C along the first default upward
 * vector. It then joins A to B and B to C with plate members that use the plate steel grade and
 * the given load cases. Both plates become supported members of one structural node at B, and only
 * the first plate gets a bolt.
 */
using COP.Model;
using devDept.Geometry;
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace COP.Model
{
    [DataContract]
    public class BeamToColumnSingleTop_JointCfg : BeamToColumnSingle_JointCfg
    {
        #region Constructors

        /// <summary>
        /// Passes every argument to the base constructor unchanged; the top joint adds no state of
        /// its own.
        /// </summary>
        public BeamToColumnSingleTop_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double length1, string steelGradePlates = "") :
            base(id, name, selSnodeID, beta1Deg, length1, steelGradePlates)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Joint config. type = Beam to column top joint
        /// </summary>
        public override EJointConfig Type
        {
            get
            {
                return EJointConfig.B2CSTop;
            }
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        { }

        public override string ToString()
        {
            return Resources.cop1001;
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            StructuralModel sm = new StructuralModel(createModelParams.ModelID, Resources.jointPrefix);

            // The selected ID is formatted into every node, plate and bolt name below, so joints
            // on different selected nodes get different names.
            int selSnodeId = this.SelectedSNodeUniqueID.Value;

            //Get the selected column position
            double selSnodeY = createModelParams.Origin.Y;

            //Fixed offset
            double offset = 0.05;

            string nodeA = string.Format(Resources.jointTopNodeAFormat, selSnodeId);
            string nodeB = string.Format(Resources.jointTopNodeBFormat, selSnodeId);
            string nodeC = string.Format(Resources.jointTopNodeCFormat, selSnodeId);
            string plate1 = string.Format(Resources.jointTopPlate1Format, selSnodeId);
            string plate2 = string.Format(Resources.jointTopPlate2Format, selSnodeId);

            // Node A sits offset below node B in Z: with B at 0.0, A is at -0.05, which gives the
            // first plate its length.
            sm.Nodes.Add(new Node(nodeA, 0.0, selSnodeY, -offset, createModelParams.Z_Positive, ""));
            sm.Nodes.Add(new Node(nodeB, 0.0, selSnodeY, 0.0, createModelParams.Z_Positive, ""));

            // Only the vector stored under key 0 is used. Its X and Z become node C's coordinates,
            // and its Y is added to the column's Y.
            Dictionary<int, Vector3D> tempSnodes = GetDefaultBeamOrBraceVectors(EDirection.Up);

            sm.Nodes.Add(new Node(nodeC, tempSnodes[0].X, selSnodeY + tempSnodes[0].Y, tempSnodes[0].Z, createModelParams.Z_Positive, ""));

            AddMember(sm, plate1, nodeA, nodeB, steelGrade: createModelParams.SteelGradePlates, loadCases: createModelParams.LoadCases);

            AddMember(sm, plate2, nodeB, nodeC, steelGrade: createModelParams.SteelGradePlates, loadCases: createModelParams.LoadCases);

            ListContainer<SNodeMember> sNodeMembers = new ListContainer<SNodeMember>();
            StringListContainer bolts = new StringListContainer();
            bolts.Add(string.Format(Resources.jointTopBoltFormat, selSnodeId));
            // Both members list node B first, since it is the shared node, followed by their far
            // end.
            sNodeMembers.Add(new SNodeMember(plate1, 0, nodeB, nodeA, EMemberType.Supported, "", bolts));
            sNodeMembers.Add(new SNodeMember(plate2, 0, nodeB, nodeC, EMemberType.Supported, "", null));

            // The joint is anchored at node B, the node both plates share.
            sm.SNodes.Add(new SNode(createModelParams.SnodeID, sm.ID.Value, nodeB, sNodeMembers));

            return sm;
        }
        #endregion
    }
}
