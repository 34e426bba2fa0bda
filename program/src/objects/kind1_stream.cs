namespace objects
{
public partial class kind1
{
  /// <summary>
  /// kind1 adds no fields to root, so its stream read and write move nothing.
  /// </summary>
  public static void m(global::objects.kind1 b, global::ada.streams.root_stream_type s) {
  }
  public static void n(global::objects.kind1 b, global::ada.streams.root_stream_type s) {
  }
  /// <summary>
  /// Equality compares the root parts, the only ones there are.
  /// </summary>
  public static bool q(global::objects.kind1 b, global::objects.root y) {
    return global::objects.root.w(b, y);
  }
}
}
