/*
 * Defines the serializable base for joint configurations: ID, name, position and comment text,
 * design-procedure and verification settings, the chosen structural node and two connection IDs,
 * all held in container objects. FrameJointConfig and LatticeJointConfig are registered as known
 * types so DataContractSerializer can read and write them through this base. Subclasses supply the
 * type, the default beam or brace vectors and, by override, a StructuralModel, which AddMember
 * helps fill. Clone depends on the serializer round trip, so the deserialization hook repairs
 * members missing from the stream.
 */
using devDept.Geometry;
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using RALDATIA.Helper;
using COP.Calculation;
using Singletons;

namespace COP.Model
{
    [KnownType(typeof(FrameJointConfig))]
    [KnownType(typeof(LatticeJointConfig))]
    [DataContract]
    public abstract class JointConfig
    {
        [DataMember]
        public IntContainer ID { get; private set; }

        public abstract EJointConfig Type { get; }

        [DataMember]
        public StringContainer Name { get; private set; }
        [DataMember]
        public StringContainer PositionName { get; private set; }
        [DataMember]
        public StringContainer PositionNo { get; private set; }
        [DataMember]
        public StringContainer Comments { get; private set; }

        [DataMember]
        public EnumContainer<EGlobalDesignProcedure> GlobalDesignProcedure { get; private set; }
        [DataMember]
        public EnumContainer<EJointVerification> JointVerification { get; private set; }

        [DataMember]
        public IntContainer SelectedSNodeUniqueID { get; private set; }

        /// <summary>
        /// Not a data member, so it is never written; OnDeserialized resets it to NoID after every
        /// read, including inside Clone.
        /// </summary>
        public IntContainer SelectedSNodeIDForResults { get; private set; }

        [DataMember]
        public Bitmap Image { get; set; }
        [DataMember]
        public List<Tuple<string, string, string>> Info { get; set; }

        [DataMember]
        public IntContainer Connection1ID { get; private set; }
        [DataMember]
        public IntContainer Connection2ID { get; private set; }

        /// <summary>
        /// Text fields start empty, and the results node and both connection IDs start at NoID;
        /// only ID, Name and the selected node come from the caller.
        /// </summary>
        protected JointConfig(int id, string name, int selSnodeID)
        {
            ID = new IntContainer(id);
            Name = new StringContainer(name);
            PositionName = new StringContainer("");
            PositionNo = new StringContainer("");
            Comments = new StringContainer("");

            SelectedSNodeUniqueID = new IntContainer(selSnodeID);
            SelectedSNodeIDForResults = new IntContainer(Model.PrecisionCalc.NoID);
            GlobalDesignProcedure = new EnumContainer<EGlobalDesignProcedure>(Model.PrecisionCalc.DefaultGlobalResistanceReduction);
            JointVerification = new EnumContainer<EJointVerification>(Model.PrecisionCalc.DefaultJointVerification);
            Info = new List<Tuple<string, string, string>>();

            Connection1ID = new IntContainer(Model.PrecisionCalc.NoID);
            Connection2ID = new IntContainer(Model.PrecisionCalc.NoID);
        }

        /// <summary>
        /// DataContractSerializer runs no constructor, so a member absent from the stream stays
        /// null; this sets the connection IDs and selected node to NoID when absent and always
        /// replaces the results node, which is never serialized.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext ctx)
        {
            if (Connection1ID == null)
            {
                Connection1ID = new IntContainer(Model.PrecisionCalc.NoID);
            }
            if (Connection2ID == null)
            {
                Connection2ID = new IntContainer(Model.PrecisionCalc.NoID);
            }
            if (SelectedSNodeUniqueID == null)
            {
                SelectedSNodeUniqueID = new IntContainer(Model.PrecisionCalc.NoID);
            }
            SelectedSNodeIDForResults = new IntContainer(Model.PrecisionCalc.NoID);
        }

        /// <summary>
        /// For example, ID 5 and Name "Brace" give "5: Brace".
        /// </summary>
        public string Caption => $"{ID.Value}: {Name.Value}";

        public abstract Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive);

        /// <summary>
        /// Deep copy made by a serialize and deserialize round trip; only ID and the selected node
        /// are replaced in the copy. The copy is read back as the configuration's own type (the one
        /// written), so T may be any JointConfig type it derives from.
        /// </summary>
        public virtual T Clone<T>(int id, int selSnodeID)
        {
            T returnValue;
            using (MemoryStream ms = new MemoryStream(this.Serialize()))
            {
                // Reading with GetType() restores the runtime type; the cast throws
                // InvalidCastException if that type is not a T.
                returnValue = (T)new DataContractSerializer(GetType()).ReadObject(ms);
                var c = returnValue as JointConfig;
                // The deserialized containers are new objects, so these assignments leave this
                // configuration unchanged; the copy's results node is already NoID from
                // OnDeserialized.
                c.ID.Value = id;
                c.SelectedSNodeUniqueID.Value = selSnodeID;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null here; a model comes only from subclasses that override this.
        /// </summary>
        public virtual StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            return null;
        }

        /// <summary>
        /// Adds two eccentricity entries and two partial-restraint entries, each named from the
        /// member name plus one of two resource suffixes, then a Member that refers to them by
        /// those same names, first suffix for end 1 and second for end 2. Creating the Member also
        /// registers it with each given load case.
        /// </summary>
        protected void AddMember(StructuralModel model, string name, string node1, string node2,
            string sectionSeries = "", string sectionSize = "", string steelGrade = "", EAlign alignZ = EAlign.Center,
            ListContainer<LoadCase> loadCases = null, double rotXBase = 0.0)
        {
            model.MemberEccs.Add(EccentricityNodesHelper.GetDefault(name + StringResources.ReadString(9405), alignZ));
            model.MemberEccs.Add(EccentricityNodesHelper.GetDefault(name + StringResources.ReadString(9412), alignZ));

            model.MemberRestraints.Add(PartiallyRestrainedNodesHelper.GetDefault(name + StringResources.ReadString(9405)));
            model.MemberRestraints.Add(PartiallyRestrainedNodesHelper.GetDefault(name + StringResources.ReadString(9412)));

            model.Members.Add(new Member(name, node1, node2, sectionSeries, sectionSize, steelGrade, loadCases, 
                name + StringResources.ReadString(9405), name + StringResources.ReadString(9412),
                name + StringResources.ReadString(9405), name + StringResources.ReadString(9412), rotXBase));
        }
    }
}
