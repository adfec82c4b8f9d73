/*
 * Represents a joint configuration that adds no geometry of its own: it reports the Empty type,
 * supplies no default beam or brace vectors, and builds a structural model from only the Empty
 * type code and its name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Geometry;

namespace COP.Model
{
    [DataContract]
    public class Empty_JointCfg : JointConfig
    {
        public Empty_JointCfg(int id, string name, int selSnodeID) : base(id, name, selSnodeID)
        {
        }

        public override EJointConfig Type
        {
            get
            {
                return EJointConfig.Empty;
            }
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext c)
        {
        }

        public override string ToString()
        {
            return this.Name;
        }

        public override Dictionary<int, Vector3D> GetDefaultBeamOrBraceVectors(EDirection Z_Positive)
        {
            // A new empty dictionary is returned on each call, so callers loop over no members.
            return new Dictionary<int, Vector3D>();
        }

        public override StructuralModel CreateModel(CreateModelParams createModelParams)
        {
            return new StructuralModel((int)EJointConfig.Empty, this.Name.Value);
        }
    }
}
