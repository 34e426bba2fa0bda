using System;

namespace lexer {

   /// <summary>
   /// A token: its kind (a position of token_type) and its 1-based start and finish in the text.
   /// </summary>
   [Serializable]
   public class token : system.stream_attributes.thin_pointer {
      public int kind;
      public int start;
      public int finish;
   }

   /// <summary>
   /// Malformed input; the message says what is wrong.
   /// </summary>
   [Serializable]
   public class bad_token : Exception {
      public bad_token() { }
      public bad_token(string s) : base(s) { }
   }

   /// <summary>
   /// A built-in procedure called with the wrong number of parameters.
   /// </summary>
   [Serializable]
   public class bad_count : Exception {
      public bad_count() { }
      public bad_count(string s) : base(s) { }
   }
}

namespace lexer.unget_token {

   /// <summary>
   /// A second unget_token before the first ungotten token was read again.
   /// </summary>
   [Serializable]
   public class twice_ungotten : Exception {
      public twice_ungotten() { }
      public twice_ungotten(string s) : base(s) { }
   }
}
