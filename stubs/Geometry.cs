// Stand-in for the native map engine's geometry objects (Coord, CoordList, CoordListCollection,
// SpatialOperator); the engine is not rebuilt here, and the spatial operations are handed on to
// NetTopologySuite.

namespace XrMapLib
{
    /// <summary>
    /// One position: X and Y, and Z for the geocentric positions that a Projection transforms.
    /// </summary>
    public class Coord
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        internal Coord Copy()
        {
            return new Coord { X = this.X, Y = this.Y, Z = this.Z };
        }
    }

    /// <summary>
    /// An ordered list of Coord objects.
    /// </summary>
    public class CoordList : System.Collections.Generic.List<Coord>
    {
        internal CoordList Copy()
        {
            CoordList copy = new CoordList();
            copy.AddRange(System.Linq.Enumerable.Select(this, c => c.Copy()));
            return copy;
        }
    }

    /// <summary>
    /// An ordered list of CoordList objects, one a polyline part or polygon ring.
    /// </summary>
    public class CoordListCollection : System.Collections.Generic.List<CoordList>
    {
        internal CoordListCollection Copy()
        {
            CoordListCollection copy = new CoordListCollection();
            copy.AddRange(System.Linq.Enumerable.Select(this, l => l.Copy()));
            return copy;
        }
    }

    /// <summary>
    /// Holds one geometry; each operation hands on to NetTopologySuite, and those that yield a
    /// geometry wrap it in a new operator, so results chain.
    /// </summary>
    public class SpatialOperator : ISpatialOperator
    {
        internal readonly NetTopologySuite.Geometries.Geometry Geometry;

        internal SpatialOperator(NetTopologySuite.Geometries.Geometry geometry)
        {
            this.Geometry = geometry;
        }

        /// <summary>
        /// SegmentDetail is the number of segments that approximate a quarter circle.
        /// </summary>
        public SpatialOperator Buffer(double Distance, int SegmentDetail)
        {
            return new SpatialOperator(this.Geometry.Buffer(Distance, SegmentDetail));
        }

        public bool Disjoint(SpatialOperator pOther)
        {
            return this.Geometry.Disjoint(pOther.Geometry);
        }

        public bool Touch(SpatialOperator pOther)
        {
            return this.Geometry.Touches(pOther.Geometry);
        }

        public bool Intersect(SpatialOperator pOther)
        {
            return this.Geometry.Intersects(pOther.Geometry);
        }

        public bool Cross(SpatialOperator pOther)
        {
            return this.Geometry.Crosses(pOther.Geometry);
        }

        public bool Within(SpatialOperator pOther)
        {
            return this.Geometry.Within(pOther.Geometry);
        }

        public bool Contain(SpatialOperator pOther)
        {
            return this.Geometry.Contains(pOther.Geometry);
        }

        public bool Overlap(SpatialOperator pOther)
        {
            return this.Geometry.Overlaps(pOther.Geometry);
        }

        public SpatialOperator ConvexHull()
        {
            return new SpatialOperator(this.Geometry.ConvexHull());
        }

        public SpatialOperator Intersection(SpatialOperator pOther)
        {
            return new SpatialOperator(this.Geometry.Intersection(pOther.Geometry));
        }

        public SpatialOperator Union(SpatialOperator pOther)
        {
            return new SpatialOperator(this.Geometry.Union(pOther.Geometry));
        }

        public SpatialOperator Difference(SpatialOperator pOther)
        {
            return new SpatialOperator(this.Geometry.Difference(pOther.Geometry));
        }

        public double DistanceTo(SpatialOperator pOther)
        {
            return this.Geometry.Distance(pOther.Geometry);
        }

        /// <summary>
        /// Douglas-Peucker simplification with the given distance tolerance.
        /// </summary>
        public SpatialOperator Simplify(double tolerance)
        {
            return new SpatialOperator(NetTopologySuite.Simplify.DouglasPeuckerSimplifier.Simplify(this.Geometry, tolerance));
        }

        public void Normalize()
        {
            this.Geometry.Normalize();
        }
    }
}
