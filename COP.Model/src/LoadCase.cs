using RALDATIA.ModelBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Modelliert Lastfall
    /// in dem Schnittkräfte beinhaltet werden
    /// </summary>
    [DataContract]
    public class LoadCase
    {
        #region Constants
        /// <summary>
        /// The stored ID packs model and load case as modelID * 10000 + id, so id must stay below
        /// 10000 for the split to hold; model 3, load case 12 gives 30012.
        /// </summary>
        private const int PostModelID = 10000;
        #endregion

        #region Fields
        private IntContainer id;

        private StringContainer name;

        private BoolContainer isConstructionState;

        private ListContainer<InternalForceData> intForces;

        #endregion

        #region CTors

        /// <summary>
        /// Creates a new LoadCase
        /// </summary>
        /// <param name="id">LoadCase ID</param>
        /// <param name="name">Load name</param>
        public LoadCase(int id, string name, int modelID)
        {
            // save
            this.ID = new IntContainer(modelID * LoadCase.PostModelID + id, "");

            // Load name
            this.Name = new StringContainer(name);

            // internal Forces
            this.InternalForces = new ListContainer<InternalForceData>((List<InternalForceData>)null);

            // IsConstructionState
            this.IsConstructionState = new BoolContainer(false);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Ergebnis-ID, stets von QB vorgegeben 
        /// </summary>
        [DataMember]
        public IntContainer ID
        {
            get { return id; }
            private set { id = value; }
        }

        /// <summary>
        /// Optinaler Lastfallname
        /// </summary>
        [DataMember]
        public StringContainer Name
        {
            get { return name; }
            private set { name = value; }
        }

        /// <summary>
        /// Beschriftung für den Lastfall
        /// </summary>
        public string Caption
        {
            // Shows the combined ID, not the separate load-case number.
            get { return string.Format("LF: {0} {1}", this.ID.Value, this.Name.Value); }
        }

        public int LoadCaseID
        {
            get { return GetLoadCaseID(); }
        }

        public int ModelID
        {
            get { return GetModelID(); }
        }

        /// <summary>
        /// is ConstructionState ?
        /// </summary>
        [DataMember]
        public BoolContainer IsConstructionState
        {
            get { return isConstructionState; }
            private set { isConstructionState = value; }
        }

        #endregion

        #region Data members
        /// <summary>
        /// Internal Forces.
        /// </summary>
        [DataMember]
        public ListContainer<InternalForceData> InternalForces
        {
            get { return intForces; }
            private set { intForces = value; }
        }
        #endregion

        #region Callbacks

        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        {
            if (this.ID == null)
            {
                this.ID = new IntContainer(0, "");
            }

            if (this.Name == null)
            {
                this.Name = new StringContainer("");
            }

            if (this.IsConstructionState == null)
            {
                // A missing flag in old data becomes true, while the constructor starts with
                // false.
                this.IsConstructionState = new BoolContainer(true);
            }

            if (this.InternalForces == null)
            {
                // Replaces a missing list with an empty one so AddInternalForces can append after
                // loading older data.
                this.InternalForces = new ListContainer<InternalForceData>(new List<InternalForceData>());
            }
        }

        #endregion

        #region Public Methods
        public override string ToString()
        {
            return "LoadCase";
        }

        /// <summary>
        /// The names (of load cases) of the kind given, factored or not. A load case holds no such
        /// kind here, so each name is of either kind: all of them, in a new list.
        /// </summary>
        public static List<string> FilterNames(bool factored, List<string> names)
        {
            return new List<string>(names);
        }

        private int GetLoadCaseID()
        {
            string s = string.Format("LF: {0}", this.ID.Value);
            // Takes the last four digits of the combined ID as the load-case number. 30012 yields
            // 12. An ID below 1000 has fewer than four digits, so "LF: " text enters the substring
            // and int.Parse throws.
            return int.Parse(s.Substring(s.Length - 4, 4));
        }

        private int GetModelID()
        {
            string s = string.Format("LF: {0}", this.ID.Value);
            // Strips the "LF: " prefix and the four load-case digits, leaving the model number.
            // 30012 yields 3. An ID below 10000 leaves an empty or negative length, so this
            // throws.
            return int.Parse(s.Substring(4, s.Length - 8));
        }

        /// <summary>
        /// hängt InternalForceData einer Member an
        /// </summary>
        public void AddInternalForces(Member member)
        {
            // Adds one entry per end node, start first then end, each with all forces still zero.
            // The combined ID is stored, not the load-case number.
            this.InternalForces.Add(new InternalForceData(this.ID.Value, member.Name.Value, member.Node1.Value));
            this.InternalForces.Add(new InternalForceData(this.ID.Value, member.Name.Value, member.Node2.Value));
        }

        /// <summary>
        /// hängt InternalForceData aller Stäbe in members an
        /// </summary>
        public void AddInternalForces(ListContainer<Member> Members)
        {
            // Calling this twice for the same members adds duplicate entries; nothing here checks
            // for them.
            foreach (Member m in Members)
            {
                AddInternalForces(m);
            }
        }
        #endregion
    }
}
