/*
 * Defines tree nodes for an exclusive-or condition and for an output statement that prints an
 * expression. Each node can evaluate itself, emit code through a generate_interface.typ generator,
 * run a first compile pass, stream itself, compare and copy. Most overrides forward to a static
 * helper that takes the node as its first argument, and subclass helpers call the parent's helper
 * for the parent's fields before handling their own. Stream reading and writing handle fields in
 * the same order, parent part first, so the two must stay in step. expr_output evaluates its
 * expression and writes it to the console in a form chosen by the value's kind, and its get_string
 * accepts only an expression that reduces to a single plain identifier.
 */
using System;

namespace parse_tree {
[Serializable]
public class xor_boolean : boolean_expression {
  /// <summary>
  /// Right operand; left is inherited from boolean_expression and is read by the same helpers.
  /// </summary>
  public boolean_expression right;
  public xor_boolean() {  // Default
  }
  /** Default assignment for parse_tree.xor_boolean **/ 
  public static xor_boolean _deep_copy(xor_boolean _target, xor_boolean _source) {
    // Copies field values from _source into _target, or into a fresh node when _target is null,
    // and returns it; a null source yields null. Child references are assigned, not cloned, so the
    // copy shares its left and right subtrees with the source.
    if (_source == null) return null;
    var _result = _target;
    if (_target == null) _result = new xor_boolean();
    _result.left = _source.left;
    // The parent's copy fills the inherited fields before right is set.
    boolean_expression._deep_copy(_result, _source);
    _result.right = _source.right;
    return _result;
  } // _deep_copy xor_boolean

