// Stand-in for the native map engine's shapefile objects (ShapeMapLayer, ShapeTable, ShapeRow,
// Tool, EsriShpFileHandler, FieldSetDefine); the engine is not rebuilt here, and shapefiles are
// read and written through NetTopologySuite.IO.Esri.Shapefile.

namespace XrMapLib
{
    using System.Linq;
    using NetTopologySuite.Geometries;
    using NetTopologySuite.IO.Esri;
    using NetTopologySuite.IO.Esri.Shapefiles.Writers;

    /// <summary>
    /// A layer that the control opened from an Esri shapefile: its rows stay in Table, and the
    /// theme that the last theme setter made stays in CurrentTheme for the renderer.
    /// </summary>
    public class ShapeMapLayer : IShapeMapLayer
    {
        private readonly ShapeType shapeType;

        private readonly NetTopologySuite.IO.Esri.Dbf.Fields.DbfField[] fields;

        private readonly bool reference;

        public ShapeMapLayer(string FileName, bool Reference = false)
        {
            using (var reader = Shapefile.OpenRead(FileName))
            {
                this.shapeType = reader.ShapeType;
                this.fields = reader.Fields.ToArray();
                this.Table = new ShapeTable(reader.Select(f => new ShapeRow(f, this.shapeType)));
            }
            this.reference = Reference;
        }

        public ShapeTable Table { get; }

        /// <summary>
        /// The shape type code of the layer's file.
        /// </summary>
        public XrShapeTypeEnum ShapeType => (XrShapeTypeEnum)this.shapeType;

        public object CurrentTheme { get; private set; }

        public MapTheme3D Set3DTheme() => this.SetTheme(new MapTheme3D());

        public MapThemeNone SetNoneTheme() => this.SetTheme(new MapThemeNone());

        public bool IsReference()
        {
            return this.reference;
        }

