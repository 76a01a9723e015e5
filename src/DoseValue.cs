using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYNOTEC.TPS.Common.Model.Types
{
    /// <summary>Contains display settings of DoseValues.</summary>
    public class DoseValueDisplayConfig
    {
        /// <summary>
        /// Process-wide static setting; changing it affects every DoseValue constructed afterwards.
        /// </summary>
        private static IDoseValueDisplaySettings m_doseDisplay = new DefaultDoseValueSettings();

        /// <summary>Get or set the active dose value display settings instance.</summary>
        public static IDoseValueDisplaySettings DisplaySettings
        {
            get { return m_doseDisplay; }
            set
            {
                // Assigning null restores a fresh default instance, so DisplaySettings never
                // returns null.
                if (m_doseDisplay != value)
                {
                    m_doseDisplay = value;
                    if (m_doseDisplay == null)
                        m_doseDisplay = new DefaultDoseValueSettings();
                }
            }
        }

        /// <summary>Number of Decimals to displays (in the given unit).</summary>
        public static int Decimals(DoseValue.DoseUnit unit)
        {
            return DisplaySettings.Decimals(unit);
        }

        /// <summary>Default dose display settings.</summary>
        class DefaultDoseValueSettings : IDoseValueDisplaySettings
        {
            /// <summary>Number of Decimals to displays (in the given unit).</summary>
            public int Decimals(DoseValue.DoseUnit unit)
            {
                // Default precision: 3 decimals for Gy and Unknown, 1 for cGy and percent.
                switch (unit)
                {
                    case DoseValue.DoseUnit.Gy:
                        return 3;
                    case DoseValue.DoseUnit.cGy:
                        return 1;
                    case DoseValue.DoseUnit.Percent:
                        return 1;
                    default:
                        return 3;
                }
            }
        }
    }

    /// <summary>Provides a container that defines a dose value</summary>
    public struct DoseValue : IXmlSerializable, IComparable<DoseValue>, IEquatable<DoseValue>
    {
        /// <summary>Enumeration of dose units</summary>
        public enum DoseUnit
        {
            Unknown, Gy, cGy, Percent
        }

        /// <summary>
        /// Dose stays in its stored unit; nothing here converts between Gy and cGy.
        /// </summary>
        private readonly double dosevalue;
        /// <value>Dose value that was set in the constructor.</value>
        public double Dose { get { return dosevalue; } }

        private readonly DoseUnit doseunit;
        /// <value>Dose unit that was set in the constructor.</value>
        public DoseUnit Unit { get { return doseunit; } }

        /// <value>Dose unit in the display format.</value>
        public string UnitAsString => GetUnitAsString();

        /// <value>Number of decimals (precision) in the display format.</value>
        public int Decimals => decimals;

        /// <summary>
        /// Decimals are captured at construction, so a later settings change does not alter
        /// existing values.
        /// </summary>
        private readonly int decimals;

        /// <value>Dose value in the display format given by Decimals (precision).</value>
        public string ValueAsString => GetValueAsString();

        /// <summary>Initializes a DoseValue based on the given values.</summary>
        public DoseValue(double value, string unitName)
        {
            dosevalue = value;
            // Only "Gy", "cGy" and "%" are recognised, case-sensitively; anything else, including
            // "Percent" or null, becomes Unknown.
            doseunit = Coerce(unitName);
            decimals = DoseValueDisplayConfig.Decimals(doseunit);
        }

        /// <summary>Initializes a DoseValue based on the given values.</summary>
        public DoseValue(double value, DoseUnit unit)
        {
            dosevalue = value;
            doseunit = unit;
            decimals = DoseValueDisplayConfig.Decimals(doseunit);
        }

        /// <summary>Checks whether the DoseValue is an absolute dose value.</summary>
        ///<value>true if the DoseValue is expressed in an absolute unit</value>
        public bool IsAbsoluteDoseValue => IsAbsoluteDoseUnit(Unit);

        /// <summary>Checks whether the DoseValue is a relative dose value.</summary>
        ///<value>true if the DoseValue is expressed in a relative unit</value>
        public bool IsRelativeDoseValue => IsRelativeDoseUnit(Unit);

        ///<summary>See base class or interface for description.</summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            return Equals((DoseValue)obj);
        }

        ///<summary>See base class or interface for description.</summary>
        public override int GetHashCode()
        {
            // XOR hash of value and unit; the NaN hash is stable, so Undefined hashes
            // consistently.
            return (dosevalue.GetHashCode() ^ doseunit.GetHashCode());
        }

        /// <summary>Equality test.</summary>
        /// <returns>true if the unit and the value are the same</returns>
        public bool Equals(DoseValue other)
        {
            if (doseunit != other.doseunit)
            {
                return false;
            }

            // double.Equals treats NaN as equal to NaN, which is what lets IsUndefined match the
            // Undefined value.
            return dosevalue.Equals(other.dosevalue);
        }

        /// <summary>Equality test.</summary>
        /// <param name="other">Dose value for comparison.</param>
        /// <param name="epsilon">Equality threshold.</param>
        /// <returns>true if the unit is the same and the value is the same or absolute difference is less than the given threshold.</returns>
        public bool Equals(DoseValue other, double epsilon)
        {
            if (doseunit != other.doseunit)
            {
                return false;
            }

            // The strict less-than means a difference exactly equal to epsilon counts as unequal.
            return dosevalue.Equals(other.dosevalue) || Math.Abs(dosevalue - other.dosevalue) < epsilon;
        }

        ///<summary>See base class or interface for description.</summary>
        public static bool operator ==(DoseValue dv1, DoseValue dv2)
        {
            // Makes Undefined == Undefined false even though Equals returns true, so operator and
            // method differ here.
            if (dv1.IsUndefined() && dv2.IsUndefined())
                return false; // undefined is not equal to undefined

            return dv1.Equals(dv2);
        }

        ///<summary>See base class or interface for description.</summary>
        public static bool operator !=(DoseValue dv1, DoseValue dv2)
        {
            return !(dv1 == dv2);
        }

        /* IComparable */
        public int CompareTo(DoseValue other)
        {
            // Undefined sorts lowest and equals itself, which gives a total order for sorting.
            ThrowIfDifferentUnitsAllowUndefined(this, other);

            if (IsUndefined() && other.IsUndefined())
                return 0;
            if (IsUndefined())
                return -1;
            if (other.IsUndefined())
                return 1;

            return this.dosevalue.CompareTo(other.dosevalue);
        }

        /* Comparison operators */
        public static bool operator <(DoseValue dv1, DoseValue dv2)
        {
            // Unlike CompareTo, these operators compare raw doubles, so any comparison with an
            // Undefined (NaN) operand is false.
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            return dv1.dosevalue < dv2.dosevalue;
        }

        public static bool operator <=(DoseValue dv1, DoseValue dv2)
        {
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            return dv1.dosevalue <= dv2.dosevalue;
        }

        public static bool operator >(DoseValue dv1, DoseValue dv2)
        {
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            return dv1.dosevalue > dv2.dosevalue;
        }

        public static bool operator >=(DoseValue dv1, DoseValue dv2)
        {
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            return dv1.dosevalue >= dv2.dosevalue;
        }

        /* arithmetic operators */
        /// <summary>Point-wise subtraction of a DoseValue.</summary>
        public static DoseValue operator -(DoseValue dv1, DoseValue dv2)
        {
            // Mismatched defined units throw ArithmeticException; an Undefined operand yields
            // Undefined instead.
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            if (dv1.IsUndefined() || dv2.IsUndefined())
                return Undefined;
            return new DoseValue(dv1.dosevalue - dv2.dosevalue, dv1.doseunit);
        }

        /// <summary>Point-wise addition of a DoseValue.</summary>
        public static DoseValue operator +(DoseValue dv1, DoseValue dv2)
        {
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            if (dv1.IsUndefined() || dv2.IsUndefined())
                return Undefined;
            return new DoseValue(dv1.dosevalue + dv2.dosevalue, dv1.doseunit);
        }

        /// <summary>Point-wise multiplication of a number.</summary>
        public static DoseValue operator *(DoseValue dv, double dbl)
        {
            // Scaling keeps the unit and skips the unit check; NaN stays NaN, but the result is
            // not the Undefined instance.
            return new DoseValue(dv.dosevalue * dbl, dv.doseunit);
        }

        /// <summary>Point-wise multiplication of a number.</summary>
        public static DoseValue operator *(double dbl, DoseValue dv)
        {
            return new DoseValue(dv.dosevalue * dbl, dv.doseunit);
        }

        /// <summary>Point-wise division with a number.</summary>
        public static DoseValue operator /(DoseValue dv, double dbl)
        {
            return new DoseValue(dv.dosevalue / dbl, dv.doseunit);
        }

        /// <summary>Point-wise division with a DoseValue.</summary>
        public static double operator /(DoseValue dv1, DoseValue dv2)
        {
            // Ratio of same-unit doses, for example 50 Gy / 2 Gy = 25; a zero divisor gives
            // Infinity or NaN.
            ThrowIfDifferentUnitsAllowUndefined(dv1, dv2);
            return dv1.dosevalue / dv2.dosevalue;
        }

        public static bool IsAbsoluteDoseUnit(DoseUnit doseUnit)
        {
            return doseUnit == DoseUnit.Gy || doseUnit == DoseUnit.cGy;
        }

        public static bool IsRelativeDoseUnit(DoseUnit doseUnit)
        {
            return doseUnit == DoseUnit.Percent;
        }

        /// <summary>Display the digits according to the Unit and rounding chosen in the Decimals</summary>
        public override string ToString()
        {
            // NaN doses print "N/A"; otherwise the value uses the stored decimals, for example 1.5
            // Gy prints "1.500 Gy".
            return double.IsNaN(dosevalue) ? "N/A" : GetValueAsString() + " " + GetUnitAsString();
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
            writer.WriteElementString("Dose", XmlConvert.ToString(Dose));
            // Unit is written as its display string, so Percent appears as "%" and Unknown as an
            // empty element.
            writer.WriteElementString("Unit", UnitAsString);
        }

        private static DoseUnit Coerce(string unitName)
        {
            if (unitName == DoseUnit.Gy.ToString()) return DoseUnit.Gy;
            if (unitName == DoseUnit.cGy.ToString()) return DoseUnit.cGy;
            if (unitName == "%") return DoseUnit.Percent;

            return DoseUnit.Unknown;
        }

        /// <summary>
        /// Undefined is NaN with Unknown unit; a NaN dose in any other unit is not Undefined.
        /// </summary>
        public static readonly DoseValue Undefined = new DoseValue(double.NaN, DoseUnit.Unknown);
        public static DoseValue UndefinedDose() => Undefined;

        public bool IsUndefined()
        {
            return Equals(Undefined);
        }

        /* private */
        private string GetUnitAsString()
        {
            switch (doseunit)
            {
                case DoseUnit.Gy:
                    return "Gy";
                case DoseUnit.cGy:
                    return "cGy";
                case DoseUnit.Percent:
                    return "%";
                default:
                    return string.Empty;
            }
        }

        private string GetValueAsString()
        {
            if (double.IsNaN(dosevalue))
                return string.Empty;

            // Uses the current culture for the decimal separator, unlike WriteXml.
            return Dose.ToString(string.Format("F{0}", Decimals));
        }

        private static void ThrowIfDifferentUnitsAllowUndefined(DoseValue dv1, DoseValue dv2)
        {
            // Either operand being Undefined suppresses the unit check.
            if (dv1.Unit != dv2.Unit && !dv1.IsUndefined() && !dv2.IsUndefined())
                throw new ArithmeticException("Dose Unit does not match.");
        }
    }
}
