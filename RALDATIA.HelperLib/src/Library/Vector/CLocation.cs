using System;
using System.Linq;
using System.Xml.Linq;
namespace RALDATIA.Library.Vector
{
    /*
    Defines a point anywhere in the coordinates & all local directions
    - Ex. Position on a beam, with all directions (X = Its own, Y = approx Y of the structure's, Z = N_x ^ N_y)
    */
    public class CLocation
    {
        /// <summary>
        /// n_x, n_y and n_z cache the derived axes. They are filled on first read and reset to null
        /// whenever Dir_X or Approx_Dir_Y is assigned. Pos takes no part in them, so it never
        /// resets them.
        /// </summary>
        private CVector3D dir_X, approx_dir_Y, n_x, n_y, n_z;
        private CVector3D pos;
        public CLocation(CVector3D aPos, CVector3D aDir_X, CVector3D aApprox_Dir_Y)
        {
            // Fields are set directly, so all three caches start as null and are built lazily on
            // first use.
            this.Pos = aPos;
            dir_X = aDir_X;
            approx_dir_Y = aApprox_Dir_Y;
        }
        public CVector3D Pos
        {
            get { return pos; }
            set { pos = value; }
        }
        public CVector3D Dir_X
        {
            get { return dir_X; }
            // Any write to this property must clear all three caches, or the derived axes would
            // keep describing the old direction.
            set 
            { 
                dir_X = value; 
                n_x = null; 
                n_y = null; 
                n_z = null; 
            }
        }
        public CVector3D Approx_Dir_Y
        {
            get { return approx_dir_Y; }
            // Same rule as Dir_X: OrthogonalZ depends on this value and OrthogonalY depends on
            // OrthogonalZ, so every cached axis goes stale on a write.
            set 
            { 
                approx_dir_Y = value; 
                n_x = null; 
                n_y = null; 
                n_z = null; 
            }
        }
        public CVector3D NormalizedDirX
        {
            get { return n_x ?? (n_x = dir_X.Normalised()); }
        }
        public CVector3D OrthogonalY
        {
            // This is built as Z cross X, so it is perpendicular to both. Approx_Dir_Y only picks
            // the plane and is never used directly as the Y axis.
            get { return n_y ?? (n_y = OrthogonalZ.Cross(NormalizedDirX)); }
        }
        public CVector3D OrthogonalZ
        {
            // This is read before OrthogonalY can be computed. Its direction is perpendicular to X
            // and to the approximate Y.
            get { return n_z ?? (n_z = NormalizedDirX.Cross(approx_dir_Y.Normalised()).Normalised()); }
        }
        /// <summary>
        /// Rotates the defined Location around any arbitrary normalised axis with a normalised point
        /// </summary>
        /// <remarks>
        /// Uses Rodriguez's formula for rotating a point / axis about an arbitrary vector
        /// </remarks>
        /// <param name="aRotCenter">Center of Rotation</param>
        /// <param name="aRotAxis">Axis of rotation: must be normalised</param>
        /// <param name="aRotAngle">Angle in Radians</param>
        public void Rotate(CVector3D aRotCenter, CVector3D aRotAxis, double aRotAngle)
        {
            // The rotation center and axis are cloned first, because callers pass this.Pos or this
            // location's own axes, which the steps below replace.
            var rotCenter = aRotCenter.Clone();
            var rotAxis = aRotAxis.Clone();

            this.Pos = this.Pos.Rotate(rotCenter, rotAxis, aRotAngle);
            // Directions are free vectors, so they turn about the origin rather than aRotCenter.
            // Writing through the properties clears the cached axes.
            this.Dir_X = this.dir_X.Rotate(new CVector3D(), rotAxis, aRotAngle);
            this.Approx_Dir_Y = this.approx_dir_Y.Rotate(new CVector3D(), rotAxis, aRotAngle);
        }
        /// <summary>
        /// Rotates the ORIENTATION ONLY of the defined Location around its local Z, Y and X axes
        /// </summary>
        /// <param name="aRotX"></param>
        /// <param name="aRotY"></param>
        /// <param name="aRotZ"></param>
        public void Rotate_ZYX(double aRotX, double aRotY, double aRotZ)
        {
            // Each call clears the caches, so the next line reads the axes as already turned by
            // the previous step. The rotation is therefore about the current local axes, Z first,
            // then Y, then X. Reordering these lines changes the result.
            this.Rotate(new CVector3D(), this.OrthogonalZ, aRotZ);
            this.Rotate(new CVector3D(), this.OrthogonalY, aRotY);
            this.Rotate(new CVector3D(), this.NormalizedDirX, aRotX);
        }
        /// <summary>
        /// Rotates the ORIENTATION  AND Position of the defined Location around its local Z, Y and X axes through its position
        /// </summary>
        /// <param name="aRotX"></param>
        /// <param name="aRotY"></param>
        /// <param name="aRotZ"></param>
        public void RotateAroundPos_ZYX(double aRotX, double aRotY, double aRotZ)
        {
            // This works like Rotate_ZYX, but about this.Pos. Pos is a fixed point of each
            // rotation, so only the orientation changes, while each step still uses the freshly
            // rotated axes.
            this.Rotate(this.Pos, this.OrthogonalZ, aRotZ);
            this.Rotate(this.Pos, this.OrthogonalY, aRotY);
            this.Rotate(this.Pos, this.NormalizedDirX, aRotX);
        }
        /// <summary>
        /// Translates the position of the defined location instance 
        /// </summary>
        /// <param name="aTrans"></param>
        public void Translate(CVector3D aTrans)
        {
            this.Pos = this.Pos.Add(aTrans);
        }
        /// <summary>
        /// Translates the position of the defined location instance by a vector given in local coordinates
        /// </summary>
        /// <param name="aTrans"></param>
        public void TranslateLocal(CVector3D aTrans)
        {
            // Only entries 0 to 2 are filled. They hold the local vector expressed in global axes,
            // for example aTrans (2,0,0) gives 2 * NormalizedDirX.
            var matrix = new double[16];
            matrix[0 * 4 + 0] = aTrans.x * this.NormalizedDirX.x + aTrans.y * this.OrthogonalY.x + aTrans.z * this.OrthogonalZ.x;

            matrix[0 * 4 + 1] = aTrans.x * this.NormalizedDirX.y + aTrans.y * this.OrthogonalY.y + aTrans.z * this.OrthogonalZ.y;

            matrix[0 * 4 + 2] = aTrans.x * this.NormalizedDirX.z + aTrans.y * this.OrthogonalY.z + aTrans.z * this.OrthogonalZ.z;

            var translation = CVector3D.CreateFromTransformMatrix(matrix);
            Translate(translation);
        }
        /// <summary> Returns local coordinate location instance relative to the calling location </summary>
        /// <param name="aLocation">Location to be rebased</param>
        /// <returns>New metered location transform</returns>
        public CLocation GetLocalLocation(CLocation aLocation)
        {
            // The offset and both direction vectors are re-expressed with this location's three
            // axes. The result is a location in this location's local frame.
            var localPos = new CVector3D(aLocation.Pos.Subtract(this.Pos), this.NormalizedDirX, this.OrthogonalY, this.OrthogonalZ);
            var localDir_x = new CVector3D(aLocation.Dir_X, this.NormalizedDirX, this.OrthogonalY, this.OrthogonalZ);
            var localApprox_dir = new CVector3D(aLocation.Approx_Dir_Y, this.NormalizedDirX, this.OrthogonalY, this.OrthogonalZ);
            return new CLocation(localPos, localDir_x, localApprox_dir);
        }
        /// <summary>
        /// Translates the position in global coordinates by a vector (towards the direction of the vector added)
        /// </summary>
        /// <param name="loc"></param>
        /// <param name="offset"></param>
        public static CLocation operator +(CLocation loc, CVector3D offset)
        {
            // Cloning leaves the left operand unchanged. The clone still shares its vector
            // instances with the original.
            loc = loc.Clone();
            loc.Pos = loc.Pos.Add(offset);
            return loc;
        }
        /// <summary>
        ///  Full orientation & position transformation between two locations
        ///     Return point A location (and previously calculated vectors) 
        ///     after rotating & translating by A2B transform    
        /// </summary>
        /// <param name="aA_Loc"></param>
        /// <param name="aB_Loc"></param>
        /// <returns></returns>
        public static CLocation Transform_A_into_B(CLocation aA_Loc, CLocation aB_Loc)
        {
            // A's offset from B is expressed in B's axes.
            var Trot = new CVector3D(
                aA_Loc.Pos.Subtract(aB_Loc.Pos),
                aB_Loc.NormalizedDirX,
                aB_Loc.OrthogonalY,
                aB_Loc.OrthogonalZ);

            // A's X axis and A's derived Y axis are re-expressed in B's frame. Here A's Y axis is
            // passed as the approximate Y, so the new location rebuilds the same frame.
            var o1 = new CVector3D(
                aA_Loc.NormalizedDirX,
                aB_Loc.NormalizedDirX,
                aB_Loc.OrthogonalY,
                aB_Loc.OrthogonalZ);

            var o2 = new CVector3D(
                aA_Loc.OrthogonalY,
                aB_Loc.NormalizedDirX,
                aB_Loc.OrthogonalY,
                aB_Loc.OrthogonalZ);

            return new CLocation(Trot, o1, o2);

        }

