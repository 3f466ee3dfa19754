namespace PELVEBEX.Materials {
  internal static class MaterialsConstants {
    public static ApiVersion API_VERSION;
    /// <summary>
    /// Built once by the static constructor: major 99, minor 0.
    /// </summary>
    static MaterialsConstants() {
      API_VERSION = new ApiVersion();
      API_VERSION.Minor = 0;
      API_VERSION.Major = 99;
    }
  }
}
