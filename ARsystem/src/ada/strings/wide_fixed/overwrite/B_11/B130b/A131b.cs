/*
 * Serializable holder for a char array and two integers, with no behavior of its own.
 */
using System;
namespace ada.strings.wide_fixed.overwrite.B_11.B130b {
  [Serializable]
  public class A131b {
     public char[] all;
     public int first;
     public int last;
     static A131b() {
     }
  }
}