        /// <summary>
        /// Returns a new global CLocation that is the identity : set at (0,0,0 ) with normals of x-(1,0,0) & y-(0,1,0)
        /// </summary>
        /// <returns></returns>
        public static CLocation Identity()
        {
            // With X (1,0,0) and approximate Y (0,1,0), the derived axes are exactly X, Y and Z.
            return new CLocation(new CVector3D(), CVector3D.aXVec(), CVector3D.aYVec());
        }

        /// <summary>
        /// Returns global identity CLocation rotated by rotZYX by angles in radians xyz
        /// </summary>
        /// <param name="aRotX"></param>
        /// <param name="aRotY"></param>
        /// <param name="aRotZ"></param>
        /// <returns></returns>
        public static CLocation Identity_RotZYX(double aRotX, double aRotY, double aRotZ)
        {
            CLocation identity = Identity();
            // Rotate_ZYX is applied to a fresh identity, so the result depends only on the three
            // angles.
            identity.Rotate_ZYX(aRotX, aRotY, aRotZ);
            return identity;
        }
        /// <summary>
        /// Returns the normalised Y-direction of a relative normal vector, without x direction rotation
        /// </summary>
        /// <param name="aDirX">Relative normalised x-direction</param>
        /// <returns></returns>
        public static CVector3D Get_N_y_NoRotX(CVector3D aDirX)
        {
            var Y_Axis = CVector3D.aYVec();
            CVector3D result;
            // The cross product with Y is used only while aDirX is far enough from the Y axis by
            // this threshold. Near Y that product tends to zero, so the global Y axis is returned
            // instead.
            if (Math.Abs(aDirX.Normalised().Dot(Y_Axis)) < Math.Sin(THGlobalVariables.BP_PI / 4))
                result = aDirX.Normalised().Cross(Y_Axis).Normalised();
            else
                result = CVector3D.aYVec();

            return result;
        }
        /// <summary>
        /// Returns the normalised Z-direction of a relative normal vector, without x direction rotation
        /// </summary>
        /// <param name="aDirX">Relative normalised x-direction</param>
        /// <returns></returns>
        public static CVector3D Get_N_z_NoRotX(CVector3D aDirX)
        {
            var Z_Axis = CVector3D.aZVec();
            CVector3D result;
            // This is the same fallback as Get_N_y_NoRotX, against the Z axis.
            if (Math.Abs(aDirX.Normalised().Dot(Z_Axis)) < Math.Sin(THGlobalVariables.BP_PI / 4))
                result = aDirX.Normalised().Cross(Z_Axis).Normalised();
            else
                result = CVector3D.aZVec();
            return result;
        }

