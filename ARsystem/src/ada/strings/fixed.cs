using System;

namespace ada.strings {

   /// <summary>
   /// Ada.Strings.Maps: a character set is an array of 256 booleans, one per Latin-1 character.
   /// </summary>
   public sealed class maps_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      public static bool[] to_set__4(byte singleton) {
         bool[] set = new bool[256];
         set[singleton] = true;
         return set;
      }
   }

   /// <summary>
   /// Ada.Strings.Fixed; going is 0 for Forward, 1 for Backward.
   /// </summary>
   public sealed class fixed_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// The index of the first (or last) character that is not a blank, 0 when there is none.
      /// </summary>
      public static int index_non_blank(byte[] source, int first, int last, int going) {
         for (int n = 0; n <= last - first; n++) {
            int i = going == 0 ? first + n : last - n;
            if (source[i - first] != ' ') return i;
         }
         return 0;
      }

      /// <summary>
      /// source without its leading characters in left and its trailing characters in right.
      /// </summary>
      public static byte[] trim__3(byte[] source, int first, int last, bool[] left, bool[] right) {
         int low = first, high = last;
         while (low <= high && left[source[low - first]]) low++;
         while (high >= low && right[source[high - first]]) high--;
         byte[] r = new byte[high - low + 1];
         Array.Copy(source, low - first, r, 0, r.Length);
         return r;
      }
   }
}
