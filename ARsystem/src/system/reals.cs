/*
 * Supplies three Long_Float runtime pieces on double: floor and ceiling through Math, a real
 * raised to an int power, and the parsing of Long_Float'Value. value_real checks the shape of the
 * text itself with numeral. It then rebuilds the text as a plain sign, digits, point, digits and
 * exponent, so underscores and empty parts never reach double.Parse.
 */
using System;
using System.Globalization;

namespace system {

   /// <summary>
   /// Long_Float'Floor and Long_Float'Ceiling.
   /// </summary>
   public sealed class fat_lflt_pkg {
      public static double attr_long_float_floor(double x) {
         return Math.Floor(x);
      }

      public static double attr_long_float_ceiling(double x) {
         return Math.Ceiling(x);
      }
   }

   /// <summary>
   /// A real raised to an integer power, by repeated squaring; a negative power divides.
   /// </summary>
   public sealed class exn_llf_pkg {
      public static void _elabs() { }

      public static double exn_long_long_floatGP2820_exn_long_long_floatR(double left, int right) {
         double result = 1.0, factor = left;
         // The cast to long before Math.Abs lets int.MinValue through, since its absolute value
         // does not fit an int. Each set bit of n multiplies in the matching square of left: left
         // 2, right 5 (binary 101) gives result 2, then factor 16 at the top bit, and result 32.
         for (long n = Math.Abs((long) right); n > 0; n >>= 1) {
            if ((n & 1) != 0) result *= factor;
            factor *= factor;
         }
         if (right >= 0) return result;
         // A negative power whose positive power came out as 0.0, as for a zero base, raises
         // constraint_error instead of dividing; left 2, right -2 returns 1/4.
         if (result == 0.0) throw new mgnat.adalib.constraint_error("s-exnllf.adb: division by zero");
         return 1.0 / result;
      }
   }

   /// <summary>
   /// Long_Float'Value: blanks around, an optional sign, a decimal numeral with an optional point
   /// and an optional exponent; digits may be separated by single underscores.
   /// </summary>
   public sealed class val_real_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      public static double value_real(byte[] str, int first, int last) {
         string s = mgnat.adalib.GNAT_libc.to_string_with_null(str, first, last).Trim(' ');
         int p = 0;
         if (p < s.Length && (s[p] == '+' || s[p] == '-')) p++;
         string mantissa = numeral(s, ref p);
         string fraction = "";
         if (p < s.Length && s[p] == '.') {
            p++;
            fraction = numeral(s, ref p);
         }
         string exponent = "0";
         if ((mantissa != "" || fraction != "") && p < s.Length && (s[p] == 'E' || s[p] == 'e')) {
            p++;
            string sign = p < s.Length && (s[p] == '+' || s[p] == '-') ? s[p++].ToString() : "";
            exponent = sign + numeral(s, ref p);
         }
         // Rejected are text with no digits on either side of the point, an exponent letter
         // followed by nothing or by a sign alone, and anything left unconsumed.
         if ((mantissa == "" && fraction == "") || exponent == "" || exponent.Length == 1 && !char.IsDigit(exponent[0]) || p != s.Length) {
            throw new mgnat.adalib.constraint_error("bad input for 'Value: \"" + s + "\"");
         }
         // For "-.5" this builds "-0.5E0", and for "1_0.5E+2" it builds "10.5E+2".
         string text = (s[0] == '-' ? "-" : "") + (mantissa == "" ? "0" : mantissa) + "." + (fraction == "" ? "0" : fraction) + "E" + exponent;
         return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
      }

      static string numeral(string s, ref int p) {
         string digits = "";
         while (p < s.Length && char.IsDigit(s[p]) && s[p] < 128) {
            digits += s[p++];
            // An underscore is consumed only between two digits, so 1_000 gives 1000; in 1__0 or
            // 1_ the underscore stays unconsumed and later fails the p != s.Length check.
            if (p + 1 < s.Length && s[p] == '_' && char.IsDigit(s[p + 1])) p++;
         }
         return digits;
      }
   }
}
