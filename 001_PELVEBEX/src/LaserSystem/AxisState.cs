/*
 * Declares the internal AxisState enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum AxisState
  {
  }
}
