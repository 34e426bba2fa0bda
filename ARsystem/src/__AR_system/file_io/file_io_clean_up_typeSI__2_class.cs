/*
 * Serializable Ada_AR subclass with one public field, F12b, of type root_controlled, and no
 * behavior.
 */
using System;
namespace __AR_system.file_io 
{
   [Serializable()]
   public class file_io_clean_up_typeSI__2_class: mgnat.adalib.Ada_AR
   {
      public system.finalization_root.root_controlled F12b;
      static file_io_clean_up_typeSI__2_class()
      {
      }
   }
}
