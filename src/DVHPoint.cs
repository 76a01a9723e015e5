/*
 * Immutable point on a dose-volume histogram: a dose with its unit, a volume and a free-text
 * volume unit. WriteXml nests the dose's own XML inside a DoseValue element and writes the volume
 * in XML number format; reading is not supported.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct DVHPoint : IXmlSerializable
    {
        private DoseValue m_doseValue;
        private double m_volume;
        private string m_volumeUnit;

        public DVHPoint(DoseValue dose, double volume, string volumeUnit)
            : this()
        {
            m_doseValue = dose;
            m_volume = volume;
            m_volumeUnit = volumeUnit;
        }

        public DoseValue DoseValue => m_doseValue;

        public double Volume => m_volume;

        public string VolumeUnit => m_volumeUnit;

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
            // The wrapping element is opened here because DoseValue.WriteXml writes only its child
            // elements, Dose and Unit.
            writer.WriteStartElement("DoseValue");
            this.DoseValue.WriteXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString("Volume", XmlConvert.ToString(Volume));
            writer.WriteElementString("VolumeUnit", VolumeUnit);
        }
    }
}
