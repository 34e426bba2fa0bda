using System;

namespace system {

   /// <summary>
   /// The list of library-level controlled objects, newest first.
   /// </summary>
   public sealed class finalization_implementation_pkg {

      public static system.finalization_root.root_controlled global_final_list;

      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// Puts obj at the head of the list l designates.
      /// </summary>
      public static void attach_to_final_list(mgnat.adalib.Acc l, system.finalization_root.root_controlled obj, byte nb_link) {
         obj.next = (system.finalization_root.root_controlled) l.all;
         l.all = obj;
      }
   }
}
