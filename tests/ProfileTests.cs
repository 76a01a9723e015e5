/*
 * Checks that a profile places point i at the origin plus i times the step vector, and that a
 * segment profile reports an edge wherever its on/off values change.
 */
using System;
using System.Collections;
using System.Linq;
using CYNOTEC.TPS.Common.Model.Types;
using Xunit;

namespace CYNOTEC.TPS.Common.Model.Types.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void LinePointsLieAtOriginPlusIndexTimesStep()
        {
            var profile = new DoseProfile(new VVector(1, 2, 3), new VVector(0.5, 0, -1),
                new[] { 10.0, 20.0, 30.0 }, DoseValue.DoseUnit.Gy);

            // Point 2 lies at (1,2,3) + 2 × (0.5,0,-1) = (2,2,1); indexing past the last value
            // throws IndexOutOfRangeException.
            var point = profile[2];
            Assert.Equal((2.0, 2.0, 1.0, 30.0), (point.Position.X, point.Position.Y, point.Position.Z, point.Value));
            Assert.Equal(new[] { (1.0, 10.0), (1.5, 20.0), (2.0, 30.0) },
                profile.Select(p => (p.Position.X, p.Value)).ToArray());
            Assert.Throws<IndexOutOfRangeException>(() => profile[3]);
        }

        [Fact]
        public void SegmentEdgesStandWhereTheValueChanges()
        {
            var profile = new SegmentProfile(new VVector(0, 0, 0), new VVector(2.5, 0, 0),
                new BitArray(new[] { false, false, true, true, false }));

            // Values change at index 2 and index 4, giving edges at x = 2 × 2.5 = 5 and 4 × 2.5 =
            // 10; a constant or empty bit array has no edges.
            Assert.Equal(new[] { 5.0, 10.0 }, profile.EdgeCoordinates.Select(e => e.X).ToArray());
            Assert.Equal(new[] { false, false, true, true, false }, profile.Select(p => p.Value).ToArray());
            Assert.Equal(7.5, profile[3].Position.X);

            Assert.Empty(new SegmentProfile(new VVector(), new VVector(1, 0, 0), new BitArray(4, true)).EdgeCoordinates);
            Assert.Empty(new SegmentProfile(new VVector(), new VVector(1, 0, 0), new BitArray(0)).EdgeCoordinates);
        }
    }
}
