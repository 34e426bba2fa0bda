namespace objects
{
public partial class kind2
{
  /// <summary>
  /// kind2 adds no fields to root, so its stream read and write move nothing.
  /// </summary>
  public static void d(global::objects.kind2 b, global::ada.streams.root_stream_type s) {
  }
  public static void e(global::objects.kind2 b, global::ada.streams.root_stream_type s) {
  }
  /// <summary>
  /// Equality compares the root parts, the only ones there are.
  /// </summary>
  public static bool h(global::objects.kind2 b, global::objects.root y) {
    return global::objects.root.w(b, y);
  }
}
}
