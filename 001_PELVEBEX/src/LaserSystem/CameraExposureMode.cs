/*
 * Declares the internal CameraExposureMode enum, which has no named members here.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum CameraExposureMode
  {
  }
}
