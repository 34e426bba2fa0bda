using System;
using System.Runtime.InteropServices;
using ada.streams;

namespace system.stream_attributes {

   /// <summary>
   /// What an access value designates; streaming one moves the access value, not the object.
   /// </summary>
   public interface thin_pointer {
   }
}

namespace system {

   /// <summary>
   /// The stream attributes of the elementary types: booleans as one byte, integers as four,
   /// access values as the handle of the object they designate, valid in this process.
   /// </summary>
   public sealed class stream_attributes_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      static byte[] read(root_stream_type s, int length) {
         byte[] item = new byte[length];
         mgnat.adalib.Int last = new mgnat.adalib.Int();
         s.read(item, 1, length, last);
         if (last.all < length) throw new ada.io_exceptions.end_error("s-stratt.adb: end of stream");
         return item;
      }

      public static bool i_b(root_stream_type s) {
         return read(s, 1)[0] != 0;
      }

      public static void w_b(root_stream_type s, bool item) {
         s.write(new byte[] { (byte) (item ? 1 : 0) }, 1, 1);
      }

      public static int i_i(root_stream_type s) {
         return BitConverter.ToInt32(read(s, 4), 0);
      }

      public static void w_i(root_stream_type s, int item) {
         s.write(BitConverter.GetBytes(item), 1, 4);
      }

      public static system.stream_attributes.thin_pointer i_as(root_stream_type s) {
         long handle = BitConverter.ToInt64(read(s, 8), 0);
         return handle == 0 ? null : (system.stream_attributes.thin_pointer) GCHandle.FromIntPtr(new IntPtr(handle)).Target;
      }

      public static void w_as(root_stream_type s, system.stream_attributes.thin_pointer item) {
         long handle = item == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(item)).ToInt64();
         s.write(BitConverter.GetBytes(handle), 1, 8);
      }
   }
}
