/*
 * Declares three serializable Ada_AR subclasses: call_synchronous_class, task_entry_call_class and
 * timed_task_entry_call_class. None of them has fields or methods, and every static constructor is
 * empty.
 */
using System;
namespace __AR_system.tasking.rendezvous 
{
   [Serializable()]
   public class call_synchronous_class: mgnat.adalib.Ada_AR
   {
      static call_synchronous_class()
      {
      }
   }
   
   [Serializable()]
   public class task_entry_call_class: mgnat.adalib.Ada_AR
   {
      static task_entry_call_class()
      {
      }
   }
   
   [Serializable()]
   public class timed_task_entry_call_class: mgnat.adalib.Ada_AR
   {
      static timed_task_entry_call_class()
      {
      }
   }
}
