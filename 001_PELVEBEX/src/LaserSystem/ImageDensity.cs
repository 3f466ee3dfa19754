/*
 * Declares ImageDensity as an internal enumeration with no named members.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum ImageDensity
  {
  }
}
