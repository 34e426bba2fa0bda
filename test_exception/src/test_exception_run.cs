/*
 * Raises constraint_error with the 25-byte message "test_exception: raised it", catches it as a
 * .NET exception, saves the current occurrence into a local record and prints that record's
 * message.
 */
using mgnat.adalib;
public partial class test_exception {
   /// <summary>
   /// Raises constraint_error with a message, handles it, and prints the occurrence's message.
   /// </summary>
   public static void Run() {
      try {
         // The literal is exactly 25 characters, so the 25-byte buffer holds all of it from index
         // 0; raise_exception_always then takes it as the one-based range 1 to 25.
         byte[] message = new byte[25];
         GNAT_libc.getBytes("test_exception: raised it", 0, 25, message, 0);
         ada.exceptions_pkg.raise_exception_always(typeof(constraint_error), message, 1, 25);
      } catch (System.Exception e) {
         system.soft_links_pkg.update_exception.Invoke(e);
         ada.exceptions.exception_occurrence occurrence = new ada.exceptions.exception_occurrence();
         // The message and traceback buffers are allocated before save_occurrence is given the
         // record, and put_line__2 prints msg from 1 to msg_length.
         occurrence.msg = new byte[200];
         occurrence.tracebacks = new object[50];
         ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke());
         ada.text_io_pkg.put_line__2(occurrence.msg, 1, occurrence.msg_length);
      }
   }
}
