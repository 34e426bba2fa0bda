/*
 * Serializable Ada_AR subclass with the same field names as the based-unsigned holder, except that
 * bu is a long here.
 */
using System;
namespace __AR_system.img_llb 
{
   [Serializable()]
   public class set_image_based_long_long_unsigned_class: mgnat.adalib.Ada_AR
   {
      public long bu;
      public mgnat.adalib.Int p;
      public byte[] s;
      public int s__first;
      public byte[] hex;
      static set_image_based_long_long_unsigned_class()
      {
      }
   }
}
