/*
 * Declares the Process enumeration; it lists no named values.
 */
namespace PELVEBEX
{
  internal enum Process
  {
  }
}
