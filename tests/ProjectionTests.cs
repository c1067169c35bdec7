namespace XrMapLib.Tests
{
    using Xunit;

    public class ProjectionTests
    {
        private static Coord Transformed(IProjection projection)
        {
            var coord = new Coord { X = 4000000, Y = 1000000, Z = 5000000 };
            projection.Transform(coord);
            return coord;
        }

        /// <summary>
        /// P = (4e6, 1e6, 5e6) m, T = (100, -50, 20) m, R = (1", 2", 3"), s = 1 ppm, r = 1" =
        /// 4.84813681e-6 rad. R P = (4e6 - 3r 1e6 + 2r 5e6, 3r 4e6 + 1e6 - r 5e6, -2r 4e6 + r 1e6 + 5e6)
        /// = (4e6 + 7r 1e6, 1e6 + 7r 1e6, 5e6 - 7r 1e6), with 7r 1e6 = 33.93695768. Times 1.000001,
        /// plus T: (4000137.93699161, 999984.93699161, 4999991.06300838).
        /// </summary>
        [Fact]
        public void SevenParameterTransformMovesACoordInPlace()
        {
            IProjection projection = ((ITool)new Tool()).CreateProjection();
            projection.Set7Parameters(100, -50, 20, 1, 2, 3, 1);
            Coord coord = Transformed(projection);
            Assert.Equal(new[] { 4000137.93699161, 999984.93699161, 4999991.06300838 }, new[] { coord.X, coord.Y, coord.Z }, new Near());
        }

        /// <summary>
        /// About an origin at P itself, rotation and scale act on a zero vector, so P moves by the
        /// translation alone; SetNoParameter after a setter leaves P as it is.
        /// </summary>
        [Fact]
        public void TenParametersNoParameterAndAngles()
        {
            IProjection projection = new Projection();
            projection.Set10Parameters(100, -50, 20, 1, 2, 3, 1, 4000000, 1000000, 5000000);
            Coord coord = Transformed(projection);
            Assert.Equal(new[] { 4000100.0, 999950, 5000020 }, new[] { coord.X, coord.Y, coord.Z }, new Near());

            projection.SetNoParameter();
            coord = Transformed(projection);
            Assert.Equal(new[] { 4000000.0, 1000000, 5000000 }, new[] { coord.X, coord.Y, coord.Z });

            Assert.Equal(System.Math.PI, projection.DEG2RAD(180), 12);
            Assert.Equal(90, projection.RAD2DEG(System.Math.PI / 2), 12);
        }

        private class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => System.Math.Abs(a - b) < 1e-6;

            public int GetHashCode(double d) => 0;
        }
    }
}
