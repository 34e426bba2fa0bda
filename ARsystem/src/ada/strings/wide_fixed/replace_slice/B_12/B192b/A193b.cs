/*
 * Plain serializable record: one char array and two integers, all public and freely assignable.
 */
using System;
namespace ada.strings.wide_fixed.replace_slice.B_12.B192b {
  [Serializable]
  public class A193b {
     public char[] all;
     public int first;
     public int last;
     static A193b() {
     }
  }
}
