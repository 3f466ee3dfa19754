/*
 * Declares CarriageSensor as an internal enumeration with no named values.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum CarriageSensor
  {
  }
}