  public override parseable _deep_clone() {
    // Passing null as the target makes _deep_copy allocate, so the clone is a node distinct from
    // this one.
    return _deep_copy(null, this);
  } // _deep_clone
  // end _deep_copy
  public static boolean_expression sp(xor_boolean b) {
    throw new mgnat.adalib.constraint_error("parse_tree.adb:3582");
  } // sp
  public override boolean_expression remove_negation() {
    return sp(this);
  } // remove_negation
  /// <summary>
  /// An xor node never reports itself as negated at the top level.
  /// </summary>
  public static bool sq(xor_boolean b) {
    return false;
  } // sq
  public override bool top_level_negated() {
    return sq(this);
  } // top_level_negated
  public static bool sr(xor_boolean b) {
    // Both operands are checked for null before either is evaluated, and C# ^ on bool evaluates
    // both sides, so each child's execute always runs, left first; for example true ^ true gives
    // false and true ^ false gives true.
    if (b.left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1374");
    if (b.right == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1374");
    return b.left.execute() ^ b.right.execute();
  } // sr

  public override bool execute() {
    return sr(this);
  } // execute
// emit_code
  public static void ss(xor_boolean b, generate_interface.typ gen, int genF) {
    // Emits left, then right, then the xor instruction, so the generator receives both operands
    // before the operator. The checks on gen and genF come only before Emit_Xor, after both
    // children have emitted; a genF above zero raises program_error.
    if (b.left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3008");
    b.left.emit_code(gen, genF);
    if (b.right == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3009");
    b.right.emit_code(gen, genF);
    if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3010");
    if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb:3010");
    gen.Emit_Xor();
  } // ss
  public override void emit_code(generate_interface.typ gen, int genF) => ss(this, gen, genF);
// compile_pass1
  public static void st(xor_boolean b, generate_interface.typ gen, int genF) {
    // Recurses into both children with the same generator and flag; unlike emit_code, this helper
    // checks neither gen nor genF itself.
    if (b.left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3495");
    b.left.compile_pass1(gen, genF);
    if (b.right == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3496");
    b.right.compile_pass1(gen, genF);
  } // st
  public override void compile_pass1(generate_interface.typ gen, int genF) => st(this, gen, genF);
  /// <summary>
  /// Size and alignment are fixed values, 0 and 4, that do not depend on the node's contents.
  /// </summary>
  public static long su(xor_boolean b) {
    return 0;
  } // su
  public override long _size() {
    return su(this);
  } // _size
  public static int sv(xor_boolean b) {
    return 4;
  } // sv
  public override int _alignment() {
    return sv(this);
  } // _alignment
  public static void sw(xor_boolean b, ada.streams.root_stream_type s) {
    // Reads the parent part through ao and then right through i_as; sx writes the parent part
    // through ap and then right, and the two orders must match.
    boolean_expression.ao(b, s);
    b.right = ((boolean_expression)system.stream_attributes_pkg.i_as(s));
  } // sw
  public override void parseableSR(ada.streams.root_stream_type s) => sw(this, s);
  public static void sx(xor_boolean b, ada.streams.root_stream_type s) {
    boolean_expression.ap(b, s);
    system.stream_attributes_pkg.w_as(s, b.right);
  } // sx
  public override void parseableSW(ada.streams.root_stream_type s) => sx(this, s);
  public static parseable sy(xor_boolean b, ada.streams.root_stream_type s) {
    // The receiver b is ignored: a fresh node is initialised by xor_booleanIP and filled from the
    // stream. A deep copy of that node is returned, so the caller gets a different object from the
    // one that was read into.
    var _result = new xor_boolean();
    parse_tree_pkg.xor_booleanIP(_result, true);
    sw(_result, s);
    return _deep_copy(null, _result);
  } // sy
  public override parseable parseableSI(ada.streams.root_stream_type s) {
    return sy(this, s);
  } // parseableSI
  public static void sz(xor_boolean b, ada.streams.root_stream_type s) {
    // Stream output writes the same layout as parseableSW.
    sx(b, s);
  } // sz
  public override void parseableSO(ada.streams.root_stream_type s) => sz(this, s);
  public static bool ta(xor_boolean b, parseable y) {
    // The casts raise InvalidCastException when y is not an xor_boolean. right is compared with ==
    // rather than through a recursive Oeq call.
    return boolean_expression.at(b, (xor_boolean)y) && b.right == ((xor_boolean)y).right;
  } // ta
  public override bool Oeq(parseable y) {
    return ta(this, y);
  } // Oeq
  public static void tb(xor_boolean b, parseable y) {
    // Copies y into this node in place unless both are the same object. Any exception is recorded
    // through update_exception and replaced by a program_error.
    try {
      if (b != (xor_boolean)y) _deep_copy(b, (xor_boolean)y);
    } catch (Exception e) {
      Exception x = e;
      system.soft_links_pkg.update_exception.Invoke(x);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:350"));
    } // outer catch block
  } // tb
  public override void _assign(parseable y) => tb(this, y);
  // end _assign
} // xor_boolean
// end parse_tree.xor_boolean

[Serializable]
public abstract class output : parseable {
  /// <summary>
  /// Chooses whether the output ends with a line break; every output subclass streams it through te
  /// and tf.
  /// </summary>
  public bool new_line;
  public output() {  // Default
  }
  //      Default assignment for parse_tree.output
  public static output _deep_copy(output _target, output _source) {
    // Unlike the subclass copies, this one handles no null: it fills the given target's parseable
    // part and new_line, then returns that target.
    var _result = _target;
    parseable._deep_copy(_result, _source);
    _result.new_line = _source.new_line;
    return _result;
  } // _deep_copy output

  public override parseable _deep_clone() {
    return _deep_copy(null, this);
  } // _deep_clone
  // end _deep_copy
  public abstract void execute();
  public static long tc(output b) {
    return 0;
  } // tc
  public override long _size() {
    return tc(this);
  } // _size
  public static int td(output b) {
    return 4;
  } // td
  public override int _alignment() {
    return td(this);
  } // _alignment
  public static void te(output b, ada.streams.root_stream_type s) {
    // Parent fields come first through fe, then new_line as a boolean; tf writes them in the same
    // order through ff and w_b.
    parseable.fe(b, s);
    b.new_line = system.stream_attributes_pkg.i_b(s);
  } // te
  public override void parseableSR(ada.streams.root_stream_type s) => te(this, s);
  public static void tf(output b, ada.streams.root_stream_type s) {
    parseable.ff(b, s);
    system.stream_attributes_pkg.w_b(s, b.new_line);
  } // tf
  public override void parseableSW(ada.streams.root_stream_type s) => tf(this, s);
  /// <summary>
  /// Stream input and output stay abstract, so each concrete subclass builds and writes its own
  /// kind.
  /// </summary>
  public abstract override parseable parseableSI(ada.streams.root_stream_type s);
  public abstract override void parseableSO(ada.streams.root_stream_type s);
  public static bool tg(output b, parseable y) {
    // Casts y to output, then compares the parseable part and new_line.
    return parseable.fg(b, (output)y) && b.new_line == ((output)y).new_line;
  } // tg
  public override bool Oeq(parseable y) {
    return tg(this, y);
  } // Oeq
  public static void th(output b, parseable y) {
    try {
      // Follows the same in-place assignment rule as xor_boolean, with its own program_error
      // location text.
      if (b != (output)y) _deep_copy(b, (output)y);
    } catch (Exception e) {
      Exception x = e;
      system.soft_links_pkg.update_exception.Invoke(x);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:393"));
    } // outer catch block
  } // th
  public override void _assign(parseable y) => th(this, y);
  // end _assign
} // output
// end parse_tree.output

/// <summary>Class declarations for type expr_output</summary>
[Serializable]
public class expr_output : output {
  /// <summary>expression for the class expr_output</summary>
  public expression expr;
  /// <summary>Copy and so on for the class expr_output</summary>
  public expr_output() {  // Default
  }
  /** Default assignment for parse_tree.expr_output **/ 
  public static expr_output _deep_copy(expr_output _target, expr_output _source) {
    if (_source == null) return null;
    var _result = _target;
    if (_target == null) _result = new expr_output();
    _result.new_line = _source.new_line;
    output._deep_copy(_result, _source);
    // The copy shares its expression subtree with the source.
    _result.expr = _source.expr;
    return _result;
  } // _deep_copy expr_output

  public override parseable _deep_clone() {
    return _deep_copy(null, this);
  } // _deep_clone
  // end _deep_copy
// execute
  public static void ti(expr_output b) {
    // frame is the record handed to the cleanup calls on every exit path.
    var frame = new __AR_parse_tree.execute_class27();
    try {
      var val = new numbers.value();
      // valueIP initialises val before the expression's result is copied into it.
      numbers_pkg.valueIP(val);
      string text = null;
      long whole = 0;
      if (b.expr == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1526");
      // The expression is evaluated once. The branches below pick a printed form by the value's
      // kind, tested in this order: integer, character, string, and floating point as the
      // fallback.
      numbers.value._deep_copy(val, b.expr.execute());
      if (numbers_pkg.is_long_long_integer(val)) {
        whole = numbers_pkg.long_long_integer_of(val);
        // A negative number keeps its whole image, so the minus sign is printed.
        if (whole < 0) {
          text = mgnat.adalib.GNAT_libc.to_string_with_null(system.img_lli_pkg.image_long_long_integer(whole));
        } else { //slice it:
          // For a non-negative value the first byte of the image is dropped. For whole = 42 with a
          // 3-byte image, first = 1 and last = 3, so _len = 3 - (1 + 1) + 1 = 2, and Array.Copy
          // starts at offset 1 and copies the last two bytes.
          try {
            var _image = new mgnat.adalib.standard.access_string();
            byte[] _chars = system.img_lli_pkg.image_long_long_integer(whole);
            _image.first = 1;
            _image.last = _chars.Length;
            _image.all = _chars;
            int _first = _image.first;
            int _last = _image.last;
            // first is set to 1 just above, so this check does not fire here.
            if (_last >= _first && _first < 1) throw new mgnat.adalib.constraint_error("parse_tree.adb:1533");
            var _len = _last - (_first + 1) + 1;
            // An empty image, where last = 0 gives _len = -1, is clamped to an empty copy.
            if (_len < 0) _len = 0;
            var _digits = new byte[_len];
            Array.Copy(_image.all, _first + 1 - _image.first, _digits, 0, _digits.Length);
            text = mgnat.adalib.GNAT_libc.to_string_with_null(_digits);
          } catch (Exception e3) {
            // On failure the occurrence is saved, the inner cleanup runs, and the exception is
            // re-raised. The outer handler then catches it and also runs execute__clean.
            Exception x3 = e3;
            system.soft_links_pkg.update_exception.Invoke(x3);
            object _is = null;
            var _ir1 = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(_ir1, system.soft_links_pkg.get_current_excep.Invoke().all);
            _is = _ir1.all;
            parse_tree_pkg.execute_B_16__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(_is);
          }
          parse_tree_pkg.execute_B_16__clean(frame);
        } // if
        // new_line picks consoleWriteln over consoleWrite; each branch below makes the same
        // choice.
        if (b.new_line) raptor.Runtime.consoleWriteln(text);
        else raptor.Runtime.consoleWrite(text);
      } else if (numbers_pkg.is_character(val)) {
        // A character value is printed as a one-character string.
        if (b.new_line) raptor.Runtime.consoleWriteln(new string(numbers_pkg.character_of(val), 1));
        else raptor.Runtime.consoleWrite(new string(numbers_pkg.character_of(val), 1));
      } else if (numbers_pkg.is_string(val)) {
        if (b.new_line) raptor.Runtime.consoleWriteln(numbers_pkg.string_of(val));
        else raptor.Runtime.consoleWrite(numbers_pkg.string_of(val));
      } else {
        // Any value that is not an integer, character or string is printed as the image of its
        // long float.
        text = mgnat.adalib.GNAT_libc.to_string_with_null(numbers_pkg.long_float_image(numbers_pkg.long_float_of(val)));
        if (b.new_line) raptor.Runtime.consoleWriteln(text);
        else raptor.Runtime.consoleWrite(text);
      } // if
      // This is the cleanup on normal exit; the catch below runs it on the failure path before
      // re-raising.
      execute__clean(frame);
    } catch (Exception e35) {
      Exception x35 = e35;
      system.soft_links_pkg.update_exception.Invoke(x35);
      object _in = null;
      var _ir35 = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(_ir35, system.soft_links_pkg.get_current_excep.Invoke().all);
      _in = _ir35.all;
      execute__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(_in);
    }
  } // ti
  public override void execute() => ti(this);
// emit_code
  public static void tj(expr_output b, generate_interface.typ gen, int genF) {
    // Output_Start and Output_Past_Expr bracket the expression's own code. Both receive new_line
    // and false, and each call requires a non-null gen and a genF that is not above zero.
    if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3061");
    if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb:3061");
    gen.Output_Start(b.new_line, false);
    if (b.expr == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3062");
    b.expr.emit_code(gen, genF);
    if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3063");
    if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb:3063");
    gen.Output_Past_Expr(b.new_line, false);
  } // tj
  public override void emit_code(generate_interface.typ gen, int genF) => tj(this, gen, genF);
// compile_pass1
  public static void tk(expr_output b, generate_interface.typ gen, int genF) {
    // Only the expression needs a first pass; the output node adds nothing of its own.
    if (b.expr == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:3541");
    b.expr.compile_pass1(gen, genF);
  } // tk
  public override void compile_pass1(generate_interface.typ gen, int genF) => tk(this, gen, genF);
  public static string tl(expr_output b) {
    // Walks the left spine expr -> add -> mult -> expon. It succeeds only when that spine ends in
    // a plain identifier, whose text it returns upper-cased; any other shape raises.
    var frame = new __AR_parse_tree.get_string_class26();
    expression expr_node = null;
    value_parseable add_node = null;
    value_parseable mult_node = null;
    value_parseable expon_node = null;
    lexer.token id_token = null;
    try {
      expr_node = b.expr;
      if (expr_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1478");
      if (expr_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1479");
      // An expression with a binary + or - at the top cannot be a lone name.
      if (expr_node is add_expression || expr_node is minus_expression) throw new mgnat.adalib.constraint_error("parse_tree.adb:1480");
      if (expr_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1482");
      add_node = expr_node.left;
      if (add_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1483");
      if (add_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1484");
      if (add_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1485");
      if (add_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1486");
      // Division, mod, rem and multiply forms of the add layer are rejected; what remains must be
      // a plain add.
      if (add_node is div_add || add_node is mod_add || add_node is rem_add || add_node is mult_add) throw new mgnat.adalib.constraint_error("parse_tree.adb:1487");
      if (add_node != null) {
        if (!(add_node is add)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1489");
      } // if
      if ((add)add_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1489");
      mult_node = ((add)add_node).left;
      if (mult_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1490");
      // Likewise, the mult layer must not carry an exponent.
      if (mult_node is expon_mult) throw new mgnat.adalib.constraint_error("parse_tree.adb:1491");
      if (mult_node != null) {
        if (!(mult_node is mult)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1493");
      } // if
      if ((mult)mult_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1493");
      expon_node = ((mult)mult_node).left;
      if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1494");
      // The leaf must be an id_expon; function-call forms are rejected just below.
      if (!(expon_node is id_expon)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1495");
      if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1497");
      if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1498");
      if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1499");
      if (expon_node is func0_expon || expon_node is func_expon || expon_node is plugin_func_expon) throw new mgnat.adalib.constraint_error("parse_tree.adb:1500");
      if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1503");
      // An array reference raises runtime_error with a message made of the identifier's text
      // followed by a fixed byte suffix. The 2-D and 1-D cases use different suffixes, of 20 and
      // 19 bytes.
      if (expon_node is array_2d_ref_expon) {
        if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1504");
        if (!(expon_node is array_2d_ref_expon)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1504");
        id_token = ((array_2d_ref_expon)expon_node).id;
        // token_text returns the token's text, and the token's start and finish give the bounds
        // passed to str_concat.
        var name = parse_tree_pkg.token_text(id_token, 0, "parse_tree.adb:1506");
        int name_first = id_token.start;
        int name_last = id_token.finish;
        var _msg = system.string_ops_pkg.str_concat(name, name_first, name_last, new byte[]{32, 115, 104, 111, 117, 108, 100, 32, 110, 111, 116, 32, 104, 97, 118, 101, 32, 91, 44, 93}, 1, 20);
        ada.exceptions_pkg.raise_exception_always(typeof(runtime_error), _msg, 1, _msg.Length);
      } else {
        if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1507");
        if (expon_node is array_ref_expon) {
          if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1508");
          if (!(expon_node is array_ref_expon)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1508");
          id_token = ((array_ref_expon)expon_node).id;
          var name = parse_tree_pkg.token_text(id_token, 0, "parse_tree.adb:1510");
          int name_first = id_token.start;
          int name_last = id_token.finish;
          var _msg = system.string_ops_pkg.str_concat(name, name_first, name_last, new byte[]{32, 115, 104, 111, 117, 108, 100, 32, 110, 111, 116, 32, 104, 97, 118, 101, 32, 91, 93}, 1, 19);
          ada.exceptions_pkg.raise_exception_always(typeof(runtime_error), _msg, 1, _msg.Length);
        } else {
          if (expon_node == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:1512");
          if (!(expon_node is id_expon)) throw new mgnat.adalib.constraint_error("parse_tree.adb:1512");
          // Only a plain identifier reaches this point.
          id_token = ((id_expon)expon_node).id;
          try {
            var name = parse_tree_pkg.token_text(id_token, 0, "parse_tree.adb:1513");
            int name_first = id_token.start;
            int name_last = id_token.finish;
            // Upper-casing makes two spellings that differ only in case give the same string.
            string _ir34 = mgnat.adalib.GNAT_libc.to_string_with_null(ada.characters.handling_pkg.to_upper__2(name, name_first, name_last));
            // The frame is cleaned before returning; the catch below cleans it on failure and then
            // re-raises.
            parse_tree_pkg.get_string_B890b__clean(frame);
            return _ir34;
          } catch (Exception e8) {
            Exception x8 = e8;
            system.soft_links_pkg.update_exception.Invoke(x8);
            object _ie8 = null;
            var _ir8 = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(_ir8, system.soft_links_pkg.get_current_excep.Invoke().all);
            _ie8 = _ir8.all;
            parse_tree_pkg.get_string_B890b__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(_ie8);
          }
          parse_tree_pkg.get_string_B890b__clean(frame);
        } // if
      } // if
    }
    catch (Exception e7) {
      // Any failure during the walk passes through here, including the runtime_error raised for
      // array names; get_string__clean runs and the exception is re-raised.
      Exception x7 = e7;
      system.soft_links_pkg.update_exception.Invoke(x7);
      object _ie7 = null;
      var _ir7 = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(_ir7, system.soft_links_pkg.get_current_excep.Invoke().all);
      _ie7 = _ir7.all;
      get_string__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(_ie7);
    }
    get_string__clean(frame);
    // Reached only when the walk neither returned nor raised.
    throw new mgnat.adalib.program_error();
  } // tl
  public virtual string get_string() {
    return tl(this);
  } // get_string
  public static long tm(expr_output b) {
    return 0;
  } // tm
  public override long _size() {
    return tm(this);
  } // _size
  public static int tn(expr_output b) {
    return 4;
  } // tn
  public override int _alignment() {
    return tn(this);
  } // _alignment
  public static void tp(expr_output b, ada.streams.root_stream_type s) {
    // Reads output's part, then expr; tq writes them in the same order.
    output.te(b, s);
    b.expr = ((expression)system.stream_attributes_pkg.i_as(s));
  } // tp
  public override void parseableSR(ada.streams.root_stream_type s) => tp(this, s);
  public static void tq(expr_output b, ada.streams.root_stream_type s) {
    output.tf(b, s);
    system.stream_attributes_pkg.w_as(s, b.expr);
  } // tq
  public override void parseableSW(ada.streams.root_stream_type s) => tq(this, s);
  public static parseable tr(expr_output b, ada.streams.root_stream_type s) {
    // As in xor_boolean, a fresh node initialised by expr_outputIP is read from the stream, and a
    // deep copy of it is returned.
    var _result = new expr_output();
    parse_tree_pkg.expr_outputIP(_result, true);
    tp(_result, s);
    return _deep_copy(null, _result);
  } // tr
  public override parseable parseableSI(ada.streams.root_stream_type s) {
    return tr(this, s);
  } // parseableSI
  public static void ts(expr_output b, ada.streams.root_stream_type s) {
    tq(b, s);
  } // ts
  public override void parseableSO(ada.streams.root_stream_type s) => ts(this, s);
  public static bool tt(expr_output b, parseable y) {
    // Compares the parseable part and new_line through output.tg, then compares expr with ==.
    return output.tg(b, (expr_output)y) && b.expr == ((expr_output)y).expr;
  } // tt
  public override bool Oeq(parseable y) {
    return tt(this, y);
  } // Oeq
  public static void tu(expr_output b, parseable y) {
    try {
      // Copies y into this node in place unless both are the same object; any exception becomes a
      // program_error.
      if (b != (expr_output)y) _deep_copy(b, (expr_output)y);
    } catch (Exception e) {
      Exception x = e;
      system.soft_links_pkg.update_exception.Invoke(x);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:399"));
    } // outer catch block
  } // tu
  public override void _assign(parseable y) => tu(this, y);
  // end _assign
  public static void get_string__clean(__AR_parse_tree.get_string_class26 __AR_SL) {
  }
  public static void execute__clean(__AR_parse_tree.execute_class27 __AR_SL) {
  }
} // expr_output
} // parse_tree
