/*
 * Declares JobWarningId as an internal enumeration with no named members.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum JobWarningId
  {
  }
}
