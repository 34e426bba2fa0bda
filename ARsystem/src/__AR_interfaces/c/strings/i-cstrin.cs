/*
 * Declares two serializable Ada_AR subclasses, new_string_class and update__2_class; neither has
 * fields, and both static constructors are empty.
 */
using System;
namespace __AR_interfaces.c.strings 
{
   [Serializable()]
   public class new_string_class: mgnat.adalib.Ada_AR
   {
      static new_string_class()
      {
      }
   }
   
   [Serializable()]
   public class update__2_class: mgnat.adalib.Ada_AR
   {
      static update__2_class()
      {
      }
   }
}
