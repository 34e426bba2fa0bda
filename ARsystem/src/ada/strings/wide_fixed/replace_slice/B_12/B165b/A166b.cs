/*
 * Carries a char array plus two public integer fields; no methods read or change them.
 */
using System;
namespace ada.strings.wide_fixed.replace_slice.B_12.B165b {
  [Serializable]
  public class A166b {
     public char[] all;
     public int first;
     public int last;
     static A166b() {
     }
  }
}
