using System;
namespace jgnat.adalib {

public class constraint_error : System.Exception {

      public constraint_error(){}
      /// <summary>
      /// The string is dropped, so Message returns the default text.
      /// </summary>
      public constraint_error(string s){}

} // constraint_error

} // jgnat.adalib
