/*
 * Declares ColorUsage, an enum that has no named members.
 */
namespace PELVEBEX
{
  internal enum ColorUsage
  {
  }
}
