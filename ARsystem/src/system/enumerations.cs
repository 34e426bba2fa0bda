using System;

namespace system {

   /// <summary>
   /// Enumeration'Image: names holds every literal's name one after the other (bounds first ..
   /// last), and indexes(k) is where the name of position k starts, indexes(k + 1) one past its end.
   /// </summary>
   public sealed class img_enum_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] image_enumeration_8(int pos, byte[] names, int first, int last, byte[] indexes) {
         return image(pos, names, first, i => indexes[i]);
      }

      public static byte[] image_enumeration_16(int pos, byte[] names, int first, int last, int[] indexes) {
         return image(pos, names, first, i => indexes[i]);
      }

      internal static byte[] image(int pos, byte[] names, int first, Func<int, int> index) {
         int start = index(pos), next = index(pos + 1);
         byte[] r = new byte[next - start];
         Array.Copy(names, start - first, r, 0, r.Length);
         return r;
      }
   }

   /// <summary>
   /// Enumeration'Value: the position of the name str (first .. last) among positions 0 .. num,
   /// blanks around it and letter case ignored; any other text raises constraint_error.
   /// </summary>
   public sealed class val_enum_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static int value_enumeration_8(byte[] names, int names_first, int names_last, byte[] indexes,
         int num, byte[] str, int first, int last) {
         return value(names, names_first, i => indexes[i], num, str, first, last);
      }

      public static int value_enumeration_16(byte[] names, int names_first, int names_last, int[] indexes,
         int num, byte[] str, int first, int last) {
         return value(names, names_first, i => indexes[i], num, str, first, last);
      }

      static int value(byte[] names, int names_first, Func<int, int> index, int num, byte[] str, int first, int last) {
         string s = mgnat.adalib.GNAT_libc.to_string_with_null(str, first, last).Trim(' ');
         for (int pos = 0; pos <= num; pos++) {
            string name = mgnat.adalib.GNAT_libc.to_string_with_null(img_enum_pkg.image(pos, names, names_first, index));
            if (string.Equals(name, s, StringComparison.OrdinalIgnoreCase)) {
               return pos;
            }
         }
         throw new mgnat.adalib.constraint_error("bad input for 'Value: \"" + s + "\"");
      }
   }
}
