/*
 * Stores a named point as three coordinate containers that are serialised as data members, with
 * values rounded to 10 decimal places. When PosZ_Direction is Down, Y and Z are stored with their
 * signs flipped, and Point3D and Vector3D flip them back, so they return the coordinates that were
 * passed in. The constructor and both SetNode overloads share this conversion, so
 * SetNode(node.Point3D) leaves the stored values unchanged.
 */
using System;
using System.Runtime.Serialization;
using devDept.Geometry;
using RALDATIA.ModelBase;

namespace COP.Model
{
    [DataContract]
    public class Node
    {
        /// <summary>
        /// Number of decimal places passed to Math.Round, not a scale factor.
        /// </summary>
        private const int _Factor = 10;
        private EDirection _PosZ_Direction;
        private StringContainer _Name = new StringContainer("");
        private StringContainer _Caption = new StringContainer("");
        private DoubleContainer _X = new DoubleContainer(0.0, "");
        private DoubleContainer _Y = new DoubleContainer(0.0, "");
        private DoubleContainer _Z = new DoubleContainer(0.0, "");

        public Node(string name, double x, double y, double z, EDirection Z_Positive, string caption = "")
        {
            Name.Value = name;
            // Must be set before the coordinates, because _SizeFactor reads it to pick the sign of
            // Y and Z.
            PosZ_Direction = Z_Positive;
            X.Value = Math.Round(x, _Factor);
            Y.Value = Math.Round(_SizeFactor * y, _Factor);
            Z.Value = Math.Round(_SizeFactor * z, _Factor);
            Caption.Value = caption;
        }

        [DataMember]
        public StringContainer Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        [DataMember]
        public StringContainer Caption
        {
            get { return _Caption; }
            private set { _Caption = value; }
        }

        [DataMember]
        public DoubleContainer X
        {
            get { return _X; }
            private set { _X = value; }
        }

        [DataMember]
        public DoubleContainer Y
        {
            get { return _Y; }
            private set { _Y = value; }
        }

        [DataMember]
        public DoubleContainer Z
        {
            get { return _Z; }
            private set { _Z = value; }
        }

        /// <summary>
        /// Carries no DataMember attribute, so it is not part of the serialised data; changing it
        /// after the coordinates are set changes what Point3D returns without touching the stored
        /// values.
        /// </summary>
        public EDirection PosZ_Direction
        {
            get { return _PosZ_Direction; }
            set { _PosZ_Direction = value; }
        }

        /// <summary>
        /// Gives -1 for Down and 1 for every other direction, and applying it twice restores the
        /// sign: with Down, y = 2.5 is stored as -2.5 and Point3D.Y reads 2.5 again.
        /// </summary>
        private double _SizeFactor
        {
            get
            {
                if (PosZ_Direction != EDirection.Down )
                    return 1;
                else
                    return -1;
            }
        }

        public Point3D Point3D
        {
            get { return new Point3D(X.Value, _SizeFactor * Y.Value, _SizeFactor * Z.Value); }
        }

        public Vector3D Vector3D
        {
            get { return new Vector3D(X.Value, _SizeFactor * Y.Value, _SizeFactor * Z.Value); }
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }

        public override string ToString()
        {
            // Prints the stored values, so with Down the Y and Z shown are the flipped ones.
            return string.Format("{0}={1}, X={2}, Y={3}, Z={4}", "Knoten", Name.Value, X.Value, Y.Value, Z.Value);
        }

        /// <summary>
        /// Ändert die Koordinaten des Knotens
        /// </summary>
        public void SetNode(double x, double y, double z)
        {
            X.Value = Math.Round(x, _Factor);
            Y.Value = Math.Round(_SizeFactor * y, _Factor);
            Z.Value = Math.Round(_SizeFactor * z, _Factor);
        }

        /// <summary>
        /// Ändert die Koordinaten des Knotens
        /// </summary>
        public void SetNode(Point3D P)
        {
            // Same conversion as the constructor: X is only rounded, while Y and Z are multiplied
            // by _SizeFactor and then rounded.
            X.Value = Math.Round(P.X, _Factor);
            Y.Value = Math.Round(_SizeFactor * P.Y, _Factor);
            Z.Value = Math.Round(_SizeFactor * P.Z, _Factor);
        }
    }
}
