/*
 * Declares an internal enum type that defines no named values.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum MotionClippingBehavior
  {
  }
}
