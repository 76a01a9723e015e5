using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Structure code with coding scheme.
  /// </summary>
  public struct StructureCodeInfo : IEquatable<StructureCodeInfo>, IXmlSerializable
  {
    private readonly string m_codingScheme;
    private readonly string m_code;

    /// <summary>
    /// Structure code with coding scheme.
    /// </summary>
    /// <param name="codingScheme">Coding scheme of structure code.</param>
    /// <param name="code">Structure code.</param>
    public StructureCodeInfo(string codingScheme, string code)
    {
      m_code = code;
      m_codingScheme = codingScheme;
    }

    /// <summary>
    /// Coding scheme of structure code.
    /// </summary>
    public string CodingScheme { get { return m_codingScheme; } }
    /// <summary>
    /// Structure code.
    /// </summary>
    public string Code { get { return m_code; } }

    /// <summary>
    /// String presentation of structure code with coding scheme.
    /// </summary>
    public override string ToString()
    {
      // A null code or scheme prints as empty. Format index {1} is the scheme and {0} is the code,
      // so the scheme appears first.
      var code = this.Code ?? String.Empty;
      var scheme = this.CodingScheme ?? String.Empty;

      return String.Format("CodingScheme={1}, Code={0}", code, scheme);
    }

    /// <summary>
    /// Null or any boxed value of another type is not equal.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (!(obj is StructureCodeInfo))
      {
        return false;
      }
      return Equals((StructureCodeInfo)obj);
    }

    /// <summary>
    /// Unchecked lets the multiply and add wrap on overflow instead of throwing. Null parts hash
    /// the same as empty strings.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        var code = this.Code ?? String.Empty;
        var scheme = this.CodingScheme ?? String.Empty;

        hash = hash * 23 + code.GetHashCode();
        hash = hash * 23 + scheme.GetHashCode();

        return hash;
      }
    }

    /// <summary>
    /// Compares two structure codes for value equality.
    /// </summary>
    /// <param name="left">Structure code to the left of the == operator.</param>
    /// <param name="right">Structure code to the right of the == operator.</param>
    /// <returns>True if structure codes are equal.</returns>
    public static bool operator ==(StructureCodeInfo left, StructureCodeInfo right)
    {
      return left.Equals(right);
    }

    /// <summary>
    /// Compares two structure codes for value inequality.
    /// </summary>
    /// <param name="left">Structure code to the left of the != operator.</param>
    /// <param name="right">Structure code to the right of the != operator.</param>
    public static bool operator !=(StructureCodeInfo left, StructureCodeInfo right)
    {
      return !(left == right);
    }

    /// <summary>
    /// Both parts must match under case-sensitive string equality. Null matches only null, so a
    /// default instance equals another default instance.
    /// </summary>
    public bool Equals(StructureCodeInfo other)
    {
      if (!(this.CodingScheme == other.CodingScheme))
        return false;

      return (this.Code == other.Code);
    }

    /// <summary>
    /// IXmlSerializable convention: no schema is supplied.
    /// </summary>
    public XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Reading is not supported, so deserializing this type always throws NotSupportedException.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
      throw new NotSupportedException();
    }

    public void WriteXml(XmlWriter writer)
    {
      // Writes Code first, then CodingScheme, as child elements of the caller's element.
      writer.WriteElementString("Code", Code);
      writer.WriteElementString("CodingScheme", CodingScheme);
    }
  }
}
