namespace parse_tree
{
   public partial class boolean_reflection
   {
      /// <summary>
      /// Reads the base fields, then kind and id; qo writes them in the same order.
      /// </summary>
      public static void qn(boolean_reflection b, ada.streams.root_stream_type s)
      {
         parseable.fe(b, s);
         b.kind = system.stream_attributes_pkg.i_i(s);
         b.id = (lexer.token)system.stream_attributes_pkg.i_as(s);
      }

      public static void qo(boolean_reflection b, ada.streams.root_stream_type s)
      {
         parseable.ff(b, s);
         system.stream_attributes_pkg.w_i(s, b.kind);
         system.stream_attributes_pkg.w_as(s, b.id);
      }
   }
}
