using System;
using System.Linq;

namespace RALDATIA.Library.Vector
{
    //class for a plane, incluing input functions and conversion.
    public class CPlane
    {
        private CVector3D _position;
        private CVector3D _direction_Normal;
        private CVector3D _normal;

        /// <summary>
        /// Create a plane with a position and a direction
        /// </summary>
        /// <param name="aPos"></param>
        /// <param name="aDir_Normal"></param>
        public CPlane(CVector3D aPos, CVector3D aDir_Normal)
        {
            // The normal is stored as given. Normalisation happens lazily in Normal.
            this._position = aPos;
            this._direction_Normal = aDir_Normal;
        }

        /// <summary>
        /// Position of the plane/ a single point of the plane
        /// </summary>
        public CVector3D Pos
        {
            get
            {
                return _position;
            }
            set
            {
                this._position = value;
            }
        }

        /// <summary>
        /// direction normal that defines the plane; Note: Will be normalised!
        /// </summary>
        public CVector3D Dir_Normal
        {
            get
            {
                return _direction_Normal;
            }
            set
            {
                this._direction_Normal = value;
                // Clearing the cache forces Normal to renormalise the new direction on next read.
                this._normal = null;
            }
        }

        /// <summary>
        /// returns a normalised normal direction of the plane.
        /// </summary>
        public CVector3D Normal
        {
            get
            {
                // The normalised vector is computed once and reused until Dir_Normal is set again.
                if (_normal == null)
                {
                    _normal = _direction_Normal.Normalised();
                }
                return _normal;
            }
        }

        /// <summary>
        /// transforms a plane from a child coordinate system into its parent coordinate system
        /// </summary>
        /// <param name="aPlane_in_ChildLoc"></param>
        /// <param name="aChildLoc_in_Parent"></param>
        /// <returns></returns>
        public static CPlane Transform_Plane_into_ParentLoc(CPlane aPlane_in_ChildLoc, CLocation aChildLoc_in_Parent)

        {
            CMatrix3D loc = CMatrix3D.FromVectors(aChildLoc_in_Parent.NormalizedDirX, aChildLoc_in_Parent.OrthogonalY, aChildLoc_in_Parent.OrthogonalZ);
            // The child position is multiplied as a row vector against the child axes, then
            // shifted by the child origin into parent coordinates.
            CVector3D a_Pos_in_ParentLoc = aChildLoc_in_Parent.Pos + (aPlane_in_ChildLoc.Pos * loc);
            // The normal is only rotated, never shifted, because it is a direction.
            CVector3D a_Dir_in_ParentLoc = aPlane_in_ChildLoc.Dir_Normal * loc;

            return new CPlane(a_Pos_in_ParentLoc, a_Dir_in_ParentLoc);
        }

        /// <summary>
        /// transforms a plane from its current coordinate system (parent) into a child coordinate system.
        /// reverse operation of previous function.
        /// </summary>
        /// <param name="aPlane_in_ParentLoc"></param>
        /// <param name="aChildLoc_in_Parent"></param>
        /// <returns></returns>
        public static CPlane Transform_Plane_into_ChildLoc(CPlane aPlane_in_ParentLoc, CLocation aChildLoc_in_Parent)
        {
            // Subtracting the origin undoes the shift applied in Transform_Plane_into_ParentLoc.
            // Dotting with each child axis undoes the rotation, which assumes orthonormal axes.
            CVector3D a_Pos_in_ChildLoc = new CVector3D(aPlane_in_ParentLoc.Pos - aChildLoc_in_Parent.Pos, aChildLoc_in_Parent.NormalizedDirX, aChildLoc_in_Parent.OrthogonalY, aChildLoc_in_Parent.OrthogonalZ);
            CVector3D a_Dir_in_ChildLoc = new CVector3D(aPlane_in_ParentLoc.Dir_Normal, aChildLoc_in_Parent.NormalizedDirX, aChildLoc_in_Parent.OrthogonalY, aChildLoc_in_Parent.OrthogonalZ);

            return new CPlane(a_Pos_in_ChildLoc, a_Dir_in_ChildLoc);
        }

        /// <summary>
        /// Intersects a CPlane with a direction
        /// </summary>
        /// <param name="aDir"></param>
        /// <returns></returns>
        public CVector3D GetIntersection(CVector3D aDir)
        {
            // The ray starts at the origin. It returns t·aDir with t = (n·P)/(n·aDir). An
            // exact-zero test means a ray parallel to the plane yields the null vector, while a
            // nearly parallel one yields a very distant point.
            return (Normal * aDir != 0) ? aDir * (Normal * this._position) / (Normal * aDir) : CVector3D.GetNullVector();
        }

        //intersects plane with a direction at a given position
        public CVector3D GetIntersection(CVector3D aPos, CVector3D aDir)
        {
            // With plane z=2 (P=(0,0,2), n=(0,0,1)), aPos=(1,1,0) and aDir=(0,0,4), t = 2/4 = 0.5,
            // giving (1,1,2).
            return (Normal * aDir != 0) ? aPos + (aDir * (Normal * (this._position - aPos)) / (Normal * aDir)) : CVector3D.GetNullVector();
        }
    }
}
