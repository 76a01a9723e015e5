using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using CYNOTEC.TPS.Common.Model.Types;

// Doses: a prescription split into fractions, and a boost added to it.
var prescription = new DoseValue(60, "Gy");
var fractions = 30;
var perFraction = prescription / fractions;
var boost = new DoseValue(1000, "cGy");
var boostInGy = new DoseValue(boost.Dose / 100, "Gy");
Console.WriteLine($"Prescription {prescription}, {fractions} fractions of {perFraction}");
Console.WriteLine($"Boost {boost} = {boostInGy}; total {prescription + boostInGy}");
Console.WriteLine($"Fraction below prescription: {perFraction < prescription}");

// A dose profile along x: 5 mm steps from -10 mm.
var profile = new DoseProfile(new VVector(-10, 0, 0), new VVector(5, 0, 0), new[] { 0.2, 1.8, 2.0, 1.9, 0.3 }, DoseValue.DoseUnit.Gy);
foreach (var point in profile)
    Console.WriteLine($"  x = {point.Position.X,5} mm: {new DoseValue(point.Value, profile.Unit)}");

// A segment profile over 2.5 mm pixels: where the field opens and closes.
var segment = new SegmentProfile(new VVector(0, 0, 0), new VVector(2.5, 0, 0),
    new BitArray(new[] { false, false, true, true, true, false }));
foreach (var edge in segment.EdgeCoordinates)
    Console.WriteLine($"Segment edge at x = {edge.X} mm");

// One clinical goal, written as XML.
var goalDose = prescription * 0.95;
var objective = new Objective(ObjectiveGoalType.Dose, 95, ObjectiveUnit.Relative,
    ObjectiveOperator.GreaterThanOrEqual, goalDose.Dose, ObjectiveUnit.Absolute);
var actual = new DoseValue(58.1, "Gy");
var goal = new ClinicalGoal(MeasureType.MeasureTypeDQP_DXXX, "PTV", objective, $"D95% >= {goalDose}",
    GoalPriority.MostImportant, 1, "1 Gy", actual.Dose, actual.ToString(),
    actual >= goalDose ? GoalEvalResult.Passed : GoalEvalResult.Failed);
var xml = new StringWriter();
new XmlSerializer(typeof(ClinicalGoal)).Serialize(xml, goal);
Console.WriteLine(xml);
