/*
 * Declares an internal enum type that defines no named values.
 */
namespace PELVEBEX
{
  internal enum LaserType
  {
  }
}
