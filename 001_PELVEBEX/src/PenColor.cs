/*
 * Declares PenColor as an enumeration with no named values.
 */
namespace PELVEBEX
{
  internal enum PenColor
  {
  }
}
