/*
 * Checks the resource registry and the graphic elements it holds. Images and shapes share one
 * namespace of names: the image iterator returns only image entries, and symbols bind to an entry
 * by looking up its name and kind in the registry when they are set. The tests expect rejected
 * adds and rejected coordinate lists to leave earlier content unchanged. They also expect polygon,
 * polyline and rectangle elements to keep their own coordinates, so changes made to passed-in or
 * returned coordinates do not reach them.
 */
namespace XrMapLib.Tests
{
    using Xunit;

    public class ResourceTests
    {
        /// <summary>
        /// Builds the shared fixture: images "north" and "south" and a shape "flag" holding one
        /// rectangle. Each add is asserted, so a later refusal can only come from a name clash and
        /// not from setup. The result is cast back to Resources because SetImage takes the concrete
        /// type.
        /// </summary>
        private static Resources WithTwoImagesAndAShape()
        {
            IResources resources = new Resources();
            var flag = new ShapeResource();
            ((IShapeResource)flag).AddElement(new RectangleGraphicElement());
            Assert.True(resources.AddImageResource("north", "north.png"));
            Assert.True(resources.AddImageResource("south", "south.png"));
            Assert.True(resources.AddShapeResource("flag", flag));
            return (Resources)resources;
        }

        [Fact]
        public void IterationVisitsImagesAndSymbolsTakeThem()
        {
            IResources resources = WithTwoImagesAndAShape();
            // Images come back in the order they were added. The shape "flag" never appears, so
            // iteration skips non-image entries.
            ResourceIterator iter = resources.ResetIterator();
            var seen = new System.Collections.Generic.List<string>();
            while (resources.NextIteratorForImage(iter))
            {
                seen.Add(iter.Name + "=" + iter.ConnectionString);
            }
            Assert.Equal(new[] { "north=north.png", "south=south.png" }, seen);
            Assert.Single(resources.GetResource("flag").ShapeResource.Elements);

            IPointSymbol symbol = new PointSymbol();
            Assert.True(symbol.SetImage("south", (Resources)resources));
            // "east" was never registered, so SetImage refuses it.
            Assert.False(symbol.SetImage("east", (Resources)resources));
            // After removal the same SetImage call that succeeded above fails, so the lookup
            // happens against the current registry on each call.
            resources.RemoveResource("south");
            Assert.Null(resources.GetResource("south"));
            Assert.False(symbol.SetImage("south", (Resources)resources));
        }

        [Fact]
        public void RefusalsKeepWhatWasThere()
        {
            Resources resources = WithTwoImagesAndAShape();
            // Each name is taken by only one entry of either kind, so an image cannot reuse the
            // shape's name and a shape cannot reuse an image's name.
            Assert.False(resources.AddImageResource("flag", "flag.png"));
            Assert.False(resources.AddShapeResource("north", new ShapeResource()));
            IPointSymbol symbol = new PointSymbol();
            // Binding also checks the kind: an image slot refuses a shape name and a shape slot
            // refuses an image name.
            Assert.False(symbol.SetImage("flag", resources));
            Assert.False(symbol.SetShape("north", resources));
            Assert.True(symbol.SetShape("flag", resources));

            IPolylineGraphicElement polyline = new PolylineGraphicElement();
            Assert.True(polyline.SetPolylineList(new CoordListCollection { Line(2) }));
            // A single line with only one point makes the whole set fail. The count check below
            // shows the earlier two-point list is still stored.
            Assert.False(polyline.SetPolylineList(new CoordListCollection { Line(2), Line(1) }));
            Assert.Equal(2, polyline.GetPolylineListAsCopy()[0].Count);
            // A two-point ring is too short for a polygon even though it is enough for a polyline.
            Assert.False(((IPolygonGraphicElement)new PolygonGraphicElement()).SetPolygonList(new CoordListCollection { Line(2) }));
        }

        [Fact]
        public void ElementsKeepCopiesAndRectanglesTheirCorners()
        {
            var ring = Line(4);
            IPolygonGraphicElement polygon = new PolygonGraphicElement();
            Assert.True(polygon.SetPolygonList(new CoordListCollection { ring }));
            ring[0].X = 99;
            CoordListCollection copy = polygon.GetPolygonListAsCopy();
            copy[0][1].X = 99;
            copy[0].Clear();
            Assert.Equal(new[] { 0.0, 1, 2, 3 }, polygon.GetPolygonListAsCopy()[0].ConvertAll(c => c.X));

            IRectangleGraphicElement rectangle = new RectangleGraphicElement();
            rectangle.SetLeftLowerCorner(-3, -4);
            rectangle.SetRightUpperCorner(5, 6);
            // Coord is a reference type here, yet setting X on a returned corner leaves the stored
            // corner at -3, so the getter returns a separate object.
            rectangle.GetLeftLowerCorner().X = 0;
            Assert.Equal(new[] { -3.0, -4, 5, 6 }, new[] { rectangle.GetLeftLowerCorner().X, rectangle.GetLeftLowerCorner().Y, rectangle.GetRightUpperCorner().X, rectangle.GetRightUpperCorner().Y });
        }

        /// <summary>
        /// Point i is (i, i*i), so Line(4) is (0,0), (1,1), (2,4), (3,9).
        /// </summary>
        private static CoordList Line(int points)
        {
            var line = new CoordList();
            for (int i = 0; i < points; i++)
            {
                line.Add(new Coord { X = i, Y = i * i });
            }
            return line;
        }
    }
}
