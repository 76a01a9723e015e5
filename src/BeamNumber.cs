/*
 * Wraps a non-negative beam index in a value type where any negative input collapses to one
 * undefined sentinel, int.MinValue, exposed as NotABeamNumber. Equality and hashing compare the
 * stored integer, ordering compares Number directly, and an implicit conversion yields the raw
 * int. XML is write-only: WriteXml emits the number, while ReadXml throws.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct BeamNumber : IXmlSerializable, IEquatable<BeamNumber>
    {
        private static readonly int Undefined = int.MinValue;
        public static readonly BeamNumber NotABeamNumber = new BeamNumber(Undefined);
        private readonly int m_number;

        public BeamNumber(int number)
        {
            // Negative input is normalized rather than rejected: new BeamNumber(-3) and new
            // BeamNumber(-1) both store int.MinValue, so they compare equal to each other and to
            // NotABeamNumber.
            if (number < 0)
                m_number = Undefined;
            else
                m_number = number;
        }

        public BeamNumber(BeamNumber other)
        {
            m_number = other.Number;
        }

        public int Number => m_number;

        public bool IsValid => m_number != Undefined;

        public static bool operator ==(BeamNumber a, BeamNumber b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(BeamNumber a, BeamNumber b)
        {
            return !a.Equals(b);
        }

        public static bool operator >(BeamNumber a, BeamNumber b)
        {
            // Ordering uses the raw integer, so an invalid number (int.MinValue) sorts below every
            // valid one.
            return a.Number > b.Number;
        }

        public static bool operator <(BeamNumber a, BeamNumber b)
        {
            return a.Number < b.Number;
        }

        public static bool operator >=(BeamNumber a, BeamNumber b)
        {
            return a.Number >= b.Number;
        }

        public static bool operator <=(BeamNumber a, BeamNumber b)
        {
            return a.Number <= b.Number;
        }

        /// <summary>
        /// For an invalid number this returns int.MinValue rather than throwing; check IsValid
        /// before using the int.
        /// </summary>
        public static implicit operator int(BeamNumber bn)
        {
            return bn.Number;
        }

        public override int GetHashCode()
        {
            return m_number;
        }

        public override bool Equals(object other)
        {
            if (other == null || !(other is BeamNumber))
                return false;
            return Equals((BeamNumber)other);
        }

        public bool Equals(BeamNumber other)
        {
            return this.m_number == other.m_number;
        }

        /* XML */
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Number", XmlConvert.ToString(Number));
        }
    }
}
