/*
 * Immutable set of four non-negative margins, X1, X2, Y1 and Y2, tagged Circular when a single
 * value covers all sides or Elliptical when each side is given; ToString reports them in
 * millimetres.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct FitToStructureMargins
    {
        public readonly FitToStructureMarginType Type;
        public readonly double X1; 
        public readonly double X2; 
        public readonly double Y1;
        public readonly double Y2;

        public FitToStructureMargins(double x1, double y1, double x2, double y2)
        {
            if (x1 < 0 || y1 < 0 ||
                x2 < 0 || y2 < 0)
                throw new System.ArgumentException("Negative axis-aligned margins are not allowed.");

            Type = FitToStructureMarginType.Elliptical;
            X1 = x1;
            X2 = x2;
            Y1 = y1;
            Y2 = y2;
        }

        /// <summary>
        /// A single margin such as 5 gives X1 = X2 = Y1 = Y2 = 5 with type Circular, whereas the
        /// four-value constructor always yields Elliptical, even when all four values are equal.
        /// </summary>
        public FitToStructureMargins(double margin)
        {
            if (margin < 0)
                throw new System.ArgumentException("Negative axis-aligned margins are not allowed.");

            Type = FitToStructureMarginType.Circular;
            X1 = margin;
            X2 = margin;
            Y1 = margin;
            Y2 = margin;
        }

        public override string ToString()
        {
            var typeString = Type == FitToStructureMarginType.Circular ? "Circular" : "Elliptical";

            return "FitToStructureMargins(" +
                $"Type={typeString},X1={X1} mm,Y1={Y1} mm,X2={X2} mm,Y2={Y2} mm" +
                ")";
        }
    }
}
