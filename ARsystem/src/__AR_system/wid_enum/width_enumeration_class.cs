/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.wid_enum 
{
   [Serializable()]
   public class width_enumeration_class: mgnat.adalib.Ada_AR
   {
      static width_enumeration_class()
      {
      }
   }
}
