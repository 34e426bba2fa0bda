/*
 * Serializable Ada_AR subclass holding public fields bu, p, s, s__first and hex; it computes
 * nothing itself.
 */
using System;
namespace __AR_system.img_biu 
{
   [Serializable()]
   public class set_image_based_unsigned_class: mgnat.adalib.Ada_AR
   {
      public int bu;
      public mgnat.adalib.Int p;
      public byte[] s;
      public int s__first;
      public byte[] hex;
      static set_image_based_unsigned_class()
      {
      }
   }
}
