/*
 * Declares the abstract base that kind1 and kind2 derive from. method, _input and _output must be
 * supplied by each subclass. Every virtual member forwards to a static helper whose default does
 * nothing or returns a constant: size 0, equality true, and _deep_copy returns its target.
 */
namespace objects
{
[System.Serializable]
public abstract class root
{
  public abstract void method();
  public abstract root _input(ada.streams.root_stream_type s);
  public abstract void _output(ada.streams.root_stream_type s);
  public root() {
  }
  public static root _deep_copy(root _target, root _source) {
    root _result = _target ;
    return _result;
  }
  public virtual root _deep_clone() {
    return _deep_copy(null, this);
  }
   static root() {
  }
  public static long t(root b) {
    return 0L;
  }
  public virtual long _size() {
    return t(this);
  }
  public static void u(root b, ada.streams.root_stream_type s) {
  }
  public virtual void _read(ada.streams.root_stream_type s) {
    u(this,s);
  }
  public static void v(root b, ada.streams.root_stream_type s) {
  }
  public virtual void _write(ada.streams.root_stream_type s) {
    v(this,s);
  }
  public static bool w(root b, root y) {
    return true;
  }
  public virtual bool Oeq(root y) {
    return w(this,y);
  }
  /// <summary>
  /// When both sides are the same object, the call is skipped. Any SystemException from the copy is
  /// handed to update_exception and turned into a program_error marked objects.ads:2.
  /// </summary>
  public static void x(root b, root y) {
    try {
      if ((object) b != (object) y) {
        root._deep_copy(b,y);
      }
    } catch (System.SystemException error) {
      system.soft_links_pkg.update_exception.Invoke(error);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("objects.ads:2"));
    }
  }
  public virtual void _assign(root y) {
    x(this,y);
  }
  public static void z(root s, mgnat.adalib.Acc l, byte b) {
  }
  public virtual void _deep_adjust(mgnat.adalib.Acc l, byte b) {
    z(this,l,b);
  }
  public static void aa(root l, bool b) {
  }
  public virtual void _deep_finalize(bool b) {
    aa(this,b);
  }
}
}
