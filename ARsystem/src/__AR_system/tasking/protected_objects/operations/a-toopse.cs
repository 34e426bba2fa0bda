/*
 * Declares two serializable Ada_AR subclasses, protected_entry_call_class and
 * timed_protected_entry_call_class; neither has fields or methods, and both static constructors
 * are empty.
 */
using System;
namespace __AR_system.tasking.protected_objects.operations 
{
   [Serializable()]
   public class protected_entry_call_class: mgnat.adalib.Ada_AR
   {
      static protected_entry_call_class()
      {
      }
   }
   
   [Serializable()]
   public class timed_protected_entry_call_class: mgnat.adalib.Ada_AR
   {
      static timed_protected_entry_call_class()
      {
      }
   }
}
