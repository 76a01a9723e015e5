using System;
using System.ComponentModel;

namespace CYNOTEC.TPS.Common.Model.Types
{
    /// <summary>
    /// Parameters for an optional pixel intensity layer in a DRR.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class SingleLayerParameters
    {
        /// <summary>
        /// Optional DRR intensity layer. Setters validate ranges and throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private double weight;
        /// <summary>Is this layer on or off in the output DRR?</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool LayerOn { get; set; }

        /// <summary>The weight of this layer in the output DRR.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double Weight
        {
            get { return weight; }
            set
            {
                // Weight must be within -100 to 100 inclusive, so negative weights are allowed.
                if (value < -100 || value > 100)
                    throw new ArgumentOutOfRangeException("weight");
                weight = value;
            }
        }

        private double ctFrom;
        /// <summary>The lower bound for the CT values in this layer.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double CTFrom
        {
            get { return ctFrom; }
            set
            {
                // CT bounds must be within -1024 to 6000 inclusive; CTFrom <= CTTo is not
                // enforced.
                if (value < -1024 || value > 6000)
                    throw new ArgumentOutOfRangeException("CT value");
                ctFrom = value;
            }
        }

        private double ctTo;
        /// <summary>The upper bound for the CT values in this layer.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double CTTo
        {
            get { return ctTo; }
            set
            {
                if (value < -1024 || value > 6000)
                    throw new ArgumentOutOfRangeException("CT value");
                ctTo = value;
            }
        }

        /// <summary>Use geometric clipping when calculatign this layer? Geometric 
        ///	clipping means that only voxels having their center point between
        ///	GeoFrom and GeoTo along the beam ray are used in this layer.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool GeoClipping { get; set; }

        /// <summary>
        /// The lower bound for geometric clipping. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double GeoFrom
        {
            get { return geoFrom; }
            set
            {
                // Geometric bounds must be within -10000 to 10000 inclusive, and their order is
                // not checked.
                if (value < -10000 || value > 10000)
                    throw new ArgumentOutOfRangeException("Geo clipping");
                geoFrom = value;
            }
        }

        /// <summary>
        /// The upper bound for geometric clipping. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double GeoTo
        {
            get { return geoTo; }
            set
            {
                if (value < -10000 || value > 10000)
                    throw new ArgumentOutOfRangeException("Geo clipping");
                geoTo = value;
            }
        }

        private double geoFrom;
        private double geoTo;

        /// <summary>
        /// Defaults are layer off, weight 1, CT 100 to 1000, and geometric clipping off with bounds
        /// -100 to 100.
        /// </summary>
        internal SingleLayerParameters()
        {
            LayerOn = false;
            Weight = 1.0;
            CTFrom = 100;
            CTTo = 1000;
            GeoClipping = false;
            GeoFrom = -100;
            GeoTo = 100;
        }
    }

    /// <summary>
    /// Parameters that control the algorithm that produces a DRR.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class DRRCalculationParameters
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DRRCalculationParameters()
        {
            // Only the parameterless constructor switches layer 0 on; the drrSize-only constructor
            // leaves all three layers off.
            DRRSize = 500;
            // Exactly three layers always exist, with indexes 0 to 2.
            threeLayers = new SingleLayerParameters[3];
            for (int i = 0; i < 3; i++)
                threeLayers[i] = new SingleLayerParameters();
            GetLayerParameters(0).LayerOn = true;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DRRCalculationParameters(double drrSize)
        {
            DRRSize = drrSize;
            threeLayers = new SingleLayerParameters[3];
            for (int i = 0; i < 3; i++)
                threeLayers[i] = new SingleLayerParameters();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DRRCalculationParameters(double drrSize, double weight, double ctFrom, double ctTo)
        {
            DRRSize = drrSize;
            threeLayers = new SingleLayerParameters[3];
            for (int i = 0; i < 3; i++)
                threeLayers[i] = new SingleLayerParameters();
            SetLayerParameters(0, weight, ctFrom, ctTo);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DRRCalculationParameters(double drrSize, double weight, double ctFrom, double ctTo, double geoFrom, double geoTo)
        {
            DRRSize = drrSize;
            threeLayers = new SingleLayerParameters[3];
            for (int i = 0; i < 3; i++)
                threeLayers[i] = new SingleLayerParameters();
            SetLayerParameters(0, weight, ctFrom, ctTo, geoFrom, geoTo);
        }

        private double drrSize;
        /// <summary>Size of the calculated DRR in the viewing plane (roughly corresponding to pixel size).</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double DRRSize
        {
            get { return drrSize; }
            set
            {
                // DRR size must be within 5 to 5120 inclusive; the default is 500.
                if (value < 5 || value > 5120)
                    throw new ArgumentOutOfRangeException("DRR size");
                drrSize = value;
            }
        }
        /// <summary>Contour all structures on the result DRR?</summary>
        public bool StructureOutlines { get; set; }
        /// <summary>
        /// Contour all fields on the result DRR?
        /// </summary>
        public bool FieldOutlines { get; set; }
        private SingleLayerParameters[] threeLayers;

        /// <summary>The layer parameters of the specified layer.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SingleLayerParameters GetLayerParameters(int index)
        {
            // An out-of-range index returns null rather than throwing.
            if (index < 0 || index > 2)
                return null;
            return threeLayers[index];
        }

        /// <summary>Set the layer parameters of the specified layer. No geometric 
        /// clipping.</summary>
        /// <param name="index">layer index</param>
        /// <param name="weight">Layer weight</param>
        /// <param name="ctFrom">Layer CT min</param>
        /// <param name="ctTo">Layer CT max</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void SetLayerParameters(int index, double weight, double ctFrom, double ctTo)
        {
            // An invalid index makes l null, so the next line throws NullReferenceException.
            SingleLayerParameters l = GetLayerParameters(index);
            // The layer is switched on before validation, so an out-of-range value later leaves it
            // partly updated.
            l.LayerOn = true;
            l.Weight = weight;
            l.CTFrom = ctFrom;
            l.CTTo = ctTo;
            // Geometric clipping is turned off, but the previous GeoFrom and GeoTo are kept.
            l.GeoClipping = false;
        }

        /// <summary>Set the layer parameters of the specified layer.</summary>
        /// <param name="index">layer index</param>
        /// <param name="weight">Layer weight</param>
        /// <param name="ctFrom">Layer CT min</param>
        /// <param name="ctTo">Layer CT max</param>
        /// <param name="geoFrom">Geo clipping min</param>
        /// <param name="geoTo">Geo clipping max</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void SetLayerParameters(int index, double weight, double ctFrom, double ctTo, double geoFrom, double geoTo)
        {
            SingleLayerParameters l = GetLayerParameters(index);
            l.LayerOn = true;
            l.Weight = weight;
            l.CTFrom = ctFrom;
            l.CTTo = ctTo;
            l.GeoClipping = true;
            l.GeoFrom = geoFrom;
            l.GeoTo = geoTo;
        }
    }
}
