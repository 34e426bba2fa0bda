/*
 * Mirrors kind1 for the second root subtype: method prints kind2, and _size reports 0 through c.
 * The stream, copy, equality and assignment overrides each forward to a one-letter static helper
 * with this. _input starts from a kind2 passed through _init_proc__3, lets d fill it from the
 * stream, and returns a deep copy instead of the filled object itself.
 */
namespace objects
{
[System.Serializable]
public partial class kind2 : global::objects.root
{
  public kind2() {
  }
  /// <summary>
  /// A null source gives null. A null target is replaced by a new kind2 before root._deep_copy,
  /// which returns that target as it is.
  /// </summary>
  new public static global::objects.kind2 _deep_copy(global::objects.kind2 _target, global::objects.kind2 _source) {
    global::objects.kind2 _result;
    if (_source == null) {
      return null;
    }
    _result = _target;
    if (_result == null) {
		_result = new kind2();
	}
    global::objects.root._deep_copy(_result, _source);
    return _result;
  }
  public override global::objects.root _deep_clone() {
    return _deep_copy(null, this);
  }
   static kind2() {
  }
  public static void a(global::objects.kind2 b) {
    byte[] name = new byte [5];
    mgnat.adalib.GNAT_libc.getBytes("kind2",0,5,name,0);
    ada.text_io_pkg.put_line__2(name,1,5);
  }
  public override void method() {
    a(this);
  }
  public static long c(global::objects.kind2 b) {
    return 0L;
  }
  public override long _size() {
    return c(this);
  }
  public override void _read(global::ada.streams.root_stream_type s) {
    d(this, s);
  }
  public override void _write(global::ada.streams.root_stream_type s) {
    e(this, s);
  }
  public static global::objects.root f(global::objects.kind2 b, global::ada.streams.root_stream_type s) {
    objects.kind2 item;
    item=new objects.kind2();
    global::objects_pkg._init_proc__3(item,true);
    objects.kind2.d(item,s);
    return _deep_copy(null,item);
  }
  public override global::objects.root _input(global::ada.streams.root_stream_type s) {
    return f(this,s);
  }
  public static void g(global::objects.kind2 b, global::ada.streams.root_stream_type s) {
    objects.kind2.e(b,s);
  }
  public override void _output(global::ada.streams.root_stream_type s) {
    g(this,s);
  }
  public override bool Oeq(global::objects.root y) {
    return h(this,y);
  }
  /// <summary>
  /// Reference-equal operands skip the copy. If y is not a kind2, for example a kind1, the cast
  /// throws; the error goes to update_exception, and a program_error marked objects.ads:9 is raised
  /// in its place.
  /// </summary>
  public static void i(global::objects.kind2 b, global::objects.root y) {
    try {
      if ((object) b != (object) ((objects.kind2) y)) {
        objects.kind2._deep_copy(b,((objects.kind2) y));
      }
    } catch (global::System.SystemException error) {
      global::system.soft_links_pkg.update_exception.Invoke(error);
      global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new global::mgnat.adalib.program_error("objects.ads:9"));
    }
  }
  public override void _assign(global::objects.root y) {
    i(this,y);
  }
}
}
