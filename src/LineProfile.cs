/*
 * Represents sampled values along a straight line, with the position of point i computed on demand
 * as Origin + Step * i rather than stored. LineProfile supplies indexing and enumeration;
 * ImageProfile adds a free-text unit and DoseProfile a dose unit. The data array is held by
 * reference, not copied.
 */
using System.Collections;
using System.Collections.Generic;

namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct ProfilePoint
    {
        public ProfilePoint(VVector position, double value)
            : this()
        {
            this.Position = position;
            Value = value;
        }

        public VVector Position { get; private set; }

        public double Value { get; private set; }
    }

    public abstract class LineProfile : IEnumerable<ProfilePoint>
    {
        public LineProfile(VVector origin, VVector step, double[] data)
        {
            Origin = origin;
            Step = step;
            Data = data;
        }

        private VVector Origin { get; set; }

        private VVector Step { get; set; }

        private double[] Data { get; set; }

        /// <summary>
        /// Each access builds a new ProfilePoint whose position is Origin plus Step scaled by the
        /// index, so index 0 lies at Origin. An index outside the data array throws from the array
        /// access.
        /// </summary>
        public ProfilePoint this[int index] => new ProfilePoint(Origin + Step * index, Data[index]);

        public int Count => Data.Length;

        public IEnumerator<ProfilePoint> GetEnumerator()
        {
            // Enumeration goes through the indexer and yields points in index order.
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class ImageProfile : LineProfile
    {
        public ImageProfile(VVector origin, VVector step, double[] data, string unit)
            : base(origin, step, data)
        {
            Unit = unit;
        }

        public string Unit
        {
            get;
            private set;
        }
    }

    public class DoseProfile : LineProfile
    {
        public DoseProfile(VVector origin, VVector step, double[] data, DoseValue.DoseUnit unit)
            : base(origin, step, data)
        {
            Unit = unit;
        }

        public DoseValue.DoseUnit Unit
        {
            get;
            private set;
        }
    }
}
