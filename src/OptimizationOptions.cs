using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>IMRT optimization intermediate dose option.</summary>
  public enum OptimizationIntermediateDoseOption
  {
    /// <summary>No intermediate dose.</summary>
    NoIntermediateDose = 0,
    /// <summary>Use intermediate dose.</summary>
    UseIntermediateDose = 1
  }

  /// <summary>Optimization early stopping option.</summary>
  public enum OptimizationConvergenceOption
  {
    /// <summary>No early convergence.</summary>
    NoEarlyTermination,
    /// <summary>Stop if converged.</summary>
    TerminateIfConverged
  }

  /// <summary>
  /// Optimization objective operator.
  /// </summary>
  /// <remarks>For internal use only.</remarks>
  public enum OptimizationObjectiveOperator
  {
    /// <summary>The upper objective.</summary>
    Upper,
    /// <summary>The lower objective.</summary>
    Lower,
    /// <summary>The exact objective.</summary>
    Exact,
    /// <summary>No objective.</summary>
    None = 99
  }

  /// <summary>
  /// Optimization start option.
  /// </summary>
  /// <remarks>For internal use only.</remarks>
  public enum OptimizationOption
  {
    /// <summary>Start optimization from scratch.</summary>
    RestartOptimization,
    /// <summary>Continue optimization.</summary>
    ContinueOptimization,
    /// <summary>Continue optimization with the plan's dose as an initial intermediate dose.</summary>
    ContinueOptimizationWithPlanDoseAsIntermediateDose
  }


  /// <summary>
  /// Base class for optimization options
  /// </summary>
  public abstract class OptimizationOptionsBase
  {
    /// <summary>
    /// Set only in the constructors and exposed without setters, so an options object does not
    /// change after it is built.
    /// </summary>
    readonly string m_mlcId;

    readonly OptimizationOption m_startOption;
    readonly OptimizationIntermediateDoseOption m_intermediateDoseOption;

    /// <summary>
    /// Identifies the model of the multi-leaf collimator that will be used by the optimizer
    ///  to produce the optimal dose distribution.
    /// </summary>
    public string MLC { get { return m_mlcId; } }

    /// <summary>Initial condition.</summary>
    public OptimizationOption StartOption { get { return m_startOption; } }

    /// <summary>Intermediate dose condition.</summary>
    public OptimizationIntermediateDoseOption IntermediateDoseOption { get { return m_intermediateDoseOption; } }

    /// <summary>
    /// Options related to optimization engine behavior.
    /// </summary>
    /// <param name="startOption">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    /// <param name="intermediateDoseOption">Optimize using intermediate dose (UseIntermediateDose) or do not use (NoIntermediateDose).</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    internal OptimizationOptionsBase(OptimizationOption startOption,
      OptimizationIntermediateDoseOption intermediateDoseOption, string mlcId)
    {
        // The full constructor that stores all three values as given; the other constructors fill
        // in defaults for whatever they leave out.
        m_intermediateDoseOption = intermediateDoseOption;
        m_startOption = startOption;
        m_mlcId = mlcId;
    }

    /// <summary>
    /// Args.
    /// </summary>
    /// <param name="startOption">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    internal OptimizationOptionsBase(OptimizationOption startOption, string mlcId)
    {
        // With no intermediate dose option given, the default is NoIntermediateDose.
        m_intermediateDoseOption = OptimizationIntermediateDoseOption.NoIntermediateDose;
        m_startOption = startOption;
        m_mlcId = mlcId;
    }

    /// <summary>
    /// Args.
    /// </summary>
    /// <param name="intermediateDoseOption">Optimize using intermediate dose (UseIntermediateDose) or do not use (NoIntermediateDose).</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    internal OptimizationOptionsBase(OptimizationIntermediateDoseOption intermediateDoseOption, string mlcId)
    {
        m_intermediateDoseOption = intermediateDoseOption;
        // With no start option given, the default is RestartOptimization.
        m_startOption = OptimizationOption.RestartOptimization;
        m_mlcId = mlcId;
    }

    /// <summary>
    /// Restart, no intermediate dose and an empty MLC id, so MLC is never null here.
    /// </summary>
    internal OptimizationOptionsBase()
    {
        m_startOption = OptimizationOption.RestartOptimization;
        m_intermediateDoseOption = OptimizationIntermediateDoseOption.NoIntermediateDose;
        m_mlcId = String.Empty;
    }
  }

  /// <summary>
  /// Options related to IMPT optimization engine behavior.
  /// </summary>
  public class OptimizationOptionsIMPT : OptimizationOptionsBase
  {
    readonly int m_maxNumberOfIterations;

    /// <summary>
    /// Maximum number of iterations in each optimization cycle. The valid range is 0-1000.
    /// </summary>
    public int MaximumNumberOfIterations { get { return m_maxNumberOfIterations; } }

    /// <param name="maxIterations">Maximum number of iterations of an optimization cycle.</param>
    /// <param name="initialState">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    public OptimizationOptionsIMPT(int maxIterations, OptimizationOption initialState)
      : base(initialState, "")
    {
      // The base call passes "" as the MLC id, so MLC is always empty for IMPT options.
      m_maxNumberOfIterations = maxIterations;
    }
  }

  /// <summary>
  /// Options related to optimization engine behavior.
  /// 
  ///  Note: there are cases where an optimization option is overridden during optimization.
  ///  <para>Special cases:</para>
  ///  <para>- Optimization needs an intermediate dose (initial dose gradient objectives present)</para> 
  ///  <para>    and NO INTERMEDIATE DOSE is used in any step --&gt; the intermediate dose is at once used</para> 
  ///  <para>    ignoring the settings</para>
  ///  <para>- Optimization called with continue/restart, NO INTERMEDIATE DOSE option (Final optimization step), </para>
  ///  <para>    and current apertures are empty. --&gt; The restart command overrides the </para>
  ///  <para>    apertures are recalculated and optimization continues with given options</para>
  /// </summary>
  public class OptimizationOptionsIMRT : OptimizationOptionsBase
  {
    /// <summary>When to stop optimization.</summary>
    public OptimizationConvergenceOption ConvergenceOption { get; private set; }

    /// <summary>Optimization step when intermediate dose is calculated.</summary>
    public int NumberOfStepsBeforeIntermediateDose { get; private set; }

    /// <summary>Maximum number of iterations in each optimization cycle. The valid range is 0-1000.</summary>
    public int MaximumNumberOfIterations { get; private set; }

    /// <param name="maxIterations">Maximum number of iterations of an optimization cycle.</param>
    /// <param name="initialState">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    /// <param name="numberOfStepsBeforeIntermediateDose">Optimization step when intermediate dose is calculated.</param>
    /// <param name="convergenceOption">Convergence option.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsIMRT(int maxIterations, OptimizationOption initialState,
      int numberOfStepsBeforeIntermediateDose, OptimizationConvergenceOption convergenceOption,
      string mlcId)
      : base(initialState, GetIntermediateDoseOption(numberOfStepsBeforeIntermediateDose), mlcId)
    {
      // Only a positive step count is kept; zero or a negative count leaves -1.
      // GetIntermediateDoseOption uses the same > 0 test, so UseIntermediateDose goes with a
      // stored step count. For example, 5 gives step 5 with UseIntermediateDose, and 0 gives -1
      // with NoIntermediateDose.
      MaximumNumberOfIterations = maxIterations;
      ConvergenceOption = convergenceOption;
      NumberOfStepsBeforeIntermediateDose = -1;
      if (numberOfStepsBeforeIntermediateDose > 0)
      {
        NumberOfStepsBeforeIntermediateDose = numberOfStepsBeforeIntermediateDose;
      }
    }

    /// <param name="maxIterations">Maximum number of iterations of an optimization cycle.</param>
    /// <param name="initialState">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    /// <param name="convergenceOption">Convergence option.</param>
    /// <param name="intermediateDoseOption">Intermediate dose option.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsIMRT(int maxIterations, OptimizationOption initialState,
        OptimizationConvergenceOption convergenceOption, OptimizationIntermediateDoseOption intermediateDoseOption,
        string mlcId)
      : base(initialState, intermediateDoseOption, mlcId)
    {
      // The intermediate dose option is taken as given, so the step count stays -1 even when that
      // option is UseIntermediateDose.
      MaximumNumberOfIterations = maxIterations;
      ConvergenceOption = convergenceOption;
      NumberOfStepsBeforeIntermediateDose = -1;
    }

    ///<param name="maxIterations">Maximum number of iterations of an optimization cycle.</param>
    ///<param name="initialState">Optimize starting from apertures (Optimize) or from current intensity profiles (ContinueOptimization).</param>
    ///<param name="convergenceOption">Convergence option.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsIMRT(int maxIterations, OptimizationOption initialState,
      OptimizationConvergenceOption convergenceOption, string mlcId)
      : base(initialState, OptimizationIntermediateDoseOption.NoIntermediateDose, mlcId)
    {
      // Always NoIntermediateDose, with the step count at -1.
      MaximumNumberOfIterations = maxIterations;
      ConvergenceOption = convergenceOption;
      NumberOfStepsBeforeIntermediateDose = -1;
    }

    /// <summary>
    /// Static because it runs in the base constructor argument list, where instance members cannot
    /// be used yet.
    /// </summary>
    private static OptimizationIntermediateDoseOption GetIntermediateDoseOption(int numberOfStepsBeforeIntermediateDose)
    {
      if (numberOfStepsBeforeIntermediateDose > 0)
      {
        return OptimizationIntermediateDoseOption.UseIntermediateDose;
      }
      return OptimizationIntermediateDoseOption.NoIntermediateDose;
    }
  }

  /// <summary>
  /// Options related to VMAT optimization engine behavior.
  ///
  ///  Note: when calling RestartOptimization, the optimization step is overridden in the optimization. In other cases 
  ///  option NO INTERMEDIATE DOSE overrides the initial optimization step. This happens when the optimizer determines
  ///  that the intermediate dose is needed and the optimization sequence contains no settings with intermediate dose. 
  ///  In these cases the intermediate dose is calculated at once, and the process continues as defined.
  /// </summary>
  public class OptimizationOptionsVMAT : OptimizationOptionsBase
  {
    /// <summary>
    /// Set once in each constructor. Every constructor except the cycle-count and protected ones
    /// sets it to 1.
    /// </summary>
    readonly int m_numberOfOptimizationCycles;

    /// <summary>Number of optimization cycles, i.e. iterations of the operate-jaw-tracking-optimization-recalculation-optimization loop.</summary>
    public int NumberOfOptimizationCycles { get { return m_numberOfOptimizationCycles; } }

    /// <param name="startOption">Starting condition.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsVMAT(OptimizationOption startOption, string mlcId)
      : base(startOption , GetIntermediateDoseOption(startOption), mlcId)
    {
      // The intermediate dose option comes from the start option, and the loop runs one cycle.
      m_numberOfOptimizationCycles = 1;
    }

    /// <summary>
    /// Static for the same reason as in the IMRT class. Each defined start option maps to exactly
    /// one intermediate dose option. A value outside the enum, such as (OptimizationOption)7,
    /// throws NotSupportedException during construction.
    /// </summary>
    private static OptimizationIntermediateDoseOption GetIntermediateDoseOption(OptimizationOption startCondition)
    {
      if (startCondition == OptimizationOption.RestartOptimization || 
          startCondition == OptimizationOption.ContinueOptimization)
      {
        return OptimizationIntermediateDoseOption.NoIntermediateDose;
      }
      else if (startCondition ==
               OptimizationOption.ContinueOptimizationWithPlanDoseAsIntermediateDose)
      {
        return OptimizationIntermediateDoseOption.UseIntermediateDose;
      }
      else
      {
        throw new NotSupportedException(string.Format("Initial condition '{0}' is not supported.",
          Enum.GetName(typeof(OptimizationOption), startCondition)));
      }
    }

    /// <param name="intermediateDoseOption">Intermediate dose option.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsVMAT(OptimizationIntermediateDoseOption intermediateDoseOption, string mlcId)
      : base(OptimizationOption.RestartOptimization, intermediateDoseOption, mlcId)
    {
      // The start option is always RestartOptimization here, with one cycle.
      m_numberOfOptimizationCycles = 1;
    }

    /// <param name="numberOfCycles">Number of optimization cycles, i.e. iterations of the operate-jaw-tracking-optimization-recalculation-optimization loop.</param>
    /// <param name="mlcId">The model of the multi-leaf collimator to be used when optimizing an IMRT or VMAT plan.</param>
    public OptimizationOptionsVMAT(int numberOfCycles, string mlcId)
      : base(OptimizationOption.RestartOptimization, OptimizationIntermediateDoseOption.UseIntermediateDose, mlcId)
    {
      // This overload always restarts with UseIntermediateDose. The cycle count is stored as
      // given.
      m_numberOfOptimizationCycles = numberOfCycles;
    }

    /// <summary>
    /// Lets derived types set the start option, intermediate dose option and cycle count
    /// independently.
    /// </summary>
    protected OptimizationOptionsVMAT(OptimizationOption startOption, OptimizationIntermediateDoseOption intermediateDoseOption,
      int numberOfCycles, string mlcId)
      : base(startOption, intermediateDoseOption, mlcId)
    {
      m_numberOfOptimizationCycles = numberOfCycles;
    }
    
    /// <param name="options">Existing VMAT optimization options.</param>
    public OptimizationOptionsVMAT(OptimizationOptionsVMAT options): base(options.StartOption, options.IntermediateDoseOption, options.MLC)
    {
      // Copies all four values. A null argument fails in the base call, when options.StartOption
      // is read.
      m_numberOfOptimizationCycles = options.NumberOfOptimizationCycles;
    }
  }

}
