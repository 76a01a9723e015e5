namespace CYNOTEC.TPS.Common.Model.Types
{
    /// <summary>
    /// A 3D position or step in millimetres.
    /// </summary>
    public struct VVector
    {
        public VVector(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        /// <summary>Component-wise sum, for example a profile's origin plus an offset.</summary>
        public static VVector operator +(VVector v1, VVector v2)
        {
            return new VVector(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        /// <summary>Scales each component, for example a profile step by a point index.</summary>
        public static VVector operator *(VVector v, double dbl)
        {
            return new VVector(v.X * dbl, v.Y * dbl, v.Z * dbl);
        }
    }
}
