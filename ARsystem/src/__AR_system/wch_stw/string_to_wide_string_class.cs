/*
 * Serializable Ada_AR subclass pairing a char array r and int rp with a byte array s and ints sp
 * and s__first.
 */
using System;
namespace __AR_system.wch_stw 
{
   [Serializable()]
   public class string_to_wide_string_class: mgnat.adalib.Ada_AR
   {
      public char[] r;
      public int rp;
      public byte[] s;
      public int sp;
      public int s__first;
      static string_to_wide_string_class()
      {
      }
   }
}
