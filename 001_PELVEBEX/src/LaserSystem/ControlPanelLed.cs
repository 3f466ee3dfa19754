/*
 * Declares ControlPanelLed as an internal enumeration that defines no named members.
 */
namespace PELVEBEX.LaserSystem
{
  internal enum ControlPanelLed
  {
  }
}
