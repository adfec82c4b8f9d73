/*
 * Builds the structural model for the B2BS joint configuration on top of the single-angle,
 * single-length setup of BeamToColumnSingle_JointCfg. CreateModel places lower, centre and upper
 * nodes one fixed offset apart around the computed level, plus a joint node positioned from points
 * looked up for this configuration. Three elements join them: two along the lower–centre–upper
 * line and one from the centre to the joint node. Each element is then described as a member
 * around the centre node, with the first two naming each other through label lists. The member
 * list is appended to the model before it is returned.
 */
using COP.Calculation;
using RALDATIA.ModelBase;
using Singletons;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Data contract class whose constructor forwards its single angle, single length and optional
    /// steel grade to the base unchanged.
    /// </summary>
    [DataContract]
    public class BeamToBeamSingle_JointCfg : BeamToColumnSingle_JointCfg
    {
        public BeamToBeamSingle_JointCfg(int id,string name, int selSnodeID, double beta1Deg, double length1, string steelGradePlates="") : base(id,name, selSnodeID, beta1Deg, length1, steelGradePlates) { }


        /// <summary>
        /// Overrides the base configuration code with B2BS.
        /// </summary>
        public override EJointConfig Type => EJointConfig.B2BS;

        [OnDeserialized]
        new void OnDeserialized(StreamingContext c) { }



        /// <summary>
        /// Returns the fixed class name, independent of the id and name passed to the constructor.
        /// </summary>
        public override string ToString()
        {
            return "BeamToBeamSingle_JointCfg";
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            StructuralModel model = Holder070.Create(InstanceHolder58.Invoke(createModelParams), StringResources.ReadString(2013));
            int columnMemberId = InstanceHolder18.Invoke(InstanceHolder138.Create(this));

            double level = InstanceHolder73.Invoke(Holder108.Invoke(createModelParams));
            // offset is read once and applied symmetrically: with level 3.0 and offset 0.5,
            // lowerNode gets 2.5 and upperNode 3.5 as its middle position argument.
            double offset = BinaryResources.ReadDouble(2500);

            // All seven names are built from resource strings combined with columnMemberId, and
            // later calls refer to nodes and elements only through these strings.
            string lowerNode = SingletonHolder069.Create(StringResources.ReadString(2075), columnMemberId);
            string centreNode = SingletonHolder069.Create(StringResources.ReadString(2088), columnMemberId);
            string upperNode = SingletonHolder069.Create(StringResources.ReadString(2101), columnMemberId);
            string jointNode = SingletonHolder069.Create(StringResources.ReadString(2114), columnMemberId);
            string element1 = SingletonHolder069.Create(StringResources.ReadString(2127), columnMemberId);
            string element2 = SingletonHolder069.Create(StringResources.ReadString(2140), columnMemberId);
            string element3 = SingletonHolder069.Create(StringResources.ReadString(2153), columnMemberId);

            // Each of the three line nodes reads its own pair of outer position values from
            // resources; the middle values are level minus offset, level, and level plus offset.
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(lowerNode, BinaryResources.ReadDouble(2508), level - offset, BinaryResources.ReadDouble(2516), ModelParamsReader.Invoke(createModelParams), ""));
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(centreNode, BinaryResources.ReadDouble(2524), level, BinaryResources.ReadDouble(2532), ModelParamsReader.Invoke(createModelParams), ""));
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(upperNode, BinaryResources.ReadDouble(2540), level + offset, BinaryResources.ReadDouble(2548), ModelParamsReader.Invoke(createModelParams), ""));

            // Unlike the other nodes, the joint node takes all three position values from
            // pointsSnode, keyed by resource-read integers, and only the middle one is shifted by
            // level.
            Dictionary<int, devDept.Geometry.Vector3D> pointsSnode = Holder101.Invoke(this, EDirection.Up);

            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(jointNode,
                BracketValue.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2560))),
                level + InstanceHolder73.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2564))),
                Holder078.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2568))),
                ModelParamsReader.Invoke(createModelParams), ""));

            // element1 and element2 share one set of createModelParams-derived arguments, while
            // element3 uses the same set as the elements of BeamSplice_JointCfg; within each call
            // only the last resource-read value differs.
            RelayValue.Create(this, model, element1, lowerNode, centreNode,
                InstanceHolder144.Invoke(createModelParams), InstanceHolder015.Invoke(createModelParams), InstanceHolder069.Invoke(createModelParams),
                InstanceHolder127.Invoke(createModelParams), SingletonHolder089.Invoke(createModelParams), BinaryResources.ReadDouble(2572));
            RelayValue.Create(this, model, element2, centreNode, upperNode,
                InstanceHolder144.Invoke(createModelParams), InstanceHolder015.Invoke(createModelParams), InstanceHolder069.Invoke(createModelParams),
                InstanceHolder127.Invoke(createModelParams), SingletonHolder089.Invoke(createModelParams), BinaryResources.ReadDouble(2580));
            RelayValue.Create(this, model, element3, centreNode, jointNode,
                InstanceHolder19.Invoke(createModelParams), InstanceHolder1262.Invoke(createModelParams), InstanceHolder069.Invoke(createModelParams),
                Holder089.Invoke(createModelParams), SingletonHolder089.Invoke(createModelParams), BinaryResources.ReadDouble(2588));

            ListContainer<SNodeMember> listMembers = SingletonHolder004.Create(SNodeMemberListHolder.Members);

            // Each of the first two members gets a label list holding the other element's name, so
            // the lower and upper members reference each other; element2 also passes element1
            // where element1 passes an empty string.
            StringListContainer lowerLabels = InstanceHolder1332.Create(StringListHolder.Labels);
            StringListAdder.Invoke(lowerLabels, element2);
            // Members are listed from centreNode outward, so element1's member runs from
            // centreNode to lowerNode even though the element itself was created from lowerNode to
            // centreNode.
            SingletonHolder076.Invoke(listMembers, SingletonHolder024.Create(element1, BinaryResources.ReadInt32(2596), centreNode, lowerNode,
                (EMemberType)BinaryResources.ReadInt32(2600), "", lowerLabels, ShellValue.Invoke(createModelParams)));

            StringListContainer upperLabels = InstanceHolder1332.Create(StringListHolder.Labels);
            StringListAdder.Invoke(upperLabels, element1);
            SingletonHolder076.Invoke(listMembers, SingletonHolder024.Create(element2, BinaryResources.ReadInt32(2604), centreNode, upperNode,
                (EMemberType)BinaryResources.ReadInt32(2608), element1, upperLabels, ShellValue.Invoke(createModelParams)));

            // The joint-side member uses HarborValue with no neighbour name and a null label list,
            // the same form as both members in BeamSplice_JointCfg.
            SingletonHolder076.Invoke(listMembers, HarborValue.Create(element3, BinaryResources.ReadInt32(2612), centreNode, jointNode,
                (EMemberType)BinaryResources.ReadInt32(2616), "", null, ShellValue.Invoke(createModelParams)));

            // The append uses the model's own id rather than columnMemberId, together with
            // centreNode and all three members.
            ModelAppender.Invoke(ModelHandleProvider.Invoke(model), InstanceHolder0192.Create(SingletonHolder028.Invoke(createModelParams),
                InstanceHolder18.Invoke(InstanceHolder1342.Invoke(model)), centreNode, listMembers));

            return model;
        }

    }
}
