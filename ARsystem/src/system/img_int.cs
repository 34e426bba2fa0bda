using System;

namespace system {

   /// <summary>
   /// Integer'Image: a leading blank for a number that is not negative, else the minus sign.
   /// </summary>
   public sealed class img_int_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] image_integer(int v) {
         return image(v);
      }

      internal static byte[] image(long v) {
         string s = (v < 0 ? "" : " ") + v.ToString(System.Globalization.CultureInfo.InvariantCulture);
         byte[] r = new byte[s.Length];
         mgnat.adalib.GNAT_libc.getBytes(s, 0, s.Length, r, 0);
         return r;
      }
   }

   /// <summary>
   /// Long_Long_Integer'Image, signed as Integer'Image is.
   /// </summary>
   public sealed class img_lli_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] image_long_long_integer(long v) {
         return img_int_pkg.image(v);
      }
   }
}
