using System;
using System.Globalization;

namespace ada {

   /// <summary>
   /// Ada.Long_Float_Text_IO.
   /// </summary>
   public sealed class long_float_text_io_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// Put to the string to (first .. last), right-justified: aft digits after the point, and
      /// an exponent of at least exp characters (sign included) unless exp is 0.
      /// </summary>
      public static void put__3(byte[] to, int first, int last, double item, int aft, int exp) {
         aft = Math.Max(aft, 1);
         string text;
         if (exp == 0) {
            text = item.ToString("F" + aft, CultureInfo.InvariantCulture);
         } else {
            string e = item.ToString((aft > 0 ? "0." + new string('0', aft) : "0") + "E+0", CultureInfo.InvariantCulture);
            int at = e.IndexOf('E');
            string power = e.Substring(at + 2);
            text = e.Substring(0, at + 2) + power.PadLeft(Math.Max(exp - 1, power.Length), '0');
         }
         int length = last - first + 1;
         if (text.Length > length) throw new ada.io_exceptions.layout_error("a-tiflau.adb: item does not fit");
         mgnat.adalib.GNAT_libc.getBytes(text.PadLeft(length), 0, length, to, 0);
      }
   }
}
