/*
 * Checks XML output of clinical goals, objectives, DVH points and structure codes, and that
 * reading a clinical goal back is refused. It also checks StructureCodeInfo equality and text, and
 * that the assembly carries its version attributes. The Xml helper here serializes values for the
 * other test classes too.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using CYNOTEC.TPS.Common.Model.Types;
using Xunit;

namespace CYNOTEC.TPS.Common.Model.Types.Tests
{
    internal static class Xml
    {
        /// <summary>
        /// XmlSerializer writes a whole document with its declaration, so callers look for single
        /// elements with Contains rather than compare the full text.
        /// </summary>
        internal static string Serialize<T>(T value)
        {
            var text = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(text, value);
            return text.ToString();
        }
    }

    public class ClinicalGoalXmlTests
    {

        [Fact]
        public void GoalsObjectivesAndDvhPointsWriteTheirElements()
        {
            // The goal writes its Objective element from the text passed in, not from the
            // objective object, with ">" escaped as &gt;.
            var objective = new Objective(ObjectiveGoalType.Dose, 95, ObjectiveUnit.Relative,
                ObjectiveOperator.GreaterThanOrEqual, 60.5, ObjectiveUnit.Absolute);
            var goal = new ClinicalGoal(MeasureType.MeasureTypeDQP_DXXX, "PTV", objective, "D95% >= 60.5 Gy",
                GoalPriority.MostImportant, 2, "2 Gy", 61, "61 Gy", GoalEvalResult.Passed);

            var goalXml = Xml.Serialize(goal);
            foreach (var element in new[] { "<MeasureType>MeasureTypeDQP_DXXX</MeasureType>", "<StructureId>PTV</StructureId>",
                "<Objective>D95% &gt;= 60.5 Gy</Objective>", "<Priority>MostImportant</Priority>",
                "<VariationAcceptable>2 Gy</VariationAcceptable>", "<ActualValue>61 Gy</ActualValue>",
                "<EvaluationResult>Passed</EvaluationResult>" })
                Assert.Contains(element, goalXml);

            // Newlines and spaces are stripped so that only the element order and content are
            // compared.
            Assert.Contains("<Type>Dose</Type><Value>95</Value><ValueUnit>Relative</ValueUnit><Operator>GreaterThanOrEqual</Operator>"
                + "<Limit>60.5</Limit><LimitUnit>Absolute</LimitUnit>", Xml.Serialize(objective).Replace(Environment.NewLine, "").Replace(" ", ""));

            var point = new DVHPoint(new DoseValue(1.5, "Gy"), 12.25, "cm3");
            var pointXml = new StringWriter();
            // DVHPoint writes sibling elements with no enclosing root, so the writer needs
            // ConformanceLevel.Fragment; the dose nests inside a DoseValue element.
            using (var writer = XmlWriter.Create(pointXml, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                point.WriteXml(writer);
            Assert.Equal("<DoseValue><Dose>1.5</Dose><Unit>Gy</Unit></DoseValue><Volume>12.25</Volume><VolumeUnit>cm3</VolumeUnit>",
                pointXml.ToString());
        }

        [Fact]
        public void ReadingBackIsNotSupported()
        {
            var reader = new XmlSerializer(typeof(ClinicalGoal));
            // XmlSerializer wraps an error raised while reading in InvalidOperationException; the
            // inner exception is NotSupportedException.
            var error = Assert.Throws<InvalidOperationException>(() => reader.Deserialize(new StringReader("<ClinicalGoal />")));
            Assert.IsType<NotSupportedException>(error.InnerException);
        }
    }

    public class StructureCodeInfoTests
    {
        [Fact]
        public void EqualityNeedsBothParts()
        {
            var code = new StructureCodeInfo("FMA", "7088");

            // Equality and hash code depend on both the coding scheme and the code; a string is
            // not equal, and two default instances are equal and print empty parts.
            Assert.True(code == new StructureCodeInfo("FMA", "7088"));
            Assert.Equal(code.GetHashCode(), new StructureCodeInfo("FMA", "7088").GetHashCode());
            Assert.True(code != new StructureCodeInfo("99VMS", "7088"));
            Assert.True(code != new StructureCodeInfo("FMA", "7089"));
            Assert.False(code.Equals("FMA"));
            Assert.Equal(new StructureCodeInfo(), new StructureCodeInfo());
            Assert.Equal("CodingScheme=FMA, Code=7088", code.ToString());
            Assert.Equal("CodingScheme=, Code=", new StructureCodeInfo().ToString());

            var xml = Xml.Serialize(code);
            Assert.Contains("<Code>7088</Code>", xml);
            Assert.Contains("<CodingScheme>FMA</CodingScheme>", xml);
        }
    }

    public class VersionTests
    {
        [Fact]
        public void AssemblyCarriesVersionInfo()
        {
            var assembly = typeof(DoseValue).Assembly;
            // The company name constant is read by reflection from the tested assembly, so the
            // check follows whatever value the attribute received; the version numbers are
            // compared against literals.
            var company = (string)assembly.GetType("CYNOTEC.TPS.Version.VersionInfo")
                .GetField("CORE_COMPANY_NAME").GetRawConstantValue();

            var file = FileVersionInfo.GetVersionInfo(assembly.Location);

            Assert.Equal("16.1.5.49", file.FileVersion);
            Assert.Equal(company, file.CompanyName);
            Assert.Equal(new System.Version(16, 1, 5, 49), assembly.GetName().Version);
        }
    }
}
