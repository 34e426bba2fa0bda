/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.wid_wchar 
{
   [Serializable()]
   public class width_wide_character_class: mgnat.adalib.Ada_AR
   {
      static width_wide_character_class()
      {
      }
   }
}
