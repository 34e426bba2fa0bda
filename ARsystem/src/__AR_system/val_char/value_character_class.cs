/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.val_char 
{
   [Serializable()]
   public class value_character_class: mgnat.adalib.Ada_AR
   {
      static value_character_class()
      {
      }
   }
}
