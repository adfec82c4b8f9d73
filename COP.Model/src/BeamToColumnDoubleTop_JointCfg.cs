/*
 * Defines the top variant of the double beam-to-column joint configuration, which takes all its
 * construction data from the base class and differs only in its reported joint type, its display
 * label and the structural model it builds. CreateModel creates a model, adds four named entries
 * at coordinates taken partly from stored resource values and partly from the joint's upward point
 * set, then links them with three calls that refer back to those names. It then gathers three
 * members into a list and appends that list to the model. Every name is built from a resource
 * string and the joint's index, so a later step finds an earlier entry only when both build the
 * same name.
 */
namespace COP.Model
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using RALDATIA.ModelBase;
    using devDept.Geometry;
    using Singletons;

    /// <summary>
    /// It declares no serialized members of its own, so persisted state is whatever the base class
    /// declares.
    /// </summary>
    [DataContract]
    public class BeamToColumnDoubleTop_JointCfg : BeamToColumnDouble_JointCfg
    {
        /// <summary>
        /// Forwards every argument unchanged; when steelGradePlates is omitted, the base receives
        /// an empty string.
        /// </summary>
        public BeamToColumnDoubleTop_JointCfg(int id, string name, int selSnodeID, double beta1Deg, double beta2Deg, double length1, double length2, string steelGradePlates = "") :
            base(id, name, selSnodeID, beta1Deg, beta2Deg, length1, length2, steelGradePlates)
        {
        }

        /// <summary>
        /// Callers tell this variant apart by the value B2CDTop.
        /// </summary>
        public override EJointConfig Type
        {
            get { return EJointConfig.B2CDTop; }
        }

        /// <summary>
        /// The empty body means there is nothing extra to restore after deserialization at this
        /// level.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext c)
        {
        }

        /// <summary>
        /// Returns the same label for every instance, whatever its name or dimensions.
        /// </summary>
        public override string ToString()
        {
            return "Double CHS/SHS Beam-to-Column Top";
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            StructuralModel model = Holder070.Invoke(InstanceHolder58.Call(createModelParams), StringResources.ReadString(2013));
            // This index is passed into every name built below.
            int index = InstanceHolder18.Call(InstanceHolder138.Invoke(this));
            // Added to the second coordinate of both point-based entries, and used as that
            // coordinate for the two fixed entries.
            double offset = InstanceHolder73.Call(Holder108.Call(createModelParams));
            // Read once so the first entry can be placed at its negative in the third coordinate.
            double length = BinaryResources.ReadDouble(2704);

            // The first two entries use stored coordinates; their names are reused as link and
            // member endpoints below.
            ResetMarker.Call(InstanceHolder0842.Call(model), InstanceHolder33.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2075), (object)index), BinaryResources.ReadDouble(2712), offset, -length, ModelParamsReader.Call(createModelParams), ""));
            ResetMarker.Call(InstanceHolder0842.Call(model), InstanceHolder33.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), BinaryResources.ReadDouble(2720), offset, BinaryResources.ReadDouble(2728), ModelParamsReader.Call(createModelParams), ""));

            // Each coordinate of the next two entries picks a point by a stored key and takes one
            // component of it.
            Dictionary<int, Vector3D> points = Holder101.Call(this, EDirection.Up);
            ResetMarker.Call(InstanceHolder0842.Call(model), InstanceHolder33.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2205), (object)index), BracketValue.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2740))), offset + InstanceHolder73.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2744))), Holder078.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2748))), ModelParamsReader.Call(createModelParams), ""));
            ResetMarker.Call(InstanceHolder0842.Call(model), InstanceHolder33.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2114), (object)index), BracketValue.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2752))), offset + InstanceHolder73.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2756))), Holder078.Call(InstanceHolder070.Call(points, BinaryResources.ReadInt32(2760))), ModelParamsReader.Call(createModelParams), ""));

            // Each link gets a new name plus two existing entry names, so these calls must run
            // after the four entries exist. The first link uses a different parameter set from the
            // other two.
            RelayValue.Invoke(this, model, SingletonHolder069.Invoke(StringResources.ReadString(2127), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2075), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), InstanceHolder144.Call(createModelParams), InstanceHolder015.Call(createModelParams), InstanceHolder069.Call(createModelParams), InstanceHolder127.Call(createModelParams), SingletonHolder089.Call(createModelParams), BinaryResources.ReadDouble(2764));
            RelayValue.Invoke(this, model, SingletonHolder069.Invoke(StringResources.ReadString(2153), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2205), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), InstanceHolder19.Call(createModelParams), InstanceHolder1262.Call(createModelParams), InstanceHolder069.Call(createModelParams), Holder089.Call(createModelParams), SingletonHolder089.Call(createModelParams), BinaryResources.ReadDouble(2772));
            RelayValue.Invoke(this, model, SingletonHolder069.Invoke(StringResources.ReadString(2218), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2114), (object)index), InstanceHolder19.Call(createModelParams), InstanceHolder1262.Call(createModelParams), InstanceHolder069.Call(createModelParams), Holder089.Call(createModelParams), SingletonHolder089.Call(createModelParams), BinaryResources.ReadDouble(2780));

            // Only the first member gets the label list; the other two are passed null.
            ListContainer<SNodeMember> members = SingletonHolder004.Invoke(SNodeMemberListHolder.Members);
            StringListContainer labels = InstanceHolder1332.Invoke(StringListHolder.Labels);
            StringListAdder.Call(labels, SingletonHolder069.Invoke(StringResources.ReadString(2140), (object)index));
            // Each member reuses one link's name and its two endpoint names, always listing the
            // second entry added first. For the first two links this is the reverse of the link's
            // own order.
            SingletonHolder076.Call(members, SingletonHolder024.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2127), (object)index), BinaryResources.ReadInt32(2788), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2075), (object)index), (EMemberType)BinaryResources.ReadInt32(2792), "", labels, ShellValue.Call(createModelParams)));
            SingletonHolder076.Call(members, HarborValue.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2153), (object)index), BinaryResources.ReadInt32(2796), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2205), (object)index), (EMemberType)BinaryResources.ReadInt32(2800), "", null, ShellValue.Call(createModelParams)));
            SingletonHolder076.Call(members, HarborValue.Invoke(SingletonHolder069.Invoke(StringResources.ReadString(2218), (object)index), BinaryResources.ReadInt32(2804), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), SingletonHolder069.Invoke(StringResources.ReadString(2114), (object)index), (EMemberType)BinaryResources.ReadInt32(2808), "", null, ShellValue.Call(createModelParams)));

            // Appends the member list together with the name of the shared endpoint and a count
            // taken from the model.
            ModelAppender.Call(ModelHandleProvider.Call(model), InstanceHolder0192.Invoke(SingletonHolder028.Call(createModelParams), InstanceHolder18.Call(InstanceHolder1342.Call(model)), SingletonHolder069.Invoke(StringResources.ReadString(2088), (object)index), members));

            return model;
        }
    }
}
