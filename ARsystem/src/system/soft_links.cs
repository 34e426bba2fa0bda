using System;

namespace system {

   /// <summary>
   /// Links the compiled code calls through: the current exception of this thread and abort
   /// deferral, which has nothing to defer without tasking.
   /// </summary>
   public sealed class soft_links_pkg {

      [ThreadStatic] static object current_excep;

      public static Action<object> update_exception = e => current_excep = e;
      public static Func<mgnat.adalib.Acc> get_current_excep = () => new mgnat.adalib.Acc { all = current_excep };
      public static Action abort_defer = () => { };
      public static Action abort_undefer = () => { };

      public static void _elabs() { }
      public static void _elabb() { }
   }
}
