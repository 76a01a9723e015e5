using System.Collections;
using System.Collections.Generic;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Point in a segment profile.
  /// </summary>
  public struct SegmentProfilePoint
  {
    public SegmentProfilePoint(VVector position, bool value)
      : this()
    {
      Position = position;
      Value = value;
    }

    /// <summary>
    ///  Position an unrounded to resolution coordinate (mm) along the profile path.
    /// </summary>
    public VVector Position { get; private set; }

    /// <summary>
    /// True when the current location (Position) is exposed (not shielded region).
    /// </summary>
    public bool Value { get; private set; }
  }

  /// <summary>
  /// A profile of a segment
  /// </summary>
  public class SegmentProfile : IEnumerable<SegmentProfilePoint>
  {
    private List<VVector> m_edgeCoordinates;

    /// <summary>
    /// Data fixes the point count. Point i lies at Origin + Step * i, so origin 0 with step 2.5 mm
    /// puts index 4 at 10 mm.
    /// </summary>
    public SegmentProfile(VVector origin, VVector step, BitArray data)
    {
      Origin = origin;
      Step = step;
      Data = data;
    }

    private VVector Origin { get; set; }
    private VVector Step { get; set; }
    private BitArray Data { get; set; }

    public SegmentProfilePoint this[int index]
    {
      get
      {
        // An index outside 0..Count-1 throws from the BitArray access.
        return new SegmentProfilePoint(this.Origin + this.Step * index, this.Data[index]);
      }
    }

    public int Count
    {
      get
      {
        return this.Data.Length;
      }
    }

    public IEnumerator<SegmentProfilePoint> GetEnumerator()
    {
      for (int ix = 0; ix < this.Count; ++ix)
      {
        yield return this[ix];
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// Position (mm) of the shield edges on the jaw or MLC leaf side.
    /// </summary>
    public IList<VVector> EdgeCoordinates
    {
      get
      {
        // Built on first read and then cached. An empty profile yields an empty list.
        if (this.m_edgeCoordinates == null)
        {
          this.m_edgeCoordinates = new List<VVector>();

          if (this.Data.Count == 0)
            return m_edgeCoordinates.AsReadOnly();

          bool previous = Data[0];

          for (int ix = 0; ix < this.Data.Count; ++ix)
          {
            // An edge is recorded wherever the value changes, at the first point of the new run.
            // Data 0011 gives one edge, at Origin + Step * 2. Index 0 never adds an edge because
            // previous starts as Data[0].
            if (previous != Data[ix])
            {
              VVector pos = Origin + Step * ix;
              m_edgeCoordinates.Add(pos);
              previous = Data[ix];
            }
          }
        }

        // Callers get a read-only view, so the cached list cannot be altered from outside.
        return this.m_edgeCoordinates.AsReadOnly();
      }
    }
  }
}
