namespace Example
{
    /// <summary>
    /// Uses the library as a caller would: the control's events, then a layer opened from a
    /// shapefile whose first row is buffered and saved.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                System.Console.Error.WriteLine("usage: Example.exe INPUT.shp OUTPUT.shp");
                return 2;
            }

            var control = new AxXrMapLib.AxXr();
            control.OnLayerConnectionCompleted += (s, e) => System.Console.WriteLine("layer connected: " + e.layerName);
            control.OnMouseWheel += (s, e) => System.Console.WriteLine("wheel: " + e.delta + (e.ctrlPressed ? " with Ctrl" : ""));
            control.OnMapDrawCompleted += (s, e) => System.Console.WriteLine("map drawn, sender is the control: " + (s == control));

            // The native control calls its connected sink; Mono never connects one, so the host's
            // part is done here by hand.
            XrMapLib._IXrMapControlEvents sink = new AxXrMapLib.AxXrEventMulticaster(control);
            sink.OnLayerConnectionCompleted(System.IO.Path.GetFileName(args[0]));
            sink.OnMouseWheel(-120, true, false);
            sink.OnMapDrawCompleted();

            var layer = new XrMapLib.ShapeMapLayer(args[0]);
            XrMapLib.IShapeRow row = layer.Table.GetRow(0);
            if (row == null || !row.Load())
            {
                System.Console.Error.WriteLine("the layer has no first row with a geometry");
                return 1;
            }
            System.Console.WriteLine("vertices in part 0 before: " + row.GetVertexCountFromPart(0));

            XrMapLib.ISpatialOperator shape = row.ToSpatialOperator();
            System.Console.WriteLine("buffer taken: " + row.FromSpatialOperator(shape.Buffer(1.0, 4)));
            System.Console.WriteLine("vertices in part 0 after: " + row.GetVertexCountFromPart(0));
            System.Console.WriteLine("saved to " + args[1] + ": " + layer.SaveToEsriShpFile(args[1]));
            return 0;
        }
    }
}