        /// <summary>
        /// Writes the rows' current geometries and attributes to a new shapefile of the layer's
        /// shape type and fields; false when the file cannot be written.
        /// </summary>
        public bool SaveToEsriShpFile(string FileName)
        {
            try
            {
                using (var writer = Shapefile.OpenWrite(FileName, new ShapefileWriterOptions(this.shapeType, this.fields)))
                {
                    writer.Write(this.Table.Rows.Select(r => r.Feature));
                }
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        public MapThemeEqual SetEqualTheme() => this.SetTheme(new MapThemeEqual());

        public MapThemeSimilarity SetSimilarityTheme() => this.SetTheme(new MapThemeSimilarity());

        public MapThemeRange SetRangeTheme() => this.SetTheme(new MapThemeRange());

        private T SetTheme<T>(T theme)
        {
            this.CurrentTheme = theme;
            return theme;
        }
    }

    /// <summary>
    /// The rows of a layer, in file order; a row's feature id is its place in the file, from 0.
    /// </summary>
    public class ShapeTable : IShapeTable
    {
        internal readonly ShapeRow[] Rows;

        internal ShapeTable(System.Collections.Generic.IEnumerable<ShapeRow> rows)
        {
            this.Rows = rows.ToArray();
        }

        /// <summary>
        /// Returns null when the table has no row with that feature id.
        /// </summary>
        public ShapeRow GetRow(int FID)
        {
            return FID >= 0 && FID < this.Rows.Length ? this.Rows[FID] : null;
        }
    }

    /// <summary>
    /// One feature of a layer. Its vertices can be read once Load has brought its geometry in; its
    /// parts are the points, line strings or polygon rings of the shape, in order.
    /// </summary>
    public class ShapeRow : IShapeRow
    {
        internal readonly NetTopologySuite.Features.IFeature Feature;

        private readonly ShapeType shapeType;

        private Coordinate[][] parts = new Coordinate[0][];

        internal ShapeRow(NetTopologySuite.Features.IFeature feature, ShapeType shapeType)
        {
            this.Feature = feature;
            this.shapeType = shapeType;
        }

        public int GetVertexCountFromPart(int PartIndex)
        {
            return this.parts[PartIndex].Length;
        }

        public Coord GetVertexFromPart(int PartIndex, int VertexIndex)
        {
            return ToCoord(this.parts[PartIndex][VertexIndex]);
        }

        /// <summary>
        /// VertexIndex counts across all parts, in part order.
        /// </summary>
        public Coord GetVertex(int VertexIndex)
        {
            return ToCoord(this.parts.SelectMany(p => p).ElementAt(VertexIndex));
        }

        /// <summary>
        /// False when the row has no geometry to load.
        /// </summary>
        public bool Load()
        {
            Geometry geometry = this.Feature.Geometry;
            if (geometry == null || geometry.IsEmpty)
            {
                return false;
            }
            this.parts = Enumerable.Range(0, geometry.NumGeometries).SelectMany(i => Parts(geometry.GetGeometryN(i))).ToArray();
            return true;
        }

        public void Unload()
        {
            this.parts = new Coordinate[0][];
        }

        public SpatialOperator ToSpatialOperator()
        {
            return new SpatialOperator(this.Feature.Geometry.Copy());
        }

        /// <summary>
        /// Takes a copy of the operator's geometry as the row's own, to be written by the next
        /// SaveToEsriShpFile; false when the geometry is empty or not of the layer's kind (points,
        /// lines or areas).
        /// </summary>
        public bool FromSpatialOperator(SpatialOperator pGeometry)
        {
            Geometry geometry = pGeometry.Geometry;
            int dimension = this.shapeType.IsPolygon() ? 2 : this.shapeType.IsPolyLine() ? 1 : 0;
            if (geometry.IsEmpty || (int)geometry.Dimension != dimension)
            {
                return false;
            }
            bool loaded = this.parts.Length > 0;
            this.Feature.Geometry = geometry.Copy();
            if (loaded)
            {
                this.Load();
            }
            return true;
        }

        private static System.Collections.Generic.IEnumerable<Coordinate[]> Parts(Geometry part)
        {
            Polygon polygon = part as Polygon;
            if (polygon == null)
            {
                return new[] { part.Coordinates };
            }
            return new[] { polygon.ExteriorRing.Coordinates }.Concat(polygon.InteriorRings.Select(r => r.Coordinates));
        }

        private static Coord ToCoord(Coordinate c)
        {
            return new Coord { X = c.X, Y = c.Y };
        }
    }

    /// <summary>
    /// The fields that a new shapefile's attribute table is given.
    /// </summary>
    public class FieldSetDefine
    {
        internal readonly System.Collections.Generic.List<NetTopologySuite.IO.Esri.Dbf.Fields.DbfField> Fields = new System.Collections.Generic.List<NetTopologySuite.IO.Esri.Dbf.Fields.DbfField>();
    }

    /// <summary>
    /// Stands for a shapefile that Tool.CreateEsriShpFileHandler created on disk.
    /// </summary>
    public class EsriShpFileHandler
    {
        internal EsriShpFileHandler(string fileName)
        {
            this.FileName = fileName;
        }

        public string FileName { get; }
    }

    /// <summary>
    /// The engine's factory of shapefile handlers and projections.
    /// </summary>
    public class Tool : ITool
    {
        /// <summary>
        /// Creates the empty shapefile of that shape type, with FSD's fields, on disk.
        /// </summary>
        public EsriShpFileHandler CreateEsriShpFileHandler(string FileName, XrShapeTypeEnum ShapeType, FieldSetDefine FSD)
        {
            using (Shapefile.OpenWrite(FileName, new ShapefileWriterOptions((ShapeType)ShapeType, FSD.Fields.ToArray())))
            {
            }
            return new EsriShpFileHandler(FileName);
        }

        public Projection CreateProjection()
        {
            return new Projection();
        }
    }
}
