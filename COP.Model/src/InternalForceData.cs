/*
 * Holds the six internal forces (torsion Mx, bending My and Mz, normal force N, shear Vy and Vz)
 * for one member at one node within one load case. Each value is wrapped in a ModelBase container
 * so it can be bound and serialized as a data contract. The constructor fills the identifying
 * containers, and the force containers start at 0.0 and are changed through their Value. The
 * property setters are private, so only the serializer replaces whole containers.
 */
using RALDATIA.ModelBase;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Schnittgrößen
    /// </summary>
    [DataContract]
    public class InternalForceData
    {
        /// <summary>
        /// Mögliche Schnittgrößen.
        /// </summary>
        public enum ForceType
        {
            /// Torsionsmoment.
            Mx,
            /// Biegemoment.
            My,
            /// Biegemoment.
            Mz,
            /// Normalkraft.
            N,
            /// Querkraft.
            Vy,
            /// Querkraft.
            Vz
        }

        public enum Direction
        {
            Any,
            Positive,
            Negative
        }

        #region Fields
        /// <summary>
        /// Lastfall-ID
        /// </summary>
        private IntContainer loadCaseID = new IntContainer(0, "");

        /// <summary>
        /// ID des Stabes
        /// </summary>
        private StringContainer member = new StringContainer("");

        /// <summary>
        /// ID des Knotens
        /// </summary>
        private StringContainer node = new StringContainer("");

        /// <summary>
        /// Torsionsmoment
        /// </summary>
        private DoubleContainer mx = new DoubleContainer(0.0, "");

        /// <summary>
        /// Biegemoment y 
        /// </summary>
        private DoubleContainer my = new DoubleContainer(0.0, "");

        /// <summary>
        /// Biegemoment z 
        /// </summary>
        private DoubleContainer mz = new DoubleContainer(0.0, "");

        /// <summary>
        /// Normalkraft 
        /// </summary>
        private DoubleContainer n = new DoubleContainer(0.0, "");

        /// <summary>
        /// Querkraft y
        /// </summary>
        private DoubleContainer vy = new DoubleContainer(0.0, "");

        
        /// <summary>
        /// Querkraft z
        /// </summary>
        private DoubleContainer vz = new DoubleContainer(0.0, "");

        #endregion

        #region CTors
        /// <summary>
        /// CTor zum Erstellen der Schnittkräfte.
        /// </summary>
        public InternalForceData(int loadCaseID, string member, string node)
        {
            // The containers built by the field initializers are written through Value, not
            // replaced. LoadCase.AddInternalForces passes its combined ID.Value here, so model 3
            // with case 12 gives 30012, and LoadCaseID holds that combined number rather than the
            // plain case number.
            LoadCaseID.Value = loadCaseID;
            Member.Value = member;
            Node.Value = node;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Data-contract serialization reads and writes these members through the properties; the
        /// private setter lets it install the stored container while other code can only change the
        /// container's Value.
        /// </summary>
        [DataMember]
        public IntContainer LoadCaseID
        {
            get { return loadCaseID; }
            private set { loadCaseID = value; }
        }

        /// <summary>
        /// ID des Stabes
        /// </summary>
        [DataMember]
        public StringContainer Member
        {
            get { return member; }
            private set { member = value; }
        }

        /// <summary>
        /// ID des Knotens
        /// </summary>
        [DataMember]
        public StringContainer Node
        {
            get { return node; }
            private set { node = value; }
        }

        /// <summary>
        /// Mx to Vz follow the same pattern; their values are not computed here and stay 0.0 until
        /// other code writes Value.
        /// </summary>
        [DataMember]
        public DoubleContainer Mx
        {
            get { return mx; }
            private set { mx = value; }
        }

        [DataMember]
        public DoubleContainer My
        {
            get { return my; }
            private set { my = value; }
        }

        [DataMember]
        public DoubleContainer Mz
        {
            get { return mz; }
            private set { mz = value; }
        }

        [DataMember]
        public DoubleContainer N
        {
            get { return n; }
            private set { n = value; }
        }

        [DataMember]
        public DoubleContainer Vy
        {
            get { return vy; }
            private set { vy = value; }
        }

        [DataMember]
        public DoubleContainer Vz
        {
            get { return vz; }
            private set { vz = value; }
        }
        #endregion

        #region Callbacks

        /// <summary>
        /// The data-contract serializer skips constructors and field initializers, so after
        /// reading, each container is exactly what the stream supplied; this callback adds no
        /// defaults.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a fixed label, so lists and debugger views show no IDs or force values.
        /// </summary>
        public override string ToString()
        {
            return "InternalForceData";
        }
        #endregion
    }
}
