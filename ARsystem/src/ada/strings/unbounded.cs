using System;
using mgnat.adalib.standard;

namespace ada.strings.unbounded {

   /// <summary>
   /// Ada.Strings.Unbounded.Unbounded_String: reference.all holds the characters, the text is its
   /// elements 1 .. last. Members keep the hashed names the compiled code calls them by.
   /// </summary>
   [Serializable]
   public class unbounded_string : system.finalization_root.empty_root_controlled {
      public access_string reference;
      public int last;

      /// <summary>
      /// To_Unbounded_String: result receives source (first .. last).
      /// </summary>
      public static unbounded_string __n06139a0fed9059e9d79ad0d6(unbounded_string result, byte[] source, int first, int last) {
         int length = Math.Max(0, last - first + 1);
         result.reference = new access_string { all = new byte[length], first = 1, last = length };
         Array.Copy(source, 0, result.reference.all, 0, length);
         result.last = length;
         return result;
      }

      /// <summary>
      /// Assignment: target takes a copy of source's text.
      /// </summary>
      public static void __n357e3fb530f1936d99197c04(unbounded_string target, system.finalization_root.empty_root_controlled source) {
         unbounded_string s = (unbounded_string) source;
         __n06139a0fed9059e9d79ad0d6(target, s.reference.all, 1, s.last);
      }

      /// <summary>
      /// Length.
      /// </summary>
      public static int __n48884627fe67e4003717d76f(unbounded_string source) {
         return source.last;
      }

      /// <summary>
      /// Element (index), 1-based.
      /// </summary>
      public static byte __n7f06c3cb0a4be2f54b2814c3(unbounded_string source, int index) {
         if (index < 1 || index > source.last) throw new ada.strings.index_error("a-strunb.adb: Element");
         return source.reference.all[index - 1];
      }

      /// <summary>
      /// To_String.
      /// </summary>
      public static byte[] __na1e13f2f1571071a76901653(unbounded_string source) {
         return __nd26c6d6e94792b8766951f2d(source, 1, source.last);
      }

      /// <summary>
      /// Slice (low .. high).
      /// </summary>
      public static byte[] __nd26c6d6e94792b8766951f2d(unbounded_string source, int low, int high) {
         if (low > high + 1 || high > source.last) throw new ada.strings.index_error("a-strunb.adb: Slice");
         byte[] r = new byte[Math.Max(0, high - low + 1)];
         Array.Copy(source.reference.all, low - 1, r, 0, r.Length);
         return r;
      }

      /// <summary>
      /// Initialize: the empty string.
      /// </summary>
      public static void __n7acba2178b7960ab610deea9(unbounded_string source) {
         ada.strings.unbounded_pkg.unbounded_stringIP(source, true);
      }
   }
}

namespace ada.strings {

   [Serializable]
   public class index_error : Exception {
      public index_error() { }
      public index_error(string s) : base(s) { }
   }

   public sealed class unbounded_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      public static void unbounded_stringIP(ada.strings.unbounded.unbounded_string _init, bool P5s) {
         _init.reference = new access_string { all = new byte[0], first = 1, last = 0 };
         _init.last = 0;
      }
   }
}
