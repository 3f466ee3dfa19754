/*
 * Bundles three power fractions, a speed in inches per second, PPI and a Waveform number into a
 * mutable struct set by one constructor.
 */
namespace PELVEBEX.RemoteControl
{
    /// <summary>
    /// Being a struct, it is copied on assignment, so changing a copy's properties leaves the
    /// original unchanged; no value is range-checked.
    /// </summary>
    public struct CustomProcessSettings
    {
        public CustomProcessSettings(double power1Fraction, double power2Fraction, double fiberPowerFraction, double speedInchesPerSecond, double ppi, int waveform)
        {
            Power1Fraction = power1Fraction;
            Power2Fraction = power2Fraction;
            FiberPowerFraction = fiberPowerFraction;
            SpeedInchesPerSecond = speedInchesPerSecond;
            PPI = ppi;
            Waveform = waveform;
        }

        public double Power1Fraction { get; set; }
        public double Power2Fraction { get; set; }
        public double FiberPowerFraction { get; set; }
        public double SpeedInchesPerSecond { get; set; }
        public double PPI { get; set; }
        public int Waveform { get; set; }
    }
}
