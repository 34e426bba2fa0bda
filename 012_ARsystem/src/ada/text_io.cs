using System;

namespace ada {

   /// <summary>
   /// Ada.Text_IO on the standard output; it needs no elaboration before use.
   /// </summary>
   public sealed class text_io_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static void put_line__2(byte[] item, int first, int last) {
         byte[] text = new byte[Math.Max(0, last - first + 1)];
         Array.Copy(item, 0, text, 0, text.Length);
         Console.Out.WriteLine(mgnat.adalib.GNAT_libc.to_string_with_null(text));
      }
   }
}
