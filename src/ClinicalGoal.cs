/*
 * Immutable record of one clinical goal: the measure type, target structure, objective, priority,
 * acceptable variation, measured value and evaluation result. The objective, the variation and the
 * measured value are each stored twice, in structured form and as preformatted text. WriteXml
 * serializes only the text forms together with enum names, so the XML shows whatever formatting
 * the caller supplied. Reading XML is not supported.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CYNOTEC.TPS.Common.Model.Types
{
    public struct ClinicalGoal : IXmlSerializable
    {
        public ClinicalGoal(
            MeasureType measureType,
            string structureId,
            Objective objective,
            string objAsString,
            GoalPriority priority,
            double tolerance,
            string toleranceAsString,
            double actual,
            string actualAsString,
            GoalEvalResult evalResult
            ) : this()
        {
            this.MeasureType           = measureType;
            this.StructureId           = structureId;
            this.Objective             = objective;
            this.ObjectiveAsString     = objAsString;
            this.Priority              = priority;
            this.VariationAcceptable   = tolerance;
            this.VariationAcceptableAsString = toleranceAsString;
            this.ActualValue           = actual;
            this.ActualValueAsString   = actualAsString;
            this.EvaluationResult      = evalResult;
        }

        public MeasureType MeasureType { get; }

        public string StructureId { get; }

        public Objective Objective { get; }

        public string ObjectiveAsString { get; }

        public GoalPriority Priority { get; }

        public double VariationAcceptable { get; }

        public string VariationAcceptableAsString { get; }

        public double ActualValue { get; }

        public string ActualValueAsString { get; }

        public GoalEvalResult EvaluationResult { get; }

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
            // Enum values are written by their names via ToString.
            writer.WriteElementString("MeasureType", this.MeasureType.ToString());
            writer.WriteElementString("StructureId", StructureId);
            // The structured Objective, VariationAcceptable and ActualValue are never written;
            // these elements take their text from the caller-supplied string forms.
            writer.WriteElementString("Objective", ObjectiveAsString);
            writer.WriteElementString("Priority", Priority.ToString());
            writer.WriteElementString("VariationAcceptable", VariationAcceptableAsString);
            writer.WriteElementString("ActualValue", ActualValueAsString);
            writer.WriteElementString("EvaluationResult", EvaluationResult.ToString());
        }
    }
}
