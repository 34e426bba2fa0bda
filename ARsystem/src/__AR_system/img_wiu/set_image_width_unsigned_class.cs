/*
 * Serializable Ada_AR subclass with public fields p, s and s__first; its static constructor is
 * empty.
 */
using System;
namespace __AR_system.img_wiu 
{
   [Serializable()]
   public class set_image_width_unsigned_class: mgnat.adalib.Ada_AR
   {
      public mgnat.adalib.Int p;
      public byte[] s;
      public int s__first;
      static set_image_width_unsigned_class()
      {
      }
   }
}
