/*
 * Declares an internal enum whose body lists no named values.
 */
namespace PELVEBEX
{
  internal enum FocusBehavior
  {
  }
}
