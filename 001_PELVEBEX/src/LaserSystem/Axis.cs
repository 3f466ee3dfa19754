/*
 * Declares the internal Axis enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum Axis
  {
  }
}
