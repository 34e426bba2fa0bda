/*
 * Exception type, created either without a message or with a message string.
 */
using System;
namespace mgnat.adalib {

public class constraint_error : System.Exception {

      public constraint_error(){}
      public constraint_error(string s) : base(s){}

} // constraint_error

} // mgnat.adalib
