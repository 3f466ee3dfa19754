/*
 * Declares CameraType as an internal enumeration that names no members.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum CameraType
  {
  }
}