        /// <summary>
        /// Return to identity rotation from the present position
        /// </summary>
        /// <remarks>
        /// In a proper cordinate matrix, beam orientation is not aligned to the coordinates.
        /// Relative to an idenditiy normal:
        /// -dir_x is aligned with x-axis in standard cordinates
        /// -approx_dir_y is correcable at anytime but is initially given by the user
        /// - All calculations are using a local origin but will be transformined to the standard matrix with a transformation
        ///  </remarks>
        /// <param name="aLoc"></param>
        /// <returns></returns>
        public static CVector3D Get_RotZYX_From_Identity(CLocation aLoc)
        {
            var resultRotZYX = CVector3D.aUnitVec();

            var o1 = CVector3D.CreateFromNormalised(aLoc.NormalizedDirX);

            //x-rotation
            var orient_z = aLoc.NormalizedDirX.Cross(o1).Normalised();
            // Atan2 gives angles in (-π, π] and avoids dividing by a zero cosine.
            resultRotZYX.x = Math.Atan2(aLoc.OrthogonalY.Dot(orient_z), aLoc.OrthogonalY.Dot(o1));

            //y-rotation
            var orient_y = o1.Cross(CVector3D.aZVec()).Normalised();
            resultRotZYX.y = Math.Atan2(aLoc.NormalizedDirX.Negate().Dot(CVector3D.aZVec()), aLoc.NormalizedDirX.Dot(orient_y));

            //z-rotation
            resultRotZYX.z = Math.Atan2(orient_y.Dot(CVector3D.aYVec()), orient_y.Dot(CVector3D.aXVec()));

            return resultRotZYX;
        }

        /// <summary>
        /// Equality check between two CLocation objects of same type
        /// </summary>
        /// <param name="aLocation"></param>
        /// <returns></returns>
        public bool IsEqual(CLocation aLocation)
        {
            // Position is checked first; the orientation comparison runs only when positions
            // match.
            if (!IsEqual_Pos(aLocation))
                return false;
            return IsEqual_Orient(aLocation);
        }
        /// <summary>
        /// Check if CLocation.Pos is equal
        /// </summary>
        /// <param name="aLocation"></param>
        /// <returns></returns>
        public bool IsEqual_Pos(CLocation aLocation)
        {
            return this.Pos.IsEqual(aLocation.Pos);
        }
        /// <summary>
        /// Check if all 3 directions are equal
        /// </summary>
        /// <param name="aLocation"></param>
        /// <returns></returns>
        public bool IsEqual_Orient(CLocation aLocation)
        {
            // The three axes are compared in order X, Y, Z, and comparison stops at the first
            // mismatch.
            if (this.NormalizedDirX.IsEqual(aLocation.NormalizedDirX))
            {
                if (this.OrthogonalY.IsEqual(aLocation.OrthogonalY))
                {
                    return this.OrthogonalZ.IsEqual(aLocation.OrthogonalZ);
                }
            }
            return false;
        }
        /// <summary>
        /// Clone of the object as an equal instance (pos...)
        /// </summary>
        /// <returns></returns>
        public CLocation Clone()
        {
            // The same vector references are passed on. The new instance starts with empty caches
            // and rebuilds its axes on demand.
            return new CLocation(this.Pos, this.Dir_X, this.Approx_Dir_Y);
        }
    }
}
