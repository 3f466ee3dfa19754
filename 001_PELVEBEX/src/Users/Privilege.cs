/*
 * Declares Privilege, an enumeration in the Users namespace with no named values.
 */
namespace PELVEBEX.Users
{
  internal enum Privilege
  {
  }
}
