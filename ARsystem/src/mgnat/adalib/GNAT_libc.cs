using System;

namespace mgnat.adalib {

   /// <summary>
   /// The runtime's link to the host: the command line, the globals the binder sets, the signal
   /// handler flag, and the conversions between .NET strings and Ada strings (Latin-1 bytes).
   /// </summary>
   public sealed class GNAT_libc {

      public static string[] gnat_argv;
      public static string command_name;
      public static int __gnat_handler_installed;

      /// <summary>
      /// Copies characters begin .. end - 1 of s into dst from dst_begin, one byte each.
      /// </summary>
      public static void getBytes(string s, int begin, int end, byte[] dst, int dst_begin) {
         for (int i = begin; i < end; i++) {
            dst[dst_begin + i - begin] = unchecked((byte) s[i]);
         }
      }

      /// <summary>
      /// The text of s up to its first NUL, as a C string reads.
      /// </summary>
      public static string to_string(byte[] s) {
         int n = Array.IndexOf(s, (byte) 0);
         return latin_1(s, n < 0 ? s.Length : n);
      }

      /// <summary>
      /// The text of every byte of s, NULs included.
      /// </summary>
      public static string to_string_with_null(byte[] s) {
         return latin_1(s, s.Length);
      }

      /// <summary>
      /// The text of the Ada string s (first .. last), whose element first is s[0].
      /// </summary>
      internal static string to_string_with_null(byte[] s, int first, int last) {
         return latin_1(s, Math.Max(0, last - first + 1));
      }

      static string latin_1(byte[] s, int length) {
         char[] c = new char[length];
         for (int i = 0; i < length; i++) {
            c[i] = (char) s[i];
         }
         return new string(c);
      }

      public static void __gnat_set_globals(int main_priority, int time_slice_value, byte wc_encoding,
         byte locking_policy, byte queuing_policy, byte task_dispatching_policy, byte[] restrictions,
         int unreserve_all_interrupts, int exception_tracebacks, int zero_cost_exceptions) {
         // Tasking, locking and encoding policies have no effect on .NET, so nothing reads them.
      }

      /// <summary>
      /// .NET itself turns faults into exceptions, so installing the handler only records it.
      /// </summary>
      public static void __gnat_install_handler() {
         __gnat_handler_installed = 1;
      }

      /// <summary>
      /// Raises again an occurrence saved by save_occurrence: the exception object itself, or an
      /// exception_occurrence; a null occurrence raises nothing.
      /// </summary>
      public static void reraise_occurrence_no_defer(object x) {
         if (x is ada.exceptions.exception_occurrence occurrence) {
            ada.exceptions_pkg.reraise_occurrence_no_defer(occurrence);
         } else if (x is Exception e) {
            system.soft_links_pkg.update_exception(e);
            throw e;
         }
      }
   }
}
