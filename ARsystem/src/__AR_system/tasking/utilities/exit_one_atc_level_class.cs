/*
 * Empty serializable Ada_AR subclass with no fields and an empty static constructor.
 */
using System;
namespace __AR_system.tasking.utilities 
{
   [Serializable()]
   public class exit_one_atc_level_class: mgnat.adalib.Ada_AR
   {
      static exit_one_atc_level_class()
      {
      }
   }
}
