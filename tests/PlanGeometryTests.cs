/*
 * Checks small plan-geometry value types built through their constructors: the single invalid
 * BeamNumber, and margins that refuse negative sides and print their fields. It also checks DRR
 * layer settings and their range checks, and Fluence, which copies its pixel matrix and limits its
 * sides.
 */
using System;
using System.Globalization;
using CYNOTEC.TPS.Common.Model.Types;
using Xunit;

namespace CYNOTEC.TPS.Common.Model.Types.Tests
{
    public class BeamNumberTests
    {
        [Fact]
        public void NegativeNumbersAreOneInvalidSentinel()
        {
            // Any negative number collapses to NotABeamNumber, so -5 equals -1. Converted to int
            // it gives int.MinValue, and it compares below beam 0, which is valid.
            var invalid = new BeamNumber(-5);

            Assert.True(invalid == new BeamNumber(-1));
            Assert.Equal(BeamNumber.NotABeamNumber, invalid);
            Assert.False(invalid.IsValid);
            Assert.Equal(int.MinValue, (int)invalid);
            Assert.True(invalid < new BeamNumber(0));
            Assert.True(new BeamNumber(0).IsValid);
            Assert.True(new BeamNumber(2) > new BeamNumber(1));
            Assert.True(new BeamNumber(2) != new BeamNumber(1));
            Assert.Equal(3, (int)new BeamNumber(new BeamNumber(3)));

            Assert.Contains("<Number>7</Number>", Xml.Serialize(new BeamNumber(7)));
        }
    }

    public class MarginTests
    {
        [Fact]
        public void MarginsDecideTheirTypeAndPrint()
        {
            // Makes 0.5 print with a dot in the expected string.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("AxisAlignedMargins(Geometry=Inner,X1=1,Y1=2,Z1=3,X2=4,Y2=5,Z2=0.5)",
                new AxisAlignedMargins(StructureMarginGeometry.Inner, 1, 2, 3, 4, 5, 0.5).ToString());
            Assert.StartsWith("AxisAlignedMargins(Geometry=Outer,",
                new AxisAlignedMargins(StructureMarginGeometry.Outer, 0, 0, 0, 0, 0, 0).ToString());

            // One value gives a Circular margin with that value on all four sides; the four-value
            // constructor gives Elliptical even when the sides are equal.
            var circular = new FitToStructureMargins(2);
            Assert.Equal(FitToStructureMarginType.Circular, circular.Type);
            Assert.Equal("FitToStructureMargins(Type=Circular,X1=2 mm,Y1=2 mm,X2=2 mm,Y2=2 mm)", circular.ToString());

            var elliptical = new FitToStructureMargins(1, 1, 1, 1);
            Assert.Equal(FitToStructureMarginType.Elliptical, elliptical.Type);
            Assert.Equal("FitToStructureMargins(Type=Elliptical,X1=1 mm,Y1=1 mm,X2=1 mm,Y2=1 mm)", elliptical.ToString());
        }

