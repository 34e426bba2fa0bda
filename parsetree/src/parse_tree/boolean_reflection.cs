/*
 * Tests or emits code for a reflection check on the source text that a token spans, with `kind`
 * (124 to 128) choosing among character, scalar or number, string, array and two-dimensional
 * array. `execute` (via `qi`) slices the token's bytes out of the lexer's full text and passes
 * them, null-terminated, to a `raptor.Runtime` predicate. `emit_code` (via `qj`) passes the same
 * slice to a matching `Emit_Is_*` method of the generator. Both check `kind` first and then the
 * token, and both run a frame clean-up on success and on failure before an exception is raised
 * again. The other members copy, compare, assign and stream the `kind` and `id` fields.
 */
namespace parse_tree
{
   [System.Serializable]
   public partial class boolean_reflection : boolean_parseable
   {
      /// <summary>
      /// Selects the check; `qi` and `qj` accept only 124 through 128 and raise `constraint_error`
      /// for anything else.
      /// </summary>
      public int kind;
      /// <summary>
      /// Its start and finish positions, both inclusive, mark the text to test; `qr` compares it by
      /// reference, not by content.
      /// </summary>
      public lexer.token id;
      public boolean_reflection()
      {
      }
      /// <summary>
      /// Copies the base fields through `boolean_parseable._deep_copy`, then `kind` and `id`. A
      /// null target gets a new instance, and a null source returns null without touching the
      /// target.
      /// </summary>
      public static 
      boolean_reflection
      _deep_copy(boolean_reflection _target, boolean_reflection _source)
      {
         if (_source == null) return null;
         boolean_reflection b;
         if ((b = (_target)) == null) b = new boolean_reflection();
         boolean_parseable._deep_copy(b,_source);
         b.kind = _source.kind;
         b.id = _source.id;
         return b;
      }
      public override 
      parseable
      _deep_clone()
      {
         return _deep_copy(null, this);
      }
      static boolean_reflection(){
      }
      /// <summary>
      /// Wraps the lexer's whole text as a 1-based string: `first` is 1 and `last` is the byte
      /// count, so position p maps to array index p - 1.
      /// </summary>
      private static
      mgnat.adalib.standard.access_string
      source_text()
      {
         mgnat.adalib.standard.access_string text = new mgnat.adalib.standard.access_string();
         byte[] chars = lexer_pkg.get_text();
         text.last = chars.Length;
         text.first = 1;
         text.all = chars;
         return text;
      }
      /// <summary>
      /// A null token is rejected. A range with finish below start counts as empty and skips the
      /// bounds test. A non-empty range must lie inside `first`..`last`: with 10 bytes, start 9 and
      /// finish 11 raise `constraint_error`.
      /// </summary>
      private static
      void
      check_token(
         mgnat.adalib.standard.access_string text,
         lexer.token token,
         string location
         )
      {
         if (token == null)
         {
            throw new mgnat.adalib.constraint_error(location);
         }
         if (token.finish >= token.start
            && (token.start < text.first || token.finish > text.last))
         {
            throw new mgnat.adalib.constraint_error(location);
         }
      }
      private static
      byte[]
      token_slice(
         mgnat.adalib.standard.access_string text,
         lexer.token token
         )
      {
         // Inclusive length: start 3 and finish 5 give 3 bytes, copied from index 3 - 1 = 2, which
         // holds positions 3, 4 and 5. A finish below start is clamped to an empty slice.
         int length = token.finish - token.start + 1;
         if (length < 0)
         {
            length = 0;
         }
         byte[] slice = new byte[length];
         System.Array.Copy((System.Array)text.all, token.start - text.first, (System.Array)slice, 0, slice.Length);
         return slice;
      }
      /// <summary>
      /// A null generator raises `constraint_error`, and any `genF` above zero raises
      /// `program_error`; the generator is checked only after the token.
      /// </summary>
      private static
      void
      check_generator(
         generate_interface.typ gen,
         int genF,
         string location
         )
      {
         if (gen == null)
         {
            throw new mgnat.adalib.constraint_error(location);
         }
         if (genF > 0)
         {
            throw new mgnat.adalib.program_error(location);
         }
      }
      /// <summary>
      /// Records the exception as the current one through the soft links, then copies it into a
      /// saved occurrence so it can be raised again after clean-up has run.
      /// </summary>
      private static
      object
      save_occurrence(
         System.Exception ex
         )
      {
         system.soft_links_pkg.update_exception.Invoke((object)ex);
         mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
         ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
         return saved.all;
      }
      /// <summary>
      /// Evaluates the check with a fresh frame. Each branch reads the text, checks the token,
      /// slices it and calls one `raptor.Runtime` predicate, then cleans the frame before returning
      /// its result.
      /// </summary>
      public static
      bool
      qi(
         boolean_reflection  
         b
         )
      {
         __AR_parse_tree.execute_class19
         frame = new __AR_parse_tree.execute_class19();
         lexer.token  
         token = b.id;
         // The unsigned cast folds negatives into the upper test: `kind` -1 becomes 4294967295,
         // which exceeds 128, so one pair of comparisons guards both ends.
         if ((uint)b.kind < 124u || (uint)b.kind > 128u)
         {
            throw new mgnat.adalib.constraint_error("parse_tree.adb:976");
         }
         // 126 is character, 124 scalar, 125 string and 127 array; given the range check, the
         // default branch handles only 128.
         switch (b.kind)
         {
            case 126:
               try
               {
                  // The lexer text is fetched at call time, so the result follows whatever text
                  // the lexer holds when the node is evaluated.
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:978");
                  bool result = raptor.Runtime.is_Character(
                     mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  // The frame is cleaned before the return, because the return leaves the block
                  // without passing the clean-up below.
                  parse_tree_pkg.execute_B555b__clean(frame);
                  return result;
               }
               catch (System.Exception ex)
               {
                  // The occurrence is saved before the clean-up runs and is then raised again, so
                  // the clean-up cannot replace the original error.
                  object occurrence = save_occurrence(ex);
                  parse_tree_pkg.execute_B555b__clean(frame);
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }
               parse_tree_pkg.execute_B555b__clean(frame);
               break;
            case 124:
               try
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:980");
                  bool result = raptor.Runtime.is_Scalar(
                     mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  parse_tree_pkg.execute_B568b__clean(frame);
                  return result;
               }
               catch (System.Exception ex)
               {
                  object occurrence = save_occurrence(ex);
                  parse_tree_pkg.execute_B568b__clean(frame);
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }
               parse_tree_pkg.execute_B568b__clean(frame);
               break;
            case 125:
               try
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:982");
                  bool result = raptor.Runtime.is_String(
                     mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  parse_tree_pkg.execute_B581b__clean(frame);
                  return result;
               }
               catch (System.Exception ex)
               {
                  object occurrence = save_occurrence(ex);
                  parse_tree_pkg.execute_B581b__clean(frame);
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }
               parse_tree_pkg.execute_B581b__clean(frame);
               break;
            case 127:
               try
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:984");
                  bool result = raptor.Runtime.isArray(
                     mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  parse_tree_pkg.execute_B594b__clean(frame);
                  return result;
               }
               catch (System.Exception ex)
               {
                  object occurrence = save_occurrence(ex);
                  parse_tree_pkg.execute_B594b__clean(frame);
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }
               parse_tree_pkg.execute_B594b__clean(frame);
               break;
            default:
               try
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:986");
                  // Uses `is_2D_Array`, reached for `kind` 128.
                  bool result = raptor.Runtime.is_2D_Array(
                     mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  parse_tree_pkg.execute_B607b__clean(frame);
                  return result;
               }
               catch (System.Exception ex)
               {
                  object occurrence = save_occurrence(ex);
                  parse_tree_pkg.execute_B607b__clean(frame);
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }
               parse_tree_pkg.execute_B607b__clean(frame);
               break;
         }
         throw new mgnat.adalib.program_error();
      }
      public override 
      bool
      execute()
      {
         return qi(this);
      }
      /// <summary>
      /// Emits code for the check: the same dispatch as `qi`, but it validates the generator and
      /// calls an `Emit_Is_*` method instead of evaluating. One try block covers the range check
      /// and the whole switch.
      /// </summary>
      public static
      void
      qj(
         boolean_reflection  
         b,
         generate_interface.typ  
         gen,
         int 
         genF
         )
      {
         __AR_parse_tree.emit_code_class43
         frame = new __AR_parse_tree.emit_code_class43();
         try
         {
            lexer.token  
            token = b.id;
            if ((uint)b.kind < 124u || (uint)b.kind > 128u)
            {
               throw new mgnat.adalib.constraint_error("parse_tree.adb:2959");
            }
            switch (b.kind)
            {
               case 126:
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:2961");
                  // Because the token is checked first, a bad token reports `constraint_error`
                  // even when the generator is also null.
                  check_generator(gen, genF, "parse_tree.adb:2961");
                  gen.Emit_Is_Character(mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  break;
               }
               case 124:
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:2963");
                  check_generator(gen, genF, "parse_tree.adb:2963");
                  // For `kind` 124 this emits `Emit_Is_Number`, while `qi` calls `is_Scalar` for
                  // the same kind.
                  gen.Emit_Is_Number(mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  break;
               }
               case 125:
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:2965");
                  check_generator(gen, genF, "parse_tree.adb:2965");
                  gen.Emit_Is_String(mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  break;
               }
               case 127:
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:2967");
                  check_generator(gen, genF, "parse_tree.adb:2967");
                  gen.Emit_Is_Array(mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  break;
               }
               default:
               {
                  mgnat.adalib.standard.access_string text = source_text();
                  check_token(text, token, "parse_tree.adb:2969");
                  check_generator(gen, genF, "parse_tree.adb:2969");
                  gen.Emit_Is_Array2D(mgnat.adalib.GNAT_libc.to_string_with_null(token_slice(text, token)));
                  break;
               }
            }
            // Runs once after whichever branch completed without an exception.
            emit_code__clean(frame);
         }
         catch (System.Exception ex)
         {
            // Any exception, including the `kind` range error, is saved, the frame is cleaned, and
            // the exception is raised again.
            object occurrence = save_occurrence(ex);
            emit_code__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
            emit_code__clean(frame);
         }
      }
      public override 
      void
      emit_code(
         generate_interface.typ  
         gen,
         int 
         genF
         )
      {
         qj(this,gen,genF);
      }
      /// <summary>
      /// Has an empty body, so `compile_pass1` does nothing for this node.
      /// </summary>
      public static
      void
      qk(
         boolean_reflection  
         b,
         generate_interface.typ  
         gen,
         int 
         genF
         )
      {
      }
      public override 
      void
      compile_pass1(
         generate_interface.typ  
         gen,
         int 
         genF
         )
      {
         qk(this,gen,genF);
      }
      /// <summary>
      /// Reports a size of 0, while `qm` reports an alignment of 4.
      /// </summary>
      public static
      long
      ql(
         boolean_reflection  
         b
         )
      {
         return 0L;
      }
      public override 
      long
      _size()
      {
         return ql(this);
      }
      public static
      int
      qm(
         boolean_reflection  
         b
         )
      {
         return 4;
      }
      public override 
      int
      _alignment()
      {
         return qm(this);
      }
      public override 
      void
      parseableSR(
         ada.streams.root_stream_type  
         s
         )
      {
         qn(this,s);
      }
      public override 
      void
      parseableSW(
         ada.streams.root_stream_type  
         s
         )
      {
         qo(this,s);
      }
      /// <summary>
      /// Builds a fresh instance, initialises it through `boolean_reflectionIP` with true, passes
      /// it with the stream to `qn`, and returns a deep copy of it rather than the instance itself.
      /// </summary>
      public static
      parseable
      qp(
         boolean_reflection  
         b,
         ada.streams.root_stream_type  
         s
         )
      {
         boolean_reflection
         c = new boolean_reflection();
         parse_tree_pkg.boolean_reflectionIP(c,true);
         qn(c,s);
         return _deep_copy(null, c);
      }
      public override 
      parseable
      parseableSI(
         ada.streams.root_stream_type  
         s
         )
      {
         return qp(this,s);
      }
      public static
      void
      qq(
         boolean_reflection  
         b,
         ada.streams.root_stream_type  
         s
         )
      {
         qo(b,s);
      }
      public override 
      void
      parseableSO(
         ada.streams.root_stream_type  
         s
         )
      {
         qq(this,s);
      }
      /// <summary>
      /// True only when `boolean_parseable.j` holds for the pair, the kinds match and both `id`
      /// fields are the same object. The ternary maps that condition to 1 and back to true. A `y`
      /// of another type throws `InvalidCastException`.
      /// </summary>
      public static
      bool
      qr(
         boolean_reflection  
         b,
         parseable  
         y
         )
      {
         return (!(boolean_parseable.j((b),((boolean_reflection )y)) 
         && ((b).kind == ((boolean_reflection )y).kind && ((object)(b).id == (object)((boolean_reflection 
         )y).id))) ? (int )0 : 1) != 0;
      }
      public override 
      bool
      Oeq(
         parseable  
         y
         )
      {
         return qr(this,y);
      }
     /// <summary>
     /// Assignment skips self-assignment and otherwise deep-copies `y` into `b`, keeping `b`'s
     /// identity. Any failure is recorded and then reported as `program_error`.
     /// </summary>
     public static
     void
     qs(
        boolean_reflection  
        b,
        parseable  
        y
        )
     {
     try{
        if (((object)(b) != (object)((boolean_reflection )y))) {_deep_copy(b,((boolean_reflection )y)); }
       }catch(System.Exception E){
        system.soft_links_pkg.update_exception.Invoke((object)E);
        mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer((object)(new mgnat.adalib.program_error("parse_tree.ads:298")));
       }
     }
     public override 
     void
     _assign(
        parseable  
        y
        )
     {
        qs(this,y);
     }
     /// <summary>
     /// Has an empty body, so `qj`'s calls to it do nothing.
     /// </summary>
     public static void emit_code__clean(__AR_parse_tree.emit_code_class43 __AR_SL){}
   }
}
