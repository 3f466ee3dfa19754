/*
 * A readonly struct pairing a width and a height in inches that cannot change once constructed.
 */
namespace PELVEBEX.RemoteControl
{
    public readonly struct FieldDimensions
    {
        public FieldDimensions(double widthInches, double heightInches)
        {
            WidthInches = widthInches;
            HeightInches = heightInches;
        }

        public double WidthInches { get; }
        public double HeightInches { get; }
    }
}