        [Fact]
        public void NegativeMarginsAreRefused()
        {
            // A negative side throws ArgumentException in any position and for both constructors;
            // zero is accepted, as the all-zero Outer margin above shows.
            Assert.Throws<ArgumentException>(() => new AxisAlignedMargins(StructureMarginGeometry.Outer, 0, 0, 0, 0, 0, -0.1));
            Assert.Throws<ArgumentException>(() => new FitToStructureMargins(0, -1, 0, 0));
            Assert.Throws<ArgumentException>(() => new FitToStructureMargins(-1));
        }
    }

    public class DRRCalculationParametersTests
    {
        [Fact]
        public void LayersAreSetWithAndWithoutGeometricClipping()
        {
            // The default constructor gives a 500-pixel DRR with only layer 0 on; each layer
            // starts with weight 1, CT 100 to 1000, and clipping off with bounds -100 to 100.
            var drr = new DRRCalculationParameters();
            Assert.Equal(500, drr.DRRSize);
            Assert.True(drr.GetLayerParameters(0).LayerOn);
            Assert.False(drr.GetLayerParameters(1).LayerOn);
            Assert.False(drr.GetLayerParameters(2).LayerOn);
            var layer = drr.GetLayerParameters(2);
            Assert.Equal((1.0, 100.0, 1000.0, false, -100.0, 100.0),
                (layer.Weight, layer.CTFrom, layer.CTTo, layer.GeoClipping, layer.GeoFrom, layer.GeoTo));

            // Passing geometric bounds turns the layer on and clipping on; a negative weight such
            // as -50 is allowed.
            drr.SetLayerParameters(1, -50, -1024, 6000, -10000, 10000);
            layer = drr.GetLayerParameters(1);
            Assert.Equal((true, -50.0, -1024.0, 6000.0, true, -10000.0, 10000.0),
                (layer.LayerOn, layer.Weight, layer.CTFrom, layer.CTTo, layer.GeoClipping, layer.GeoFrom, layer.GeoTo));

            // Without bounds, clipping goes off but the earlier bounds stay. The layer is not
            // fetched again: GetLayerParameters returns the stored object, which sees later sets.
            drr.SetLayerParameters(1, 2, 0, 10);
            Assert.Equal((true, 2.0, 0.0, 10.0, false, -10000.0, 10000.0),
                (layer.LayerOn, layer.Weight, layer.CTFrom, layer.CTTo, layer.GeoClipping, layer.GeoFrom, layer.GeoTo));

            // A size alone leaves layer 0 off, unlike the default constructor; CT values turn it
            // on, and geometric bounds also turn clipping on.
            Assert.False(new DRRCalculationParameters(10).GetLayerParameters(0).LayerOn);
            Assert.True(new DRRCalculationParameters(10, 1, 0, 10).GetLayerParameters(0).LayerOn);
            Assert.True(new DRRCalculationParameters(10, 1, 0, 10, -5, 5).GetLayerParameters(0).GeoClipping);
        }

        [Fact]
        public void RangesAndLayerIndexAreChecked()
        {
            // The refused values sit just past each bound: size 4.9 and 5120.1, weight 100.1, CT
            // from -1025, CT to 6001, geometric bounds -10001 and 10001.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DRRCalculationParameters(4.9));
            Assert.Throws<ArgumentOutOfRangeException>(() => new DRRCalculationParameters(5120.1));
            var drr = new DRRCalculationParameters(5);
            Assert.Throws<ArgumentOutOfRangeException>(() => drr.SetLayerParameters(0, 100.1, 0, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => drr.SetLayerParameters(0, 1, -1025, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => drr.SetLayerParameters(0, 1, 0, 6001));
            Assert.Throws<ArgumentOutOfRangeException>(() => drr.SetLayerParameters(0, 1, 0, 0, -10001, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => drr.SetLayerParameters(0, 1, 0, 0, 0, 10001));
            // Indices outside 0 to 2 give null, not an exception.
            Assert.Null(drr.GetLayerParameters(-1));
            Assert.Null(drr.GetLayerParameters(3));
        }
    }

    public class FluenceTests
    {
        [Fact]
        public void FluenceKeepsItsOwnCopyAndSizes()
        {
            var matrix = new float[2, 3];
            matrix[1, 2] = 4f;
            // A 2 by 3 array is read as 2 rows by 3 columns, so XSizePixel is 3 and YSizePixel 2;
            // at 2.5 mm per pixel the sizes are 7.5 and 5 mm. The later write to matrix does not
            // reach the fluence, which keeps its own copy.
            var fluence = new Fluence(matrix, -10, 20, "MLC1");
            matrix[1, 2] = 9f;

            Assert.Equal((3, 2, 7.5, 5.0, -10.0, 20.0, "MLC1"),
                (fluence.XSizePixel, fluence.YSizePixel, fluence.XSizeMM, fluence.YSizeMM, fluence.XOrigin, fluence.YOrigin, fluence.MLCId));
            var pixels = fluence.GetPixels();
            Assert.Equal(4f, pixels[1, 2]);
            // GetPixels also returns a copy, so editing it leaves the stored value at 4.
            pixels[1, 2] = 0f;
            Assert.Equal(4f, fluence.GetPixels()[1, 2]);
            Assert.Equal(string.Empty, new Fluence(matrix, 0, 0).MLCId);
        }

        [Fact]
        public void SidesOutsideTwoTo1024PixelsAreRefused()
        {
            // A null matrix throws ArgumentNullException, and a side of 1 or 1025 pixels throws
            // ArgumentOutOfRangeException; a side of 1024 is accepted.
            Assert.Throws<ArgumentNullException>(() => new Fluence(null, 0, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Fluence(new float[1, 5], 0, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Fluence(new float[5, 1], 0, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Fluence(new float[2, 1025], 0, 0));
            Assert.Equal(1024, new Fluence(new float[1024, 2], 0, 0).YSizePixel);
        }
    }
}
