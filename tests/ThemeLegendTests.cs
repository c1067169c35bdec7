/*
 * Checks how a shape layer manages its themes and how legend elements store their layout settings.
 * Each Set*Theme call returns a theme and makes it the layer's current one. Standard names in a
 * similarity theme are unique until they are removed, and their symbols may be null. Legend
 * setters write margins and fit flags to fixed sides and axes.
 */
namespace XrMapLib.Tests
{
    using System.IO;
    using Xunit;

    public class ThemeLegendTests
    {
        [Fact]
        public void SimilarityStandardsAndTheLayersCurrentTheme()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string path = Path.Combine(dir, "points.shp");
            ((ITool)new Tool()).CreateEsriShpFileHandler(path, XrShapeTypeEnum.XrShapeTypePoint, new FieldSetDefine());
            // Passing true as the second argument marks the layer as a reference layer. Opening
            // the same file with only the path does not.
            var layer = new ShapeMapLayer(path, true);
            IShapeMapLayer shapeLayer = layer;
            Assert.True(shapeLayer.IsReference());
            Assert.False(((IShapeMapLayer)new ShapeMapLayer(path)).IsReference());

            IMapThemeSimilarity theme = shapeLayer.SetSimilarityTheme();
            Assert.Same(theme, layer.CurrentTheme);
            Assert.True(theme.AddStandard("river", new FillSymbol(), new LineSymbol(), new PointSymbol()));
            // Adding a name that is already present is refused until RemoveStandard frees it. The
            // re-add below also shows that fill and point symbols may be null.
            Assert.False(theme.AddStandard("river", new FillSymbol(), new LineSymbol(), new PointSymbol()));
            theme.RemoveStandard("river");
            Assert.True(theme.AddStandard("river", null, new LineSymbol(), null));

            // Each call replaces the current theme; the equal theme is the last one set, so it
            // ends up current.
            Assert.IsType<MapThemeRange>(shapeLayer.SetRangeTheme());
            Assert.Same(shapeLayer.SetEqualTheme(), layer.CurrentTheme);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MarginsLandOnTheirSidesAndFlagsStayApart()
        {
            var pie = new PieChartLegendElement();
            IPieChartLegendElement legend = pie;
            // The assertion shows the argument order: top, right, bottom, left.
            legend.SetMargin(1, 2, 3, 4);
            // The first flag sets the width fit and the second sets the height fit. The text
            // element below shows the two flags do not affect each other.
            legend.SetFullClientSize(true, false);
            var chart = new ChartLayer();
            legend.SetChartLayer(chart);
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { pie.MarginTop, pie.MarginRight, pie.MarginBottom, pie.MarginLeft });
            Assert.Equal(new[] { true, false }, new[] { pie.FullToClientWidth, pie.FullToClientHeight });
            Assert.Same(chart, pie.ChartLayer);

            var text = new TextLegendElement();
            ((ITextLegendElement)text).SetFullClientSize(false, true);
            Assert.Equal(new[] { false, true }, new[] { text.FullToClientWidth, text.FullToClientHeight });
        }
    }
}
