using System;

namespace mgnat.adalib {

   /// <summary>
   /// The predefined exceptions of package Standard besides constraint_error; the message names
   /// where the check failed.
   /// </summary>
   [Serializable]
   public class program_error : SystemException {
      public program_error() { }
      public program_error(string s) : base(s) { }
   }

   [Serializable]
   public class storage_error : SystemException {
      public storage_error() { }
      public storage_error(string s) : base(s) { }
   }
}
