/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.img_lld 
{
   [Serializable()]
   public class set_image_long_long_decimal_class: mgnat.adalib.Ada_AR
   {
      static set_image_long_long_decimal_class()
      {
      }
   }
}
