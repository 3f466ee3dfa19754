/*
 * Declares an internal enum that defines no named members at all.
 */
namespace PELVEBEX
{
  internal enum Fixture
  {
  }
}
