/*
 * Immutable description of a goal: a value with its unit, a comparison operator, and a limit with
 * its unit, tagged by a goal type. WriteXml writes six elements in a fixed order, each enum by
 * name and each number in XML number format. GetSchema returns null and ReadXml throws, so the
 * type can only be written, not read.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct Objective : IXmlSerializable
    {
        private ObjectiveGoalType m_Type;
        private double m_value;
        private ObjectiveUnit m_valueUnit;
        private ObjectiveOperator m_operator;
        private double m_limit;
        private ObjectiveUnit m_limitUnit;

        public Objective(ObjectiveGoalType type, double value, ObjectiveUnit valueUnit, ObjectiveOperator oper, double limit, ObjectiveUnit limitUnit)
            : this()
        {
            this.m_Type = type;
            this.m_value = value;
            this.m_valueUnit = valueUnit;
            this.m_operator = oper;
            this.m_limit = limit;
            this.m_limitUnit = limitUnit;
        }

        public ObjectiveGoalType Type => m_Type;

        public double Value => m_value;

        public ObjectiveUnit ValueUnit => m_valueUnit;

        public ObjectiveOperator Operator => m_operator;

        public double Limit => m_limit;

        public ObjectiveUnit LimitUnit => m_limitUnit;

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
            writer.WriteElementString("Type", Type.ToString());
            // XmlConvert.ToString writes numbers independent of culture, so 0.5 always appears as
            // 0.5 whatever the current decimal separator is.
            writer.WriteElementString("Value", XmlConvert.ToString(Value));
            writer.WriteElementString("ValueUnit", ValueUnit.ToString());
            writer.WriteElementString("Operator", Operator.ToString());
            writer.WriteElementString("Limit", XmlConvert.ToString(Limit));
            writer.WriteElementString("LimitUnit", LimitUnit.ToString());
        }
    }
}
