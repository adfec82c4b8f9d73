using System;
using RALDATIA.HelperLib;
using RALDATIA.Library.Helper;
using RALDATIA.Library.Vector;
using Xunit;

namespace COP.Tests
{
    // 013 RALDATIA.HelperLib. Helper.getLocalAxes/getTransformedCoords use WPF's Vector3D and are
    // not run here.
    public class HelperLibTests
    {
        private static void AssertVec(double x, double y, double z, CVector3D v)
        {
            Assert.Equal(x, v.x, 9);
            Assert.Equal(y, v.y, 9);
            Assert.Equal(z, v.z, 9);
        }

        [Fact]
        public void PlaneIsCarriedFromChildLocationToParentAndBack()
        {
            // child frame: origin (10,0,0), turned 90 degrees about Z
            var child = new CLocation(new CVector3D(10, 0, 0), new CVector3D(0, 2, 0), new CVector3D(-1, 0, 0));
            var inChild = new CPlane(new CVector3D(2, 0, 0), new CVector3D(3, 0, 0));

            CPlane inParent = CPlane.Transform_Plane_into_ParentLoc(inChild, child);
            AssertVec(10, 2, 0, inParent.Pos);
            AssertVec(0, 1, 0, inParent.Normal);
            AssertVec(2, 2, 0, inParent.GetIntersection(new CVector3D(1, 1, 0)));
            AssertVec(1, 2, 7, inParent.GetIntersection(new CVector3D(1, 0, 7), new CVector3D(0, 4, 0)));

            CPlane back = CPlane.Transform_Plane_into_ChildLoc(inParent, child);
            AssertVec(2, 0, 0, back.Pos);
            AssertVec(1, 0, 0, back.Normal);
        }

        [Fact]
        public void LocationRotationsAndRebasing()
        {
            CLocation turned = CLocation.Identity_RotZYX(0.3, -0.4, 1.1);
            AssertVec(0.3, -0.4, 1.1, CLocation.Get_RotZYX_From_Identity(turned));
            Assert.Equal(0, turned.OrthogonalY * turned.NormalizedDirX, 9);

            var frame = new CLocation(new CVector3D(1, 0, 0), CVector3D.aYVec(), CVector3D.aXVec().Negate());
            var other = new CLocation(new CVector3D(1, 1, 0), CVector3D.aXVec(), CVector3D.aYVec());
            CLocation local = frame.GetLocalLocation(other);
            AssertVec(1, 0, 0, local.Pos);
            AssertVec(0, -1, 0, local.NormalizedDirX);
            AssertVec(1, 0, 0, local.OrthogonalY);

            // an approximate Y 45 degrees off the X axis still gives unit local axes
            var slanted = new CLocation(new CVector3D(), new CVector3D(1, 1, 0), CVector3D.aYVec());
            AssertVec(0, 0, 1, slanted.OrthogonalZ);
            slanted.TranslateLocal(new CVector3D(0, 2, 0));
            AssertVec(-Math.Sqrt(2), Math.Sqrt(2), 0, slanted.Pos);
            AssertVec(0, 0, 1, CLocation.Get_N_z_NoRotX(new CVector3D(1e-7, 0, 1)));
        }

        [Fact]
        public void RotationProductsApplyTheirFactorsInOrder()
        {
            var y = CVector3D.aYVec();
            AssertVec(0, 0, 1, CMatrix3D.RotXYZ(Math.PI / 2, 0, Math.PI / 2) * y);
            AssertVec(-1, 0, 0, CMatrix3D.RotZYX(Math.PI / 2, 0, Math.PI / 2) * y);
            AssertVec(-1, 0, 0, CMatrix3D.RotAxis(new CVector3D(0, 0, 5), Math.PI / 2) * y);
        }

        [Fact]
        public void CrossingSegmentsMeet()
        {
            var a0 = new CVector3D(0, 0, 0);
            var a1 = new CVector3D(0.5, 0.5, 0.5);
            AssertVec(0.25, 0.25, 0.25, Helper.SegmentSegmentIntersection(a0, a1, new CVector3D(0, 0.5, 0), new CVector3D(0.5, 0, 0.5)));
            Assert.Null(Helper.SegmentSegmentIntersection(a0, a1, new CVector3D(1, 1.5, 1), new CVector3D(1.5, 1, 1.5)));
        }

        [Fact]
        public void LineIntersectionRejectsZeroCollinearAndSkewLines()
        {
            double r, s;
            var o = new CVector3D(0, 0, 0);
            var x = CVector3D.aXVec();
            var zero = Assert.Throws<ArgumentException>(() => Helper.SkewLinesIntersection(o, new CVector3D(), CVector3D.aYVec(), x, out r, out s));
            Assert.Contains(Exceptions.zeroVector, zero.Message);
            var collinear = Assert.Throws<ArgumentException>(() => Helper.SkewLinesIntersection(o, x, CVector3D.aYVec(), new CVector3D(-2, 0, 0), out r, out s));
            Assert.Contains(Exceptions.collinear, collinear.Message);
            Assert.Throws<ArgumentException>(() => Helper.LineSegmentIntersection(o, x, new CVector3D(0, 1, 1), new CVector3D(0, 2, 1)));
        }

        [Fact]
        public void CombineArrayAppendsOnlyTheNewItems()
        {
            Assert.Equal(new[] { 1, 2, 3 }, CNetHelper.CombineArray(new[] { 1, 2 }, new[] { 2, 3 }));
        }

        [Fact]
        public void IsEqualListComparesNullItems()
        {
            Assert.True(CNetHelper.IsEqualList(new[] { null, "a" }, new[] { null, "a" }));
            Assert.False(CNetHelper.IsEqualList(new[] { null, "a" }, new[] { "b", "a" }));
        }
    }
}
