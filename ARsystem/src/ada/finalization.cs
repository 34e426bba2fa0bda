using System;

namespace ada.finalization.list_controller {

   /// <summary>
   /// Owns a list of controlled objects (f) and finalizes them with itself.
   /// </summary>
   [Serializable]
   public class list_controller : system.finalization_root.root_controlled {
      public system.finalization_root.root_controlled f;

      /// <summary>
      /// Initialize: the list starts empty.
      /// </summary>
      public static void __n7acba2178b7960ab610deea9(list_controller l) {
         l.f = null;
      }
   }
}

namespace ada.finalization {

   public sealed class list_controller_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      public static void _init_proc__2(ada.finalization.list_controller.list_controller _init, bool P5s) {
         _init.f = null;
         _init.next = null;
      }
   }
}

namespace ada {

   public sealed class finalization_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }
}
