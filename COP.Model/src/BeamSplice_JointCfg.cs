/*
 * Builds a small structural model for the BSp joint configuration, reusing the two-angle,
 * two-length setup of BeamToColumnDouble_JointCfg. CreateModel names three nodes and two elements
 * from resource strings and the member id. It places a centre node at the computed level and two
 * more nodes whose positions are looked up for this configuration and shifted by that level, then
 * joins them with the two elements. The same name strings are reused to list both elements as
 * members around the centre node, and that list is appended to the model before it is returned.
 */
using COP.Calculation;
using RALDATIA.ModelBase;
using Singletons;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace COP.Model
{
    /// <summary>
    /// Data contract class whose constructor forwards every argument unchanged to the base, with
    /// steelGradePlates defaulting to an empty string when omitted.
    /// </summary>
    [DataContract]
    public class BeamSplice_JointCfg : BeamToColumnDouble_JointCfg
    {
        public BeamSplice_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double beta2Deg, double length1,  double length2, string steelGradePlates="") : base(id, name, selSnodeID, beta1Deg,beta2Deg, length1,  length2, steelGradePlates) { }
        /// <summary>
        /// Overrides the base configuration code with BSp.
        /// </summary>
        public override EJointConfig Type => EJointConfig.BSp;

        [OnDeserialized]
        new void OnDeserialized(StreamingContext c) { }



        /// <summary>
        /// Returns the fixed class name, independent of the id and name passed to the constructor.
        /// </summary>
        public override string ToString()
        {
            return "BeamSplice_JointCfg";
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            // Every node, element and member below is added to this one model instance, which is
            // also the return value.
            StructuralModel model = Holder070.Create(InstanceHolder58.Invoke(createModelParams), StringResources.ReadString(2013));
            // columnMemberId is the number argument to every name built below, so all five names
            // in one model share it.
            int columnMemberId = InstanceHolder18.Invoke(InstanceHolder138.Create(this));

            // level is the middle position argument of the centre node, and the splice and joint
            // nodes add looked-up amounts to it.
            double level = InstanceHolder73.Invoke(Holder108.Invoke(createModelParams));

            string centreNode = SingletonHolder069.Create(StringResources.ReadString(2088), columnMemberId);
            string spliceNode = SingletonHolder069.Create(StringResources.ReadString(2205), columnMemberId);
            string jointNode = SingletonHolder069.Create(StringResources.ReadString(2114), columnMemberId);
            string spliceElement = SingletonHolder069.Create(StringResources.ReadString(2153), columnMemberId);
            string jointElement = SingletonHolder069.Create(StringResources.ReadString(2218), columnMemberId);

            // The centre node is registered first, and both elements and both members later refer
            // to it through the centreNode string.
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(centreNode, BinaryResources.ReadDouble(2624), level, BinaryResources.ReadDouble(2632), ModelParamsReader.Invoke(createModelParams), ""));

            // pointsSnode maps integer keys, read from resources below, to vectors for the Up
            // direction of this configuration.
            Dictionary<int, devDept.Geometry.Vector3D> pointsSnode = Holder101.Invoke(this, (EDirection.Up));

            // Each of the three position arguments uses a different key into pointsSnode, and only
            // the middle one is shifted by level: a looked-up 0.2 at level 3.0 gives 3.2.
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(spliceNode,
                BracketValue.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2644))),
                level + InstanceHolder73.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2648))),
                Holder078.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2652))),
                ModelParamsReader.Invoke(createModelParams), ""));
            ResetMarker.Invoke(InstanceHolder0842.Invoke(model), InstanceHolder33.Create(jointNode,
                BracketValue.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2656))),
                level + InstanceHolder73.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2660))),
                Holder078.Invoke(InstanceHolder070.Invoke(pointsSnode, BinaryResources.ReadInt32(2664))),
                ModelParamsReader.Invoke(createModelParams), ""));

            // The splice element runs from spliceNode to centreNode and the joint element from
            // centreNode to jointNode; both take the same createModelParams-derived arguments and
            // differ only in the last resource-read value.
            RelayValue.Create(this, model, spliceElement, spliceNode, centreNode,
                InstanceHolder19.Invoke(createModelParams), InstanceHolder1262.Invoke(createModelParams), InstanceHolder069.Invoke(createModelParams),
                Holder089.Invoke(createModelParams), SingletonHolder089.Invoke(createModelParams), BinaryResources.ReadDouble(2668));
            RelayValue.Create(this, model, jointElement, centreNode, jointNode,
                InstanceHolder19.Invoke(createModelParams), InstanceHolder1262.Invoke(createModelParams), InstanceHolder069.Invoke(createModelParams),
                Holder089.Invoke(createModelParams), SingletonHolder089.Invoke(createModelParams), BinaryResources.ReadDouble(2676));

            // listMembers collects the member descriptions that are appended to the model together
            // with centreNode at the end.
            ListContainer<SNodeMember> listMembers = SingletonHolder004.Create(SNodeMemberListHolder.Members);

            // Both members start at centreNode and pass an empty string and a null label list, so
            // neither names the other element.
            SingletonHolder076.Invoke(listMembers, HarborValue.Create(spliceElement, BinaryResources.ReadInt32(2684), centreNode, spliceNode,
                (EMemberType)BinaryResources.ReadInt32(2688), "", null, ShellValue.Invoke(createModelParams)));
            SingletonHolder076.Invoke(listMembers, HarborValue.Create(jointElement, BinaryResources.ReadInt32(2692), centreNode, jointNode,
                (EMemberType)BinaryResources.ReadInt32(2696), "", null, ShellValue.Invoke(createModelParams)));

            // The append uses the id obtained from the model itself rather than columnMemberId,
            // together with the centre node and the collected members.
            ModelAppender.Invoke(ModelHandleProvider.Invoke(model), InstanceHolder0192.Create(SingletonHolder028.Invoke(createModelParams),
                InstanceHolder18.Invoke(InstanceHolder1342.Invoke(model)), centreNode, listMembers));

            return model;
        }

    }
}
