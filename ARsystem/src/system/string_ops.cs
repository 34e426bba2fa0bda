/*
 * Joins byte arrays, each given as an (array, first, last) triple, into one new array. The
 * fixed-arity entry points pass their arguments straight to concat. concat sums the lengths in one
 * pass and copies the parts in a second.
 */
using System;

namespace system {

   /// <summary>
   /// Concatenation of Ada strings, each given as an array with its bounds.
   /// </summary>
   public sealed class string_ops_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] str_concat(byte[] s1, int f1, int l1, byte[] s2, int f2, int l2) {
         return concat(s1, f1, l1, s2, f2, l2);
      }

      internal static byte[] concat(params object[] parts) {
         int length = 0;
         for (int i = 0; i < parts.Length; i += 3) {
            // A part's length is last - first + 1, floored at zero, so a null range such as first
            // 1, last 0 adds nothing.
            length += Math.Max(0, (int) parts[i + 2] - (int) parts[i + 1] + 1);
         }
         byte[] r = new byte[length];
         int at = 0;
         for (int i = 0; i < parts.Length; i += 3) {
            int n = Math.Max(0, (int) parts[i + 2] - (int) parts[i + 1] + 1);
            // Copying starts at index 0 of each array, not at first: the bounds only say how many
            // leading bytes to take. Parts "ab" (1, 2) and "c" (1, 1) yield "abc".
            Array.Copy((byte[]) parts[i], 0, r, at, n);
            at += n;
         }
         return r;
      }
   }

   public sealed class string_ops_concat_3_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] str_concat_3(byte[] s1, int f1, int l1, byte[] s2, int f2, int l2, byte[] s3, int f3, int l3) {
         return string_ops_pkg.concat(s1, f1, l1, s2, f2, l2, s3, f3, l3);
      }
   }

   public sealed class string_ops_concat_4_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      public static byte[] str_concat_4(byte[] s1, int f1, int l1, byte[] s2, int f2, int l2, byte[] s3, int f3, int l3,
         byte[] s4, int f4, int l4) {
         return string_ops_pkg.concat(s1, f1, l1, s2, f2, l2, s3, f3, l3, s4, f4, l4);
      }
   }
}
