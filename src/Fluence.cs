using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
    /// <summary>
    /// Modulation of intensity of a beam.
    /// Pixel resolution of the Fluence matrix is fixed to 2.5 mm/pixel.
    /// </summary>
    public class Fluence
    {
		/// <summary>
		/// Maximum size of pixels. Returns 1024.
		/// </summary>
        public static int MaxSizePixel
        {
            get { return m_MaxSizePixel; }
        }
        /// <summary>
        /// X size of Fluence in pixels.
        /// </summary>
        public int XSizePixel
        {
            // Pixels are stored as [y, x], so dimension 1 is X and dimension 0 is Y.
            get { return pixels != null ? pixels.GetLength(1) : 0; }
        }
        /// <summary>
        /// Y size of Fluence in pixels.
        /// </summary>
        public int YSizePixel
        {
            get { return pixels != null ? pixels.GetLength(0) : 0; }
        }

        /// <summary>
        /// X size of Fluence in mm.
        /// </summary>
        public double XSizeMM
        {
            // Size in mm is pixels times 2.5, for example 400 pixels gives 1000 mm.
            get { return XSizePixel * Resolution; }
        }

        /// <summary>
        /// Y size of Fluence in mm.
        /// </summary>
        public double YSizeMM
        {
            get { return YSizePixel * Resolution; }
        }

        /// <summary>
        /// X origin of Fluence in mm.
        /// </summary>
        public double XOrigin
        {
            get;
            private set;
        }
        /// <summary>
        /// Y origin of Fluence in mm.
        /// </summary>
        public double YOrigin
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns pixels of Fluence.
        /// </summary>
        public float[,] GetPixels()
        {
            // Returns a copy, so the caller cannot change the internal matrix.
            return pixels != null ? (float[,])pixels.Clone() : null;
        }

        /// <summary>
        /// Returns MLC identificator of Fluence. This identificator is an empty string if MLC modulation does not exist in Fluence.
        /// </summary>
        public string MLCId
		{
            get;
		    private set;
        }
        
        public Fluence(float[,] fluenceMatrix, double xOrigin, double yOrigin)
        {
            if (fluenceMatrix == null)
            {
                throw new ArgumentNullException("fluenceMatrix");
            }

            // Each dimension must be 2 to 1024 pixels; a 1-pixel-wide matrix is rejected.
            if (fluenceMatrix.GetLength(0) <= 1 || fluenceMatrix.GetLength(0) > MaxSizePixel ||
                fluenceMatrix.GetLength(1) <= 1 || fluenceMatrix.GetLength(1) > MaxSizePixel)
            {
                throw new ArgumentOutOfRangeException("fluenceMatrix");
            }

            // Cloned, so later changes to the caller's array do not affect this fluence.
            pixels = (float[,])fluenceMatrix.Clone();
            XOrigin = xOrigin;
            YOrigin = yOrigin;
            MLCId = string.Empty;
        }

        public Fluence(float[,] fluenceMatrix, double xOrigin, double yOrigin, string mlcId) : this(fluenceMatrix, xOrigin, yOrigin)
		{
            // The chained constructor sets the empty MLC id first; it is then overwritten here,
            // possibly with null.
            MLCId = mlcId;
        }

		private const double Resolution = 2.5;
        private static readonly int m_MaxSizePixel = 1024;
        private float[,] pixels;
    }
}
