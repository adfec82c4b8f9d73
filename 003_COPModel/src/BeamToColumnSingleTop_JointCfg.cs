using COP.Model;
using devDept.Geometry;
using RALDATIA.Eurocode;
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

        /// <summary>
        /// No state needs rebuilding after deserialization, so the handler is left empty.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        { }

        public override string ToString()
        {
            return Resources.cop1001;
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            StructuralModel sm = new StructuralModel(createModelParams.ModelSettings, Resources.jointPrefix);

            int selSnodeId = JointCfgHelper.SelSnodeGet(this).Id;

            //Get the selected column position
            double selSnodeY = createModelParams.SelSnodePos.Y;

            //Fixed offset
            double offset = 0.05;

            // Every node, plate and bolt name includes the selected node id, so joints on
            // different columns get distinct names.
            string nodeA = string.Format(Resources.jointTopNodeAFormat, selSnodeId);
            string nodeB = string.Format(Resources.jointTopNodeBFormat, selSnodeId);
            string nodeC = string.Format(Resources.jointTopNodeCFormat, selSnodeId);
            string plate1 = string.Format(Resources.jointTopPlate1Format, selSnodeId);
            string plate2 = string.Format(Resources.jointTopPlate2Format, selSnodeId);

            // Node A sits 0.05 below node B on Z, in the project length unit, with X fixed at 0.
            // This makes plate 1 a short segment from A to B.
            sm.SnodeList.Add(new SNode(nodeA, 0.0, selSnodeY, -offset, createModelParams.LengthUnit, ""));
            sm.SnodeList.Add(new SNode(nodeB, 0.0, selSnodeY, 0.0, createModelParams.LengthUnit, ""));

            Dictionary<int, Vector3D> tempSnodes = SnodesByColumnAndPositionGet(EDirection.Up);

            // Only the entry with key 0 is used, and a missing key throws KeyNotFoundException.
            // Its Y is added to the column Y, while its X and Z are used as given.
            sm.SnodeList.Add(new SNode(nodeC, tempSnodes[0].X, selSnodeY + tempSnodes[0].Y, tempSnodes[0].Z, createModelParams.LengthUnit, ""));

            BlteCreationHelper.BltesCreateTwoLinesPlates(this, sm, plate1, nodeA, nodeB, createModelParams.Plate1Thickness, createModelParams.Plate1Width, createModelParams.ProjectDataHelper, createModelParams.Plate1SteelGrade, createModelParams.MaterialProviderList, 0.0);

            BlteCreationHelper.BltesCreateTwoLinesPlates(this, sm, plate2, nodeB, nodeC, createModelParams.Plate2Thickness, createModelParams.Plate2Width, createModelParams.ProjectDataHelper, createModelParams.Plate2SteelGrade, createModelParams.MaterialProviderList, 0.0);

            ListContainer<SNodeMember> sNodeMembers = new ListContainer<SNodeMember>();
            StringListContainer bolts = new StringListContainer();
            bolts.Add(string.Format(Resources.jointTopBoltFormat, selSnodeId));
            // Plate 1 runs from B to A and is the only member that carries the bolt list.
            sNodeMembers.Add(new SNodeMember(plate1, 0, nodeB, nodeA, EMemberType.Supported, "", bolts, createModelParams.MaterialroleDerived));
            // Plate 2 starts at node B as well, so both members meet there, and it gets no bolts.
            sNodeMembers.Add(new SNodeMember(plate2, 0, nodeB, nodeC, EMemberType.Supported, "", null, createModelParams.MaterialroleDerived));

            // The group is anchored at node B, the node both plates share.
            sm.MemberGroupList.Add(new MemberGroup(createModelParams.Project, sm.Owner.Id, nodeB, sNodeMembers));

            return sm;
        }
        #endregion
    }
}
