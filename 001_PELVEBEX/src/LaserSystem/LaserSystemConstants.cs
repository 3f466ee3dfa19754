/*
 * Holds the API version as a shared static value, set once in the static constructor to major 100,
 * minor 0.
 */
namespace PELVEBEX.LaserSystem
{
  internal static class LaserSystemConstants
  {
    public static ApiVersion API_VERSION;

    static LaserSystemConstants()
    {
      LaserSystemConstants.API_VERSION = new ApiVersion();
      LaserSystemConstants.API_VERSION.Minor = 0;
      LaserSystemConstants.API_VERSION.Major = 100;
    }
  }
}
