/*
 * Defines the Ada.IO_Exceptions errors as .NET exceptions, each with a parameterless constructor
 * and one taking a message, which the text I/O code fills with a check or file name.
 */
using System;

namespace ada.io_exceptions {

   /// <summary>
   /// The exceptions of Ada.IO_Exceptions that input and output raise.
   /// </summary>
   [Serializable]
   public class status_error : Exception {
      public status_error() { }
      public status_error(string s) : base(s) { }
   }

   [Serializable]
   public class name_error : Exception {
      public name_error() { }
      public name_error(string s) : base(s) { }
   }

   [Serializable]
   public class end_error : Exception {
      public end_error() { }
      public end_error(string s) : base(s) { }
   }

   [Serializable]
   public class layout_error : Exception {
      public layout_error() { }
      public layout_error(string s) : base(s) { }
   }
}
