/*
 * Declares the Model enumeration, which names no values here.
 */
namespace PELVEBEX
{
  internal enum Model
  {
  }
}
