/*
 * Immutable value holding six non-negative margins, one per side along each of three axes, plus a
 * geometry flag; the constructor rejects any negative value and ToString renders every field as
 * text.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct AxisAlignedMargins
    {
        public readonly StructureMarginGeometry Geometry;
        public readonly double X1;
        public readonly double Y1;
        public readonly double Z1;
        public readonly double X2;
        public readonly double Y2;
        public readonly double Z2;

        public AxisAlignedMargins(StructureMarginGeometry geometry, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            // All six values are checked before any field is set, so a single negative margin such
            // as z2 = -1 throws ArgumentException and no instance is produced.
            if (x1 < 0 || y1 < 0 || z1 < 0 ||
                x2 < 0 || y2 < 0 || z2 < 0)
                throw new System.ArgumentException("Negative axis-aligned margins are not allowed.");

            Geometry = geometry;
            X1 = x1;
            Y1 = y1;
            Z1 = z1;
            X2 = x2;
            Y2 = y2;
            Z2 = z2;
        }

        public override string ToString()
        {
            // Any geometry value other than Inner prints as Outer.
            var geomString = Geometry == StructureMarginGeometry.Inner ? "Inner" : "Outer";
            return "AxisAlignedMargins(" +
                "Geometry=" + geomString +
                ",X1=" + X1 +
                ",Y1=" + Y1 +
                ",Z1=" + Z1 +
                ",X2=" + X2 +
                ",Y2=" + Y2 +
                ",Z2=" + Z2 +
                ")";
        }
    }
}
