/*
 * Declares the internal CalibrationPosition enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum CalibrationPosition
  {
  }
}
