/*
 * Defines kind1, a root subtype whose method prints the text kind1 as one line through Ada text
 * I/O. Each override forwards to a static helper that takes this. Stream input builds and
 * initializes a fresh kind1, fills it through m, and returns a deep copy of it. Assignment copies
 * unless both sides are the same object.
 */
namespace objects
{
[System.Serializable]
public partial class kind1 : global::objects.root
{
  public kind1() {
  }
  /// <summary>
  /// Returns null when _source is null and creates a kind1 when _target is null. The base
  /// root._deep_copy it calls hands back that target unchanged.
  /// </summary>
  new public static global::objects.kind1 _deep_copy(global::objects.kind1 _target, global::objects.kind1 _source) {
    global::objects.kind1 _result;
    if (_source == null) {
      return null;
    }
    _result = _target;
    if (_result == null) {
		_result = new kind1();
	}
    global::objects.root._deep_copy(_result, _source);
    return _result;
  }
  public override global::objects.root _deep_clone() {
    return _deep_copy(null, this);
  }
   static kind1() {
  }
  public static void j(global::objects.kind1 b) {
    byte[] name = new byte [5];
    mgnat.adalib.GNAT_libc.getBytes("kind1",0,5,name,0);
    ada.text_io_pkg.put_line__2(name,1,5);
  }
  public override void method() {
    j(this);
  }
  public static long k(global::objects.kind1 b) {
    return 0L;
  }
  public override long _size() {
    return k(this);
  }
  public override void _read(global::ada.streams.root_stream_type s) {
    m(this, s);
  }
  public override void _write(global::ada.streams.root_stream_type s) {
    n(this, s);
  }
  public static global::objects.root o(global::objects.kind1 b, global::ada.streams.root_stream_type s) {
    objects.kind1 item;
    item=new objects.kind1();
    global::objects_pkg._init_proc__2(item,true);
    objects.kind1.m(item,s);
    return _deep_copy(null,item);
  }
  public override global::objects.root _input(global::ada.streams.root_stream_type s) {
    return o(this,s);
  }
  public static void p(global::objects.kind1 b, global::ada.streams.root_stream_type s) {
    objects.kind1.n(b,s);
  }
  public override void _output(global::ada.streams.root_stream_type s) {
    p(this,s);
  }
  public override bool Oeq(global::objects.root y) {
    return q(this,y);
  }
  /// <summary>
  /// Casting y to kind1 throws when y is another root type, such as a kind2. That SystemException
  /// is passed to update_exception and replaced by a program_error tagged objects.ads:6.
  /// </summary>
  public static void r(global::objects.kind1 b, global::objects.root y) {
    try {
      if ((object) b != (object) ((objects.kind1) y)) {
        objects.kind1._deep_copy(b,((objects.kind1) y));
      }
    } catch (global::System.SystemException error) {
      global::system.soft_links_pkg.update_exception.Invoke(error);
      global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new global::mgnat.adalib.program_error("objects.ads:6"));
    }
  }
  public override void _assign(global::objects.root y) {
    r(this,y);
  }
}
}
