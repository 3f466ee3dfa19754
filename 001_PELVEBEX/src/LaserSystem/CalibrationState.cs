/*
 * Declares the internal CalibrationState enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum CalibrationState
  {
  }
}
