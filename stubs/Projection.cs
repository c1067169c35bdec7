// Stand-in for the native map engine's Projection object; the engine is not rebuilt here, and the
// datum transform arithmetic is written out below.

namespace XrMapLib
{
    /// <summary>
    /// A datum transform of geocentric Cartesian positions in metres. Every setter replaces the
    /// transform before it; with no parameters Transform leaves a position as it is.
    /// </summary>
    public class Projection : IProjection
    {
        private const double ArcSecond = System.Math.PI / (180.0 * 3600.0);

        private double dX, dY, dZ, rx, ry, rz, scale, xo, yo, zo;

        /// <summary>
        /// Molodensky-Badekas about (Xo, Yo, Zo), which with a zero origin is the Helmert
        /// transform: P' = T + O + (1 + s) R (P - O), R the small-angle position-vector rotation.
        /// </summary>
        public void Transform(Coord pCoord)
        {
            double x = pCoord.X - this.xo, y = pCoord.Y - this.yo, z = pCoord.Z - this.zo;
            double m = 1.0 + this.scale;
            pCoord.X = this.dX + this.xo + m * (x - this.rz * y + this.ry * z);
            pCoord.Y = this.dY + this.yo + m * (this.rz * x + y - this.rx * z);
            pCoord.Z = this.dZ + this.zo + m * (-this.ry * x + this.rx * y + z);
        }

        public double DEG2RAD(double Degree)
        {
            return Degree * System.Math.PI / 180.0;
        }

        public double RAD2DEG(double Radian)
        {
            return Radian * 180.0 / System.Math.PI;
        }

        public void Set3Parameters(double dX, double dY, double dZ)
        {
            this.Set10Parameters(dX, dY, dZ, 0, 0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Rotations in arc-seconds, Scale in parts per million.
        /// </summary>
        public void Set7Parameters(double dX, double dY, double dZ, double Rx, double Ry, double Rz, double Scale)
        {
            this.Set10Parameters(dX, dY, dZ, Rx, Ry, Rz, Scale, 0, 0, 0);
        }

        public void Set10Parameters(double dX, double dY, double dZ, double Rx, double Ry, double Rz, double Scale, double Xo, double Yo, double Zo)
        {
            this.dX = dX;
            this.dY = dY;
            this.dZ = dZ;
            this.rx = Rx * ArcSecond;
            this.ry = Ry * ArcSecond;
            this.rz = Rz * ArcSecond;
            this.scale = Scale * 1e-6;
            this.xo = Xo;
            this.yo = Yo;
            this.zo = Zo;
        }

        public void SetNoParameter()
        {
            this.Set3Parameters(0, 0, 0);
        }
    }
}
