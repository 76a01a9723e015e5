namespace CYNOTEC.TPS.Common.Model.Types
{
    /// <summary>
    /// Options at the second stage of MLC segmentation
    /// </summary>
    public class LMCVOptions
    {
        private readonly bool m_fixedJaws;

        /// <summary>
        /// <param name="fixedJaws">Allow jaw moving?</param>
        /// </summary>
        public LMCVOptions(bool fixedJaws)
        {
            // The constructor argument is stored unchanged as FixedJaws.
            m_fixedJaws = fixedJaws;
        }

        /// <summary>
        /// Determines whether a allow jaw moving.
        /// </summary>
        public bool FixedJaws
        {
            get { return m_fixedJaws; }
        }
    }

    /// <summary>
    /// Options at the second stage of MLC segmentation
    /// </summary>
    public class SmartLMCOptions
    {
        private readonly bool m_jawTracking;
        private readonly bool m_fixedJaws;

        /// <summary>
        /// <param name="fixedFieldBorders">Fix field borders</param>
        /// <param name="jawTracking">Set jaw tracking</param>
        /// </summary>
        public SmartLMCOptions(bool fixedFieldBorders, bool jawTracking)
        {
            // Field borders and jaw tracking are independent flags; this constructor does not
            // check combinations of them.
            m_fixedJaws = fixedFieldBorders;
            m_jawTracking = jawTracking;
        }

        /// <summary>
        /// Determines whether a allow field size changes.
        /// </summary>
        public bool FixedFieldBorders
        {
            get { return m_fixedJaws; }
        }

		/// <summary>
		/// Determines whether the jaws are allowed to move during the MLC optimization.
		/// If true, the jaws will move during optimization. If false, the jaws will not move.
		/// </summary>
        public bool JawTracking
        {
            get { return m_jawTracking; }
        } 

    }

	/// <summary>
    /// Options at the second stage of MLC segmentation
    /// </summary>
    public class LMCMSSOptions
    {

        private readonly int m_numberOfIterations;

		/// <summary>
		/// Constructor 
		/// <param name="numberOfIterations">The number of iterations for MSS</param>
		/// </summary>
		public LMCMSSOptions(int numberOfIterations)
		{
			// The iteration count is stored without a range check, so zero or negative values are
			// accepted.
			m_numberOfIterations = numberOfIterations;
		}

        /// <summary>
        /// Determines whether how many iterations the MSS algorithm should use.
        /// </summary>
        public int NumberOfIterations
        {
            get { return m_numberOfIterations; }
        }
    }
}
