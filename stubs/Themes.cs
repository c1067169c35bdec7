// Stand-in for the native map engine's themes, chart layer and legend elements; the engine and its
// renderer are not rebuilt here, so these keep what is set for the renderer to draw.

namespace XrMapLib
{
    public class MapTheme3D
    {
    }

    public class MapThemeNone
    {
    }

    public class MapThemeEqual
    {
    }

    public class MapThemeRange
    {
    }

    /// <summary>
    /// Draws each feature whose value equals a standard with that standard's symbols.
    /// </summary>
    public class MapThemeSimilarity : IMapThemeSimilarity
    {
        private readonly System.Collections.Generic.Dictionary<string, System.Tuple<FillSymbol, LineSymbol, PointSymbol>> standards = new System.Collections.Generic.Dictionary<string, System.Tuple<FillSymbol, LineSymbol, PointSymbol>>();

        /// <summary>
        /// False when the Standard value is already there.
        /// </summary>
        public bool AddStandard(string Standard, FillSymbol FS, LineSymbol LS, PointSymbol PS)
        {
            if (this.standards.ContainsKey(Standard))
            {
                return false;
            }
            this.standards.Add(Standard, System.Tuple.Create(FS, LS, PS));
            return true;
        }

        public void RemoveStandard(string Standard)
        {
            this.standards.Remove(Standard);
        }
    }

    /// <summary>
    /// A layer of charts that a pie chart legend element explains.
    /// </summary>
    public class ChartLayer
    {
    }

    /// <summary>
    /// What the legend elements share: their margins and whether they fill the client area.
    /// </summary>
    public abstract class LegendElement
    {
        public int MarginTop { get; private set; }

        public int MarginRight { get; private set; }

        public int MarginBottom { get; private set; }

        public int MarginLeft { get; private set; }

        public bool FullToClientWidth { get; private set; }

        public bool FullToClientHeight { get; private set; }

        public void SetMargin(int Top, int Right, int Bottom, int Left)
        {
            this.MarginTop = Top;
            this.MarginRight = Right;
            this.MarginBottom = Bottom;
            this.MarginLeft = Left;
        }

        public void SetFullClientSize(bool bFullToClientWidth, bool bFullToClientHeight)
        {
            this.FullToClientWidth = bFullToClientWidth;
            this.FullToClientHeight = bFullToClientHeight;
        }
    }

    public class PieChartLegendElement : LegendElement, IPieChartLegendElement
    {
        public ChartLayer ChartLayer { get; private set; }

        public void SetChartLayer(ChartLayer pLayer)
        {
            this.ChartLayer = pLayer;
        }
    }

    public class SolidColorFillBoxLegendElement : LegendElement, ISolidColorFillBoxLegendElement
    {
    }

    public class TextLegendElement : LegendElement, ITextLegendElement
    {
    }
}
