using System;

namespace ada.exceptions {

   /// <summary>
   /// A saved exception: its message as an Ada string and the .NET exception that raises it again.
   /// </summary>
   [Serializable]
   public class exception_occurrence {
      public byte[] msg;
      public int msg_length;
      public object[] tracebacks;
      public Exception machine_occurrence;
   }
}

namespace ada {

   public sealed class exceptions_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// The exception being handled, as the soft links last recorded it.
      /// </summary>
      public static object current_target_exception() {
         return system.soft_links_pkg.get_current_excep().all;
      }

      /// <summary>
      /// Keeps the exception the holder designates in target, message included.
      /// </summary>
      public static void save_occurrence(ada.exceptions.exception_occurrence target, mgnat.adalib.Acc source) {
         Exception e = source.all as Exception;
         string message = e == null ? "" : e.Message;
         target.machine_occurrence = e;
         if (target.msg == null || target.msg.Length < message.Length) {
            target.msg = new byte[message.Length];
         }
         mgnat.adalib.GNAT_libc.getBytes(message, 0, message.Length, target.msg, 0);
         target.msg_length = message.Length;
      }

      public static void save_occurrence(mgnat.adalib.Acc target, object source) {
         target.all = source;
      }

      public static void reraise_occurrence_no_defer(ada.exceptions.exception_occurrence x) {
         if (x.machine_occurrence != null) {
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(x.machine_occurrence);
         }
      }

      /// <summary>
      /// Raises a new exception of type id whose message is msg (first .. last).
      /// </summary>
      public static void raise_exception_always(Type id, byte[] msg, int first, int last) {
         string message = mgnat.adalib.GNAT_libc.to_string_with_null(msg, first, last);
         Exception e = id.GetConstructor(new[] { typeof(string) }) != null
            ? (Exception) Activator.CreateInstance(id, message)
            : (Exception) Activator.CreateInstance(id);
         mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(e);
      }
   }
}
