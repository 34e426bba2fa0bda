/// <summary>
/// Serializable sealed class holding one static flag and only empty methods and constructors.
/// </summary>
[System.Serializable]
public sealed class raptor_pkg {
  public static bool _elabs_bool;
  static raptor_pkg() {
  }
  public static void _elabs() {}
  public raptor_pkg() {}
}
