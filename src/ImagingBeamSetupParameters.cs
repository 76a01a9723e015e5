/*
 * Mutable settings for an imaging setup: fit margins on each side in X and Y, plus field sizes
 * along X and Y, all in millimetres as the constructor parameter names state. No value is checked.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
    public class ImagingBeamSetupParameters
    {
        public ImagingBeamSetupParameters(ImagingSetup imagingSetup, double fitMarginX1_mm, double fitMarginX2_mm, double fitMarginY1_mm, double fitMarginY2_mm, double fieldSizeX_mm, double fieldSizeY_mm)
        {
            ImagingSetup = imagingSetup;
            FitMarginX1 = fitMarginX1_mm;
            FitMarginX2 = fitMarginX2_mm;
            FitMarginY1 = fitMarginY1_mm;
            FitMarginY2 = fitMarginY2_mm;
            // Field sizes are stored unchanged; nothing ties them to the margins.
            FieldSizeX = fieldSizeX_mm;
            FieldSizeY = fieldSizeY_mm;
        }

        public ImagingSetup ImagingSetup { get; set; }
        public double FitMarginX1 { get; set; }
        public double FitMarginX2 { get; set; }
        public double FitMarginY1 { get; set; }
        public double FitMarginY2 { get; set; }
        public double FieldSizeX { get; set; }
        public double FieldSizeY { get; set; }
    }
}
