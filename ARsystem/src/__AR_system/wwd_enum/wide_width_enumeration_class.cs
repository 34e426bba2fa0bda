/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.wwd_enum 
{
   [Serializable()]
   public class wide_width_enumeration_class: mgnat.adalib.Ada_AR
   {
      static wide_width_enumeration_class()
      {
      }
   }
}
