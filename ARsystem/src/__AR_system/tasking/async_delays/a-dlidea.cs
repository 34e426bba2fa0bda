/*
 * Declares two serializable Ada_AR subclasses, time_enqueue_class and timer_serverTKB_class; both
 * have no fields and empty static constructors.
 */
using System;
namespace __AR_system.tasking.async_delays 
{
   [Serializable()]
   public class time_enqueue_class: mgnat.adalib.Ada_AR
   {
      static time_enqueue_class()
      {
      }
   }
   
   [Serializable()]
   public class timer_serverTKB_class: mgnat.adalib.Ada_AR
   {
      static timer_serverTKB_class()
      {
      }
   }
}
