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

      /// <summary>
      /// Attaches a controlled object of any type to the list l designates.
      /// </summary>
      public static void deep_tag_attach(mgnat.adalib.Acc l, object obj, byte nb_link) {
         attach_to_final_list(l, (system.finalization_root.root_controlled) obj, nb_link);
      }

      /// <summary>
      /// Finalizes every object of the list, newest first.
      /// </summary>
      public static void finalize_list(system.finalization_root.root_controlled l) {
         for (var obj = l; obj != null; obj = obj.next) {
            obj.finalize();
         }
      }
   }
}
