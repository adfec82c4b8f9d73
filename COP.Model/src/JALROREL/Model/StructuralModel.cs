/*
 * Holds one structural model in data-contract containers: an id, a name, lists of nodes, members,
 * eccentricities, restraints, load cases and SNodes, plus a selected SNode id. The constructor
 * creates every container and seeds one load case, while the deserialization hook repairs the
 * selected SNode id.
 */
using System;
using System.Linq;
using RALDATIA.ModelBase;

using System.Runtime.Serialization;
using RALDATIA.Helper;

namespace COP.Model
{
    [DataContract]
    public class StructuralModel
    {
        #region Members

        [DataMember]
        public IntContainer ID { get; private set; }
        [DataMember]
        public StringContainer Name { get; private set; }

        [DataMember]
        public ListContainer<Node> Nodes { get; private set; }
        [DataMember]
        public ListContainer<Member> Members { get; private set; }
        [DataMember]
        public ListContainer<MemberEccentricity> MemberEccs { get; private set; }
        [DataMember]
        public ListContainer<MemberRestraints> MemberRestraints { get; private set; }
        [DataMember]
        public ListContainer<LoadCase> LoadCases { get; private set; }
        [DataMember]
        public ListContainer<SNode> SNodes { get; private set; }

        [DataMember]
        public IntContainer SelectedSNodeID { get; private set; }

        #endregion



        public StructuralModel(int id, string name)

        {
            ID = new IntContainer(id, "");
            Name = new StringContainer(name);
            SelectedSNodeID = new IntContainer(Data.sNodeId, "");
            Nodes = new ListContainer<Node>();
            Members = new ListContainer<Member>();
            MemberRestraints = new ListContainer<MemberRestraints>();
            MemberEccs = new ListContainer<MemberEccentricity>();
            LoadCases = new ListContainer<LoadCase>();
            SNodes = new ListContainer<SNode>();
            // The seeded load case is built from Data.loadCaseId, the list returned by
            // ParseHelper.ListOfLoadCases() and this model's id, so a newly constructed model
            // never has an empty LoadCases list.
            LoadCases.Add(new LoadCase(Data.loadCaseId, ParseHelper.ListOfLoadCases(), id));
        }









        #region de/serialization
        [OnDeserialized]
        void OnDeserialized(StreamingContext c)
        {
            // The data contract serializer runs no constructor, so stored data lacking this member
            // leaves it null; it then gets the same Data.sNodeId default the constructor sets.
            if (this.SelectedSNodeID == null)
                this.SelectedSNodeID = new IntContainer(Data.sNodeId, "");
        }

        #endregion

        public override string ToString()
        {
            return String.Format("Model with {0} Members and {1} Sections", "", this.Members.Value.Count);

        }
    }
}
