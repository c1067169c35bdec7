// Shapefile reads and writes from test classes run in parallel failed at random under Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace XrMapLib.Tests
{
    using System.IO;
    using System.Linq;
    using NetTopologySuite.Features;
    using NetTopologySuite.IO.Esri;
    using Xunit;

    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own random temp folder
    /// from the constructor, and Dispose deletes that folder recursively.
    /// </summary>
    public class ShapefileTests : System.IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ShapefileTests()
        {
            Directory.CreateDirectory(this.dir);
        }

        public void Dispose()
        {
            Directory.Delete(this.dir, true);
        }

        /// <summary>
        /// Writes one feature a WKT geometry, with its place in NAME, and opens the file as a layer.
        /// </summary>
        private ShapeMapLayer Layer(string name, params string[] wkt)
        {
            string path = Path.Combine(this.dir, name + ".shp");
            var reader = new NetTopologySuite.IO.WKTReader();
            // Each WKT string becomes one feature, and its NAME is "f" followed by its position,
            // so the second string gets "f1". The file is written with NetTopologySuite's Esri
            // writer and then reopened through the library's own layer.
            Shapefile.WriteAllFeatures(wkt.Select((w, i) => new Feature(reader.Read(w), new AttributesTable { { "NAME", "f" + i } })), path);
            return new ShapeMapLayer(path);
        }

        [Fact]
        public void SpatialOperatorsBufferUniteAndTestRows()
        {
            // Squares a and b overlap on 5..10 in both axes. Square c starts at x=20, which is 10
            // units to the right of a's edge at x=10.
            IShapeTable table = this.Layer("ops", "POLYGON ((0 0, 10 0, 10 10, 0 10, 0 0))", "POLYGON ((5 5, 15 5, 15 15, 5 15, 5 5))", "POLYGON ((20 0, 30 0, 30 10, 20 10, 20 0))").Table;
            ISpatialOperator a = table.GetRow(0).ToSpatialOperator();
            SpatialOperator b = table.GetRow(1).ToSpatialOperator(), c = table.GetRow(2).ToSpatialOperator();

            Assert.True(a.Overlap(b));
            Assert.True(a.Disjoint(c));
            Assert.Equal(10.0, a.DistanceTo(c), 9);
            // Growing a by 4 moves its right edge to x=14, so the gap to c shrinks from 10 to 6.
            Assert.Equal(6.0, a.Buffer(4, 8).DistanceTo(c), 9);
            // The union covers b, while a on its own does not.
            Assert.True(a.Union(b).Contain(b));
            Assert.False(a.Contain(b));
        }

        [Fact]
        public void RowPartsAndVerticesAndAnEditThatIsSaved()
        {
            // An outer square with a square hole. Both rings are closed, so each has 5 vertices.
            ShapeMapLayer layer = this.Layer("rows", "POLYGON ((0 0, 10 0, 10 10, 0 10, 0 0), (2 2, 4 2, 4 4, 2 4, 2 2))");
            IShapeRow row = layer.Table.GetRow(0);
            Assert.True(row.Load());
            Assert.Equal(5, row.GetVertexCountFromPart(0));
            Assert.Equal(5, row.GetVertexCountFromPart(1));
            Coord hole = row.GetVertexFromPart(1, 2);
            Assert.InRange(hole.X, 2, 4);
            // Vertex numbers run across parts: part 0 uses 0 to 4 and part 1 starts at 5, so
            // vertex 7 is vertex 2 of the hole, which is (4,4).
            Assert.Equal(new[] { hole.X, hole.Y }, new[] { row.GetVertex(7).X, row.GetVertex(7).Y });

            // Buffering by 1 moves the outer edge to -1 and closes the 2-by-2 hole. That is why
            // the reread row has no part 1 and why its minimum X is -1.
            Assert.True(row.FromSpatialOperator(row.ToSpatialOperator().Buffer(1, 2)));
            string saved = Path.Combine(this.dir, "saved.shp");
            Assert.True(layer.SaveToEsriShpFile(saved));

            IShapeRow reread = new ShapeMapLayer(saved).Table.GetRow(0);
            Assert.True(reread.Load());
            int count = reread.GetVertexCountFromPart(0);
            Assert.Equal(-1, Enumerable.Range(0, count).Min(i => reread.GetVertexFromPart(0, i).X), 9);
            Assert.Throws<System.IndexOutOfRangeException>(() => reread.GetVertexCountFromPart(1));
            // The NAME attribute survives the edit and the save.
            Assert.Equal("f0", Shapefile.ReadAllFeatures(saved)[0].Attributes["NAME"]);
        }

        [Fact]
        public void CreatedHandlerFileOpensAsAnEmptyLayerOfItsType()
        {
            string path = Path.Combine(this.dir, "new.shp");
            ITool tool = new Tool();
            // The new file has no rows, so the layer reports the requested type but GetRow(0)
            // returns null.
            Assert.NotNull(tool.CreateEsriShpFileHandler(path, XrShapeTypeEnum.XrShapeTypePolyline, new FieldSetDefine()));

            ShapeMapLayer layer = new ShapeMapLayer(path);
            Assert.Equal(XrShapeTypeEnum.XrShapeTypePolyline, layer.ShapeType);
            Assert.Null(layer.Table.GetRow(0));
        }

        [Fact]
        public void MissingRowsFailedLoadsAndRefusedEdits()
        {
            // Row 0 is a triangle and row 1 is empty. Indexes -1 and 2 lie outside the table and
            // give null. The empty row exists, but Load fails for it.
            ShapeMapLayer layer = this.Layer("edge", "POLYGON ((0 0, 1 0, 1 1, 0 0))", "POLYGON EMPTY");
            IShapeTable table = layer.Table;
            Assert.Null(table.GetRow(-1));
            Assert.Null(table.GetRow(2));
            Assert.False(table.GetRow(1).Load());

            IShapeRow row = table.GetRow(0);
            Assert.True(row.Load());
            row.Unload();
            // Unload drops the loaded parts, so vertex access needs Load again first.
            Assert.Throws<System.IndexOutOfRangeException>(() => row.GetVertexCountFromPart(0));

            SpatialOperator line = this.Layer("line", "LINESTRING (0 0, 5 5)").Table.GetRow(0).ToSpatialOperator();
            // A polygon row refuses a line geometry and also refuses the empty result of
            // subtracting a shape from itself.
            Assert.False(row.FromSpatialOperator(line));
            Assert.False(row.FromSpatialOperator(row.ToSpatialOperator().Difference(row.ToSpatialOperator())));
            // A missing target folder makes the save return false instead of throwing.
            Assert.False(layer.SaveToEsriShpFile(Path.Combine(this.dir, "no such folder", "x.shp")));
        }
    }
}
