/*
 * Declares two serializable Ada_AR subclasses. notify_exception_class is empty, while
 * vulnerable_complete_master_class holds two ada_task_control_block references, self_id and c,
 * plus an int cm.
 */
using System;
namespace __AR_system.tasking.stages 
{
   [Serializable()]
   public class notify_exception_class: mgnat.adalib.Ada_AR
   {
      static notify_exception_class()
      {
      }
   }
   
   [Serializable()]
   public class vulnerable_complete_master_class: mgnat.adalib.Ada_AR
   {
      public system.tasking.ada_task_control_block self_id;
      public system.tasking.ada_task_control_block c;
      public int cm;
      static vulnerable_complete_master_class()
      {
      }
   }
}
