/*
 * Defines TargetMarket as an enumeration that lists no members.
 */
namespace PELVEBEX
{
  internal enum TargetMarket
  {
  }
}
