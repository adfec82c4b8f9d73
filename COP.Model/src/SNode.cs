/*
 * Describes a structural node as a node ID within a model, plus its member list and center point,
 * and derives one integer key from both IDs. Constructors and the deserialization hook both reject
 * node IDs below 1, and loading also restores the load case selection, which is not saved.
 */
using RALDATIA.ModelBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace COP.Model
{
    [DataContract]
    public class SNode
    {
        private const int MergeType_Offset = 10000;
        [DataMember]
        public IntContainer ID { get; private set; } = new IntContainer(-1, "");
        [DataMember]
        public IntContainer ModelID { get; private set; } = new IntContainer(-1, "");
        private int _JointConfigID;
        [DataMember]
        public int JointConfigID
        {
            get { return _JointConfigID; }
            set { _JointConfigID = value; }
        }
        [DataMember]
        public ListContainer<SNodeMember> Members { get; private set; } = new ListContainer<SNodeMember>((List<SNodeMember>)null);
        [DataMember]
        public StringContainer CenterPoint { get; private set; } = new StringContainer("");
        /// <summary>
        /// Not a data member, so it starts at the Ultimate group and is reset to it after loading
        /// if found null.
        /// </summary>
        public IntContainer SelectedLoadCaseID { get; private set; } = new IntContainer((int)ELoadCaseGroupID.Ultimate, "");

        public SNode(int id, int modelID, ListContainer<SNodeMember> members)
        {
            if (id <= 0) throw new InvalidOperationException("ID nemuze byt mensi nez 1 !");
            ID.SetValue(id);
            ModelID.SetValue(modelID);
            Members = members;
        }

        public SNode(int id, int modelID, string centerPoint, ListContainer<SNodeMember> members)
            : this(id, modelID, members)
        {
            CenterPoint.SetValue(centerPoint);
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Loaded data gets the same check as construction: a stored node ID below 1 aborts
            // deserialization with an exception.
            if (ID.GetValue() < 1) throw new InvalidOperationException("UniqueID nemuze nabyvat zaporne hodnoty !");
            if (SelectedLoadCaseID == null)
            {
                SelectedLoadCaseID = new IntContainer((int)ELoadCaseGroupID.Ultimate, "");
            }
        }

        public int UniqueID
        {
            get { return GetUniqueID(ModelID.GetValue(), ID.GetValue()); }
        }

        public override string ToString()
        {
            return string.Format("N{0}", ID);
        }

        /// <summary>
        /// Example: model 3, node 42 gives 3 * 10000 + 42 = 30042.
        /// </summary>
        public static int GetUniqueID(int modelID, int snodeID)
        {
            return modelID * MergeType_Offset + snodeID;
        }
    }
}
