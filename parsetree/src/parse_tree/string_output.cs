/*
 * Represents an output statement whose value is a quoted string literal held in the str token,
 * with new_line choosing a line write over a plain one. execute writes the literal to the console,
 * emit_code emits it as a string constant, and get_string returns it. All three strip the first
 * and last characters using the same token bounds. compile_pass1 does no work. The other members
 * copy, compare, assign and stream instances, and they delegate the inherited part to output.
 */
using System;
namespace parse_tree { 
[Serializable] public class string_output  : output
{
     /// <summary>
     /// Token of the whole literal, quotes included. Its start and finish fields bound the text
     /// that the dequote calls trim.
     /// </summary>
     public lexer.token str;
public string_output()
{
}

/// <summary>
/// Fills _target or a new string_output, and a null _source returns null. new_line is set before
/// output._deep_copy runs. The str token is shared with the source and not cloned.
/// </summary>
public static string_output _deep_copy(string_output _target,string_output _source)
{
if (_source == null) return null;
string_output _result = _target;
if (_result == null) _result = new string_output();
_result.new_line = _source.new_line;
output._deep_copy(_result,_source);
_result.str = _source.str;
return _result;
}
public override parseable _deep_clone() { return _deep_copy(null,this); }


#region execute 
//  Writes the literal, without its quotes, to the console.
public static void execute( string_output b ) {
     {
          __AR_parse_tree.execute_class28 __AR_SL = new __AR_parse_tree.execute_class28();
          try {
               {
                    lexer.token text = b.str;
                    // The bounds text.start + 1 to text.finish - 1 drop the first and last
                    // characters. For example, a token spanning 10 to 16 for a seven-character
                    // literal yields the five characters at 11 to 15.
                    string name = mgnat.adalib.GNAT_libc.to_string_with_null(
                         parse_tree_pkg.dequote(parse_tree_pkg.token_text(text, 1, "parse_tree.adb:1577"), text.start + 1, text.finish - 1));
                    // new_line selects consoleWriteln; otherwise the text is written with no line
                    // end.
                    if (b.new_line)
                         raptor.Runtime.consoleWriteln(name);
                    else
                         raptor.Runtime.consoleWrite(name);
               }
               execute__clean(__AR_SL);
          } catch(Exception ex0) {
               // The occurrence is saved, execute__clean runs, and the saved exception is then
               // re-raised, so callers see the original error.
               Exception error = ex0;
               system.soft_links_pkg.update_exception( error );
               {
                    mgnat.adalib.Acc save_occurrence = (new mgnat.adalib.Acc());
                    ada.exceptions_pkg.save_occurrence(save_occurrence,
                         (object)system.soft_links_pkg.get_current_excep().all);
                    object saved = save_occurrence.all;
                    execute__clean(__AR_SL);
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved);
               }
          }
     };
}
public override void execute() { execute(this); }
#endregion 
#region emit_code 
/// <summary>
/// A null gen raises constraint_error, and a genF above zero raises program_error, both before any
/// generator call. The string constant load sits between Output_Start and Output_Past_Expr, and
/// both of those calls receive new_line and true.
/// </summary>
public static void emit_code( string_output b, generate_interface.typ gen, int genF) {
     {
          __AR_parse_tree.emit_code_class48 __AR_SL = new __AR_parse_tree.emit_code_class48();
          try {
               {
                    lexer.token text = b.str;
                    if (gen == null)
                         throw new mgnat.adalib.constraint_error("parse_tree.adb:3069");
                    if (genF > 0)
                         throw new mgnat.adalib.program_error("parse_tree.adb:3069");
                    gen.Output_Start( b.new_line, true );
                    // The same bounds as in execute and get_string, so the emitted constant
                    // matches the text that execute writes.
                    byte[] literal = parse_tree_pkg.token_text(text, 1, "parse_tree.adb:3071");
                    gen.Emit_Load_String_Const(mgnat.adalib.GNAT_libc.to_string_with_null(
                         parse_tree_pkg.dequote(literal, text.start + 1, text.finish - 1)));
                    gen.Output_Past_Expr( b.new_line, true );
               }
               emit_code__clean(__AR_SL);
          } catch(Exception ex1) {
               Exception error = ex1;
               system.soft_links_pkg.update_exception( error );
               {
                    mgnat.adalib.Acc save_occurrence = (new mgnat.adalib.Acc());
                    ada.exceptions_pkg.save_occurrence(save_occurrence,
                         (object)system.soft_links_pkg.get_current_excep().all);
                    object saved = save_occurrence.all;
                    emit_code__clean(__AR_SL);
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved);
               }
          }
     };
}
public override void emit_code( generate_interface.typ gen, int genF) { emit_code(this, gen, genF); }
#endregion 
#region compile_pass1 
/// <summary>
/// Has an empty body, so string_output adds nothing in the pass before code is written.
/// </summary>
public static void compile_pass1( string_output b, generate_interface.typ gen, int genF)
{
}
public override void compile_pass1( generate_interface.typ gen, int genF) { compile_pass1(this, gen, genF); }
#endregion 
#region get_string 
//  The literal's text without its quotes.
public static string get_string( string_output b )
{
     __AR_parse_tree.get_string_class29 __AR_SL = new __AR_parse_tree.get_string_class29();
     // c is set from b.str. A null str makes the text extraction fail inside the try, so cleanup
     // still runs before the exception propagates.
     lexer.token c = null;
     c = b.str;
     try {
          string result = mgnat.adalib.GNAT_libc.to_string_with_null(
               parse_tree_pkg.dequote(parse_tree_pkg.token_text(c, 1, "parse_tree.adb:1589"), c.start + 1, c.finish - 1));
          // Cleanup runs before the value is returned. The catch runs the same parse_tree_pkg
          // cleanup before it re-raises.
          parse_tree_pkg.get_string_B934b__clean(__AR_SL);
          return result;
     } catch(Exception ex2) {
          Exception error = ex2;
          system.soft_links_pkg.update_exception( error );
          mgnat.adalib.Acc save_occurrence = (new mgnat.adalib.Acc());
          ada.exceptions_pkg.save_occurrence(save_occurrence,
               (object)system.soft_links_pkg.get_current_excep().all);
          object saved = save_occurrence.all;
          parse_tree_pkg.get_string_B934b__clean(__AR_SL);
          mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved);
          throw new mgnat.adalib.program_error();
     }
}
public virtual string get_string() { return get_string(this); }
#endregion 
#region size 
public static long discriminator_of( string_output b)
{
     return 0L;
}
/// <summary>
/// _size reports 0 for every string_output.
/// </summary>
public override long _size() { return discriminator_of(this); }
#endregion 
#region alignment 
public static int alignment( string_output b)
{
     return 4;
}
/// <summary>
/// _alignment is fixed at 4 for every instance.
/// </summary>
public override int _alignment() { return alignment(this); }
#endregion 
#region parseableSR 
/// <summary>
/// str is read after the call to output.te. parseableSW writes str after the call to output.tf, and
/// the two orders must stay aligned for a written object to read back.
/// </summary>
public static void parseableSR( string_output  b, ada.streams.root_stream_type  s)
{
     output.te( b, s );
     b.str = (lexer.token)(object)system.stream_attributes_pkg.i_as(s);
}
public override void parseableSR( ada.streams.root_stream_type  s) { parseableSR(this,s); }
#endregion 
#region parseableSW 
public static void parseableSW ( string_output  b, ada.streams.root_stream_type  s )
{
     output.tf( b, s );
     system.stream_attributes_pkg.w_as(s, (system.stream_attributes.thin_pointer)(object) b.str);
}
public override void parseableSW( ada.streams.root_stream_type  s) { parseableSW(this,s); }
#endregion 
#region parseableSI 
/// <summary>
/// b is not used. A new string_output is set up by string_outputIP and filled from s, and a
/// _deep_copy of it is returned.
/// </summary>
public static parseable parseableSI ( string_output  b, ada.streams.root_stream_type  s )
{
     string_output  b2 = new string_output();
     parse_tree_pkg.string_outputIP( b2, true );
     parseableSR( b2, s );
     return _deep_copy(null, b2);
}
public override parseable parseableSI( ada.streams.root_stream_type  s) { return parseableSI(this,s); }
#endregion 
#region parseableSO 
public static void parseableSO ( string_output  b, ada.streams.root_stream_type  s )
{
     // Writes exactly what parseableSW writes.
     parseableSW( b, s );
}
public override void parseableSO( ada.streams.root_stream_type  s) { parseableSO(this,s); }
#endregion 
#region Oeq 
/// <summary>
/// y must be a string_output, or the cast throws InvalidCastException. str is compared by object
/// identity, so tokens with equal text held in separate objects compare unequal.
/// </summary>
public static bool  Oeq( string_output  b,  parseable y )
{
     return output.tg( b, (string_output)y ) &&  ((object)b.str == (object)((( string_output ) y ).str));
}
public override bool Oeq( parseable y) { return Oeq(this,y); }
#endregion 
#region assign 
/// <summary>
/// Copies y into b unless they are the same object. A null y leaves b unchanged because _deep_copy
/// returns at once. Any exception, such as y being another parseable kind, is re-raised as
/// program_error.
/// </summary>
public static void assign (string_output  b, parseable  y )
{
     try
     {
          if ((object)b != (object)(( string_output ) y ))
               _deep_copy(b,(( string_output ) y ));
     } catch (Exception gen2) {
          system.soft_links_pkg.update_exception(gen2);
          mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:410"));
     }
}
public override void _assign( parseable y) { assign(this,y); }
#endregion 

public static void execute__clean(__AR_parse_tree.execute_class28 __AR_SL)
{
}

public static void emit_code__clean(__AR_parse_tree.emit_code_class48 __AR_SL)
{
}

}
}
