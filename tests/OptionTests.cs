/*
 * Checks that the normalization and optimization option types derive their unset fields from the
 * constructor used. Normalization parameters accept only the modes that match the count of numbers
 * passed, and they fill unused numbers with NaN. The IMRT, VMAT and IMPT options choose the
 * intermediate-dose option from a step count, a start option or an explicit argument.
 */
using System;
using CYNOTEC.TPS.Common.Model.Types;
using Xunit;

namespace CYNOTEC.TPS.Common.Model.Types.Tests
{
    public class IonPlanNormalizationParametersTests
    {
        [Fact]
        public void EachConstructorTakesOnlyItsModes()
        {
            // TargetDVH takes both a normalization value and a volume percentage; UserDefined
            // takes the value alone and leaves VolumePercentage NaN.
            var dvh = new IonPlanNormalizationParameters(PlanNormalizationMode.TargetDVH, 98, 95);
            Assert.Equal((PlanNormalizationMode.TargetDVH, 98.0, 95.0), (dvh.NormalizationMode, dvh.NormalizationValue, dvh.VolumePercentage));

            var user = new IonPlanNormalizationParameters(PlanNormalizationMode.UserDefined, 100);
            Assert.Equal(100, user.NormalizationValue);
            Assert.True(double.IsNaN(user.VolumePercentage));

            // The remaining modes take no numbers, and both numeric properties read NaN.
            foreach (var mode in new[] { PlanNormalizationMode.TargetMax, PlanNormalizationMode.TargetMean,
                PlanNormalizationMode.TargetMin, PlanNormalizationMode.NoNormalization })
            {
                var plain = new IonPlanNormalizationParameters(mode);
                Assert.Equal(mode, plain.NormalizationMode);
                Assert.True(double.IsNaN(plain.NormalizationValue) && double.IsNaN(plain.VolumePercentage));
            }

            // Passing more or fewer numbers than a mode takes throws ArgumentException, for
            // example TargetMean with two values or TargetDVH with one.
            Assert.Throws<ArgumentException>(() => new IonPlanNormalizationParameters(PlanNormalizationMode.TargetMean, 98, 95));
            Assert.Throws<ArgumentException>(() => new IonPlanNormalizationParameters(PlanNormalizationMode.TargetDVH, 98));
            Assert.Throws<ArgumentException>(() => new IonPlanNormalizationParameters(PlanNormalizationMode.TargetDVH));
            Assert.Throws<ArgumentException>(() => new IonPlanNormalizationParameters(PlanNormalizationMode.UserDefined));
        }
    }

    public class OptimizationOptionsTests
    {
        [Fact]
        public void ImrtStepsDecideTheIntermediateDose()
        {
            // Here the step count decides: 5 steps switches the intermediate dose on and is stored
            // as given, while 0 switches it off and stores -1.
            var withSteps = new OptimizationOptionsIMRT(100, OptimizationOption.ContinueOptimization, 5,
                OptimizationConvergenceOption.TerminateIfConverged, "MLC1");
            Assert.Equal((OptimizationIntermediateDoseOption.UseIntermediateDose, 5, OptimizationOption.ContinueOptimization, "MLC1", 100),
                (withSteps.IntermediateDoseOption, withSteps.NumberOfStepsBeforeIntermediateDose, withSteps.StartOption, withSteps.MLC, withSteps.MaximumNumberOfIterations));

            var noSteps = new OptimizationOptionsIMRT(100, OptimizationOption.RestartOptimization, 0,
                OptimizationConvergenceOption.NoEarlyTermination, "MLC1");
            Assert.Equal((OptimizationIntermediateDoseOption.NoIntermediateDose, -1),
                (noSteps.IntermediateDoseOption, noSteps.NumberOfStepsBeforeIntermediateDose));

            // An intermediate-dose option passed directly is kept as given, with the step count
            // left at -1; with neither a count nor an option the intermediate dose is off.
            var given = new OptimizationOptionsIMRT(100, OptimizationOption.RestartOptimization,
                OptimizationConvergenceOption.NoEarlyTermination, OptimizationIntermediateDoseOption.UseIntermediateDose, "MLC1");
            Assert.Equal((OptimizationIntermediateDoseOption.UseIntermediateDose, -1),
                (given.IntermediateDoseOption, given.NumberOfStepsBeforeIntermediateDose));

            var plain = new OptimizationOptionsIMRT(100, OptimizationOption.ContinueOptimization,
                OptimizationConvergenceOption.NoEarlyTermination, "MLC1");
            Assert.Equal(OptimizationIntermediateDoseOption.NoIntermediateDose, plain.IntermediateDoseOption);
        }

        [Fact]
        public void VmatStartOptionDecidesTheIntermediateDoseAndCopies()
        {
            // For VMAT the start option decides: plain continuation uses no intermediate dose,
            // continuing with the plan dose uses it with one cycle, and a start option the
            // constructor does not handle throws NotSupportedException.
            Assert.Equal(OptimizationIntermediateDoseOption.NoIntermediateDose,
                new OptimizationOptionsVMAT(OptimizationOption.ContinueOptimization, "MLC1").IntermediateDoseOption);
            var withPlanDose = new OptimizationOptionsVMAT(OptimizationOption.ContinueOptimizationWithPlanDoseAsIntermediateDose, "MLC1");
            Assert.Equal((OptimizationIntermediateDoseOption.UseIntermediateDose, 1),
                (withPlanDose.IntermediateDoseOption, withPlanDose.NumberOfOptimizationCycles));
            Assert.Throws<NotSupportedException>(() => new OptimizationOptionsVMAT((OptimizationOption)7, "MLC1"));

            // The cycle-count constructor restarts with an intermediate dose, and the copy
            // constructor carries over start option, intermediate-dose option, cycle count and
            // MLC.
            var cycles = new OptimizationOptionsVMAT(4, "MLC2");
            var copy = new OptimizationOptionsVMAT(cycles);
            Assert.Equal((OptimizationOption.RestartOptimization, OptimizationIntermediateDoseOption.UseIntermediateDose, 4, "MLC2"),
                (copy.StartOption, copy.IntermediateDoseOption, copy.NumberOfOptimizationCycles, copy.MLC));

            // Choosing only the intermediate-dose option restarts the optimization with one cycle.
            var byDose = new OptimizationOptionsVMAT(OptimizationIntermediateDoseOption.NoIntermediateDose, "MLC1");
            Assert.Equal((OptimizationOption.RestartOptimization, 1), (byDose.StartOption, byDose.NumberOfOptimizationCycles));

            // IMPT options take no MLC, so MLC reads as an empty string and no intermediate dose
            // is used.
            var impt = new OptimizationOptionsIMPT(50, OptimizationOption.ContinueOptimization);
            Assert.Equal((OptimizationOption.ContinueOptimization, OptimizationIntermediateDoseOption.NoIntermediateDose, "", 50),
                (impt.StartOption, impt.IntermediateDoseOption, impt.MLC, impt.MaximumNumberOfIterations));
        }
    }
}
