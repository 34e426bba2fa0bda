/*
 * Represents an input statement that reads into a one-dimensional array named by the id token. It
 * holds the inherited input fields plus reference, an expression passed to the generator together
 * with the array name. compile_pass1 does the work needed before code is written: it compiles
 * reference and declares the array name when required. emit_code then emits the array input start,
 * the prompt load and the step past the prompt, in that order. The other members copy, compare,
 * assign and stream instances, and they delegate the inherited part to input.
 */
using System;
namespace parse_tree { 
[Serializable] public partial class input_array  : input
{
     /// <summary>
     /// Expression given to Input_Start_Array_1D with the array name. compile_pass1 raises
     /// constraint_error if it is null.
     /// </summary>
     public expression reference;
public input_array()
{
}

/// <summary>
/// Fills _target in place when it is given, and otherwise fills a new input_array. A null _source
/// returns null and leaves _target untouched. reference is shared and not cloned, so both objects
/// point at one expression.
/// </summary>
public static input_array _deep_copy(input_array _target,input_array _source)
{
if (_source == null) return null;
input_array _result = _target;
if (_result == null) _result = new input_array();
_result.id = _source.id;
input._deep_copy(_result,_source);
_result.reference = _source.reference;
return _result;
}
public override parseable _deep_clone() { return _deep_copy(null,this); }

   
#region execute 
public override void execute(String prompt) { execute(this, prompt); }

#endregion 
#region emit_code 
/// <summary>
/// Emits the array input in three ordered generator calls. A null gen raises constraint_error, and
/// a genF above zero raises program_error. Both checks happen before any generator call.
/// </summary>
public static void emit_code( input_array b, generate_interface.typ gen, int genF) {
     {
          __AR_parse_tree.emit_code_class46 __AR_SL = new __AR_parse_tree.emit_code_class46();
          try {
               {
                    lexer.token name;
                    string name_Hlp = null;

                    name = b.id;
                    // Text of the id token as a string. It is the array name that is handed to the
                    // generator.
                    name_Hlp = mgnat.adalib.GNAT_libc.to_string_with_null(parse_tree_pkg.token_text(name, 0, "parse_tree.adb:3044"));
                    if (gen == null)
                         throw new mgnat.adalib.constraint_error("parse_tree.adb:3045");
                    if (genF > 0)
                         throw new mgnat.adalib.program_error("parse_tree.adb:3045");
                    gen.Input_Start_Array_1D(name_Hlp,
                                             b.reference);
                    // The prompt is loaded after the array input starts and before
                    // Input_Past_Prompt. All three calls use the same gen.
                    parse_tree_pkg.emit_load_prompt(gen,
                                     genF);
                    gen.Input_Past_Prompt();
               }
               emit_code__clean(__AR_SL);
          } catch(Exception ex47) {
               // The current occurrence is saved before emit_code__clean runs and is re-raised
               // afterwards. The caller therefore sees the original exception, with cleanup
               // already done.
               Exception error = ex47;
               system.soft_links_pkg.update_exception( error );
               {
                    object save_occurrence48 = null;

               {
               mgnat.adalib.Acc save_occurrence49 = (new mgnat.adalib.Acc());
               ada.exceptions_pkg.save_occurrence(save_occurrence49,
                    (object)system.soft_links_pkg.get_current_excep().all);
               save_occurrence48 = save_occurrence49.all;
                emit_code__clean(__AR_SL);
               mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(save_occurrence48);
               }
               }
          }
     };
}
public override void emit_code( generate_interface.typ gen, int genF) { emit_code(this, gen, genF); }

#endregion 
#region compile_pass1 
//  Stuff that is needed prior to writing code.
public static void compile_pass1( input_array b, generate_interface.typ gen, int genF) {
     {
          // True when Start_New_Declaration returns false for the upper-cased name. Only in that
          // case is the name declared as a one-dimensional array.
          bool new_line;

          __AR_parse_tree.compile_pass1_class56 __AR_SL = new __AR_parse_tree.compile_pass1_class56();
          try {
               {
                    lexer.token name;
                    string name_Hlp = null;

                    name = b.id;
                    name_Hlp = mgnat.adalib.GNAT_libc.to_string_with_null(parse_tree_pkg.token_text(name, 0, "parse_tree.adb:3519"));
                    // A missing reference raises constraint_error before anything is compiled or
                    // declared.
                    if(b.reference == null)
                         throw new mgnat.adalib.constraint_error("parse_tree.adb:3520");
                    // reference is compiled before the array name is looked at.
                    b.reference.compile_pass1(gen,
                                                 genF);
                    // The name is upper-cased between name.start and name.finish before the
                    // lookup, so ids written scores and Scores both reach Start_New_Declaration as
                    // SCORES.
                    new_line = !raptor.Compile_Helpers.Start_New_Declaration(mgnat.adalib.GNAT_libc.to_string_with_null(
                         ada.characters.handling_pkg.to_upper__2(parse_tree_pkg.token_text(name, 0, "parse_tree.adb:3522"), name.start, name.finish)));
                    if(new_line)
                    {
                         // gen and genF are checked only on this branch. When
                         // Start_New_Declaration returns true, neither value is checked.
                         if(gen == null)
                              throw new mgnat.adalib.constraint_error("parse_tree.adb:3523");
                         if(genF > 0)
                              throw new mgnat.adalib.program_error("parse_tree.adb:3523");
                         gen.Declare_As_1D_Array(name_Hlp);
                    }
               }
               // Cleanup on the normal path. The catch below runs the same cleanup before it
               // re-raises the saved occurrence.
               compile_pass1__clean(__AR_SL);
          } catch(Exception ex53) {
               Exception error = ex53;
               system.soft_links_pkg.update_exception( error );
               {
                    object save_occurrence54 = null;

               {
               mgnat.adalib.Acc save_occurrence55 = (new mgnat.adalib.Acc());
               ada.exceptions_pkg.save_occurrence(save_occurrence55,
                    (object)system.soft_links_pkg.get_current_excep().all);
               save_occurrence54 = save_occurrence55.all;
                compile_pass1__clean(__AR_SL);
               mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(save_occurrence54);
               }
               }
          }
     };
}
public override void compile_pass1( generate_interface.typ gen, int genF) { compile_pass1(this, gen, genF); }

#endregion 
#region size 
public static long discriminator_of( input_array b)
{
     return 0L;
}
/// <summary>
/// _size reports 0 for every input_array, whatever its fields hold.
/// </summary>
public override long _size() { return discriminator_of(this); }
#endregion 
#region alignment 
public static int alignment( input_array b)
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
/// Reads the inherited part through input._parseableSR, then reads reference. This order mirrors
/// parseableSW, and the two must stay in step for a written object to read back correctly.
/// </summary>
public static void parseableSR( input_array  b, ada.streams.root_stream_type  s)
{
     input._parseableSR( b, s );
     b.reference = (expression)(object)system.stream_attributes_pkg.i_as(s);
}
public override void parseableSR( ada.streams.root_stream_type  s) { parseableSR(this,s); }
#endregion 
#region parseableSW 
public static void parseableSW ( input_array  b, ada.streams.root_stream_type  s )
{
     input._parseableSW( b, s );
     // reference is written as a pointer value after the inherited part.
     system.stream_attributes_pkg.w_as(s, (system.stream_attributes.thin_pointer)(object) b.reference);
}
public override void parseableSW( ada.streams.root_stream_type  s) { parseableSW(this,s); }
#endregion 
#region parseableSI 
/// <summary>
/// b is not used. A fresh input_array is set up by input_arrayIP and filled from s. A _deep_copy of
/// it is returned, which is a second new instance.
/// </summary>
public static parseable parseableSI ( input_array  b, ada.streams.root_stream_type  s )
{
     input_array  b2 = new input_array();
     parse_tree_pkg.input_arrayIP( b2, true );
     parseableSR( b2, s );
     return _deep_copy(null, b2);
}
public override parseable parseableSI( ada.streams.root_stream_type  s) { return parseableSI(this,s); }
#endregion 
#region parseableSO 
public static void parseableSO ( input_array  b, ada.streams.root_stream_type  s )
{
     // Writes exactly what parseableSW writes.
     parseableSW( b, s );
}
public override void parseableSO( ada.streams.root_stream_type  s) { parseableSO(this,s); }
#endregion 
#region Oeq 
/// <summary>
/// y must be an input_array, or the cast throws InvalidCastException. reference is compared by
/// object identity, so separate expression objects make the result false even when they look alike.
/// </summary>
public static bool  Oeq( input_array  b,  parseable y )
{
     return input._Oeq( b, (input_array)y ) &&  ((object)b.reference == (object)((( input_array ) y ).reference));
}
public override bool Oeq( parseable y) { return Oeq(this,y); }
#endregion 
#region assign 
/// <summary>
/// Copies the fields of y into b unless both are the same object. A null y leaves b unchanged
/// because _deep_copy returns early. Any exception, including a failed cast when y is another
/// parseable kind, is re-raised as program_error.
/// </summary>
public static void assign (input_array  b, parseable  y )
{
     try
     {
          if ((object)b != (object)(( input_array ) y ))
               _deep_copy(b,(( input_array ) y ));
     } catch (Exception gen2) {
          system.soft_links_pkg.update_exception(gen2);
          mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:378"));
     }
}
public override void _assign( parseable y) { assign(this,y); }
#endregion 

public static void execute__clean(__AR_parse_tree.execute_class24 __AR_SL)
{
     try
     {
     }
     finally
     {
     }
}

public static void emit_code__clean(__AR_parse_tree.emit_code_class46 __AR_SL)
{
     try
     {
     }
     finally
     {
     }
}

public static void compile_pass1__clean(__AR_parse_tree.compile_pass1_class56 __AR_SL)
{
     try
     {
     }
     finally
     {
     }
}

}
}
