/*
 * Declares LaserDiodeMode as an internal enumeration that names no values.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum LaserDiodeMode
  {
  }
}
