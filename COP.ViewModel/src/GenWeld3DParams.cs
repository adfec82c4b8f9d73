/*
 * Holds the inputs for building a 3D weld body: a 2D contour in a section plane, an extrusion
 * length and direction, a transformation, a model-to-view factor and up to two optional cut
 * planes. Every field is set once in the constructor and only read afterwards through getters.
 */
using devDept.Geometry;
using System.Collections.Generic;

namespace COP.ViewModel
{
    public class GenWeld3DParams
    {
        private readonly Plane weldSectionPlane;
        private readonly List<Point2D> weldContour;
        private readonly double l_w;
        private readonly Vector3D extrudeDirection;
        private readonly Transformation transformation;
        private readonly double modelToViewFactor;
        private readonly Plane cutPlane1;
        private readonly Plane cutPlane2;

        /// <summary>
        /// Both cut planes default to null, so callers may omit one or both, and no argument is
        /// checked here.
        /// </summary>
        public GenWeld3DParams(Plane weldSectionPlane, List<Point2D> weldContour, double l_w, Vector3D extrudeDirection, Transformation transformation, double modelToViewFactor, Plane cutPlane1 = null, Plane cutPlane2 = null)
        {
            this.weldSectionPlane = weldSectionPlane;
            // The contour list is stored as given rather than copied.
            this.weldContour = weldContour;
            this.l_w = l_w;
            this.extrudeDirection = extrudeDirection;
            this.transformation = transformation;
            this.modelToViewFactor = modelToViewFactor;
            this.cutPlane1 = cutPlane1;
            this.cutPlane2 = cutPlane2;
        }

        public Plane WeldSectionPlane { get { return weldSectionPlane; } }
        public List<Point2D> WeldContour { get { return weldContour; } }
        /// <summary>
        /// Length exposes the l_w field under a plainer name.
        /// </summary>
        public double Length { get { return l_w; } }
        public Vector3D ExtrudeDirection { get { return extrudeDirection; } }
        public Transformation Transformation { get { return transformation; } }
        public double ModelToViewFactor { get { return modelToViewFactor; } }
        public Plane CutPlane1 { get { return cutPlane1; } }
        public Plane CutPlane2 { get { return cutPlane2; } }
    }
}
