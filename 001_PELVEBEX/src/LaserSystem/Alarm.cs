/*
 * Declares the internal Alarm enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum Alarm
  {
  }
}
