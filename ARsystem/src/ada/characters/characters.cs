/*
 * Classifies and case-maps Latin-1 characters held as bytes, and narrows a wide character to one
 * byte; both case mappings copy the slice through one shared loop.
 */
using System;

namespace ada.characters {

   /// <summary>
   /// Ada.Characters.Handling on Latin-1 characters.
   /// </summary>
   public sealed class handling_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      public static bool is_control(byte item) {
         return item < 32 || (item >= 127 && item < 160);
      }

      public static bool is_digit(byte item) {
         return item >= '0' && item <= '9';
      }

      public static bool is_upper(byte item) {
         // Latin-1 capitals run 192 .. 222, with 215, the multiplication sign, left out.
         return (item >= 'A' && item <= 'Z') || (item >= 192 && item <= 222 && item != 215);
      }

      public static bool is_lower(byte item) {
         // Small letters run 223 .. 255 except 247, the division sign.
         return (item >= 'a' && item <= 'z') || (item >= 223 && item != 247);
      }

      public static bool is_alphanumeric(byte item) {
         return is_digit(item) || is_upper(item) || is_lower(item) || item == 170 || item == 181 || item == 186;
      }

      public static byte[] to_lower__2(byte[] item, int first, int last) {
         return map(item, first, last, c => is_upper(c) ? (byte) (c + 32) : c);
      }

      public static byte[] to_upper__2(byte[] item, int first, int last) {
         // 223 and 255 stay as they are, since their capitals lie outside Latin-1; other small
         // letters sit 32 above their capitals, so 225 becomes 193.
         return map(item, first, last, c => is_lower(c) && c != 223 && c != 255 ? (byte) (c - 32) : c);
      }

      static byte[] map(byte[] item, int first, int last, Func<byte, byte> f) {
         // The result has last - first + 1 elements, none for a null range; element first is
         // item[0], so reading starts at index 0.
         byte[] r = new byte[Math.Max(0, last - first + 1)];
         for (int i = 0; i < r.Length; i++) {
            r[i] = f(item[i]);
         }
         return r;
      }
   }

   /// <summary>
   /// Ada.Characters.Conversions: a wide character outside Latin-1 becomes substitute.
   /// </summary>
   public sealed class conversions_pkg {
      public static byte to_character(char item, byte substitute) {
         return item <= 255 ? (byte) item : substitute;
      }
   }
}
