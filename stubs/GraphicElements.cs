// Stand-in for the native map engine's graphic elements (GraphicElement and its point, polyline,
// polygon and rectangle kinds); the engine and its renderer are not rebuilt here, so these keep
// what is set for the renderer to draw.

namespace XrMapLib
{
    /// <summary>
    /// The common base of the graphic elements that a ShapeResource is drawn from.
    /// </summary>
    public abstract class GraphicElement
    {
        /// <summary>
        /// Keeps a copy of lists unless one of them has under least points.
        /// </summary>
        protected static bool Take(CoordListCollection lists, int least, ref CoordListCollection kept)
        {
            if (lists.Exists(l => l.Count < least))
            {
                return false;
            }
            kept = lists.Copy();
            return true;
        }
    }

    /// <summary>
    /// Keeps a copy of the points it is given and hands out copies.
    /// </summary>
    public class PointGraphicElement : GraphicElement, IPointGraphicElement
    {
        private CoordList points = new CoordList();

        public CoordList GetPointListAsCopy()
        {
            return this.points.Copy();
        }

        public bool SetPointList(CoordList Coords)
        {
            this.points = Coords.Copy();
            return true;
        }
    }

    /// <summary>
    /// Keeps a copy of its parts; a part needs two points at least.
    /// </summary>
    public class PolylineGraphicElement : GraphicElement, IPolylineGraphicElement
    {
        private CoordListCollection parts = new CoordListCollection();

        public CoordListCollection GetPolylineListAsCopy()
        {
            return this.parts.Copy();
        }

        /// <summary>
        /// False, keeping the parts before, when a part has under two points.
        /// </summary>
        public bool SetPolylineList(CoordListCollection CoordsList)
        {
            return Take(CoordsList, 2, ref this.parts);
        }
    }

    /// <summary>
    /// Keeps a copy of its rings; a ring needs three points at least.
    /// </summary>
    public class PolygonGraphicElement : GraphicElement, IPolygonGraphicElement
    {
        private CoordListCollection rings = new CoordListCollection();

        /// <summary>
        /// False, keeping the rings before, when a ring has under three points.
        /// </summary>
        public bool SetPolygonList(CoordListCollection CoordsList)
        {
            return Take(CoordsList, 3, ref this.rings);
        }

        public CoordListCollection GetPolygonListAsCopy()
        {
            return this.rings.Copy();
        }
    }

    /// <summary>
    /// An axis-aligned rectangle given by two corners.
    /// </summary>
    public class RectangleGraphicElement : GraphicElement, IRectangleGraphicElement
    {
        private readonly Coord leftLower = new Coord();

        private readonly Coord rightUpper = new Coord();

        public Coord GetLeftLowerCorner()
        {
            return this.leftLower.Copy();
        }

        public Coord GetRightUpperCorner()
        {
            return this.rightUpper.Copy();
        }

        public void SetLeftLowerCorner(double X, double Y)
        {
            this.leftLower.X = X;
            this.leftLower.Y = Y;
        }

        public void SetRightUpperCorner(double X, double Y)
        {
            this.rightUpper.X = X;
            this.rightUpper.Y = Y;
        }
    }
}
