/*
 * Stores a prompted number into one element of a named array. The index expression is evaluated
 * and checked before the user is asked. Any exception is saved, cleanup runs, and the saved
 * occurrence is reraised.
 */
using System;
namespace parse_tree {
public partial class input_array
{
/// <summary>
/// Asks for a number with prompt and stores it at the element of the array id that reference
/// names, which must be a whole number.
/// </summary>
public static void execute( input_array b, String prompt ) {
     __AR_parse_tree.execute_class24 __AR_SL = new __AR_parse_tree.execute_class24();
     try {
          string name = mgnat.adalib.GNAT_libc.to_string_with_null(parse_tree_pkg.token_text(b.id, 0, "parse_tree.adb:1540"));
          if (b.reference == null)
               throw new mgnat.adalib.constraint_error("parse_tree.adb:1541");
          numbers.value index = b.reference.execute();
          // A non-whole index raises runtime_error with the index's image followed by the 44-byte
          // suffix, so nothing is stored and no prompt appears.
          if (!numbers_pkg.is_integer(index)) {
               byte[] image = numbers_pkg.long_float_full_image(numbers_pkg.long_float_of(index));
               byte[] suffix = new byte[44];
               mgnat.adalib.GNAT_libc.getBytes(" not a valid array location--must be integer", 0, 44, suffix, 0);
               byte[] message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 44);
               ada.exceptions_pkg.raise_exception_always(typeof(runtime_error), message, 1, message.Length);
          }
          // Passing false makes prompt_dialog read the answer as a number.
          raptor.Runtime.setArrayElement(name, numbers_pkg.integer_of(index), ada_runtime_pkg.prompt_dialog(prompt, false));
          execute__clean(__AR_SL);
     } catch(Exception ex) {
          system.soft_links_pkg.update_exception( ex );
          mgnat.adalib.Acc save_occurrence = new mgnat.adalib.Acc();
          ada.exceptions_pkg.save_occurrence(save_occurrence, (object)system.soft_links_pkg.get_current_excep().all);
          object saved = save_occurrence.all;
          execute__clean(__AR_SL);
          mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved);
     }
}
}
}
