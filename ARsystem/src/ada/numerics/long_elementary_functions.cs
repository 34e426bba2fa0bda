/*
 * Implements the Ada elementary functions on double with domain and pole checks: arguments outside
 * the domain raise argument_error, poles raise constraint_error. Cyclic functions first bring the
 * argument within half a cycle of zero through turn, then test for exact quarter and half turns
 * before scaling to radians for Math.
 */
using System;

namespace ada.numerics {

   /// <summary>
   /// Raised by the elementary functions for an argument outside their domain.
   /// </summary>
   [Serializable]
   public class argument_error : Exception {
      public argument_error() { }
      public argument_error(string s) : base(s) { }
   }

   /// <summary>
   /// Ada.Numerics.Long_Elementary_Functions. The __2 forms take a cycle: the size of a full
   /// turn (two pi for radians, 360 for degrees); quarter and half turns give exact results.
   /// </summary>
   public sealed class long_elementary_functions_pkg {

      const double two_pi = 2.0 * Math.PI;

      static argument_error domain(string function) {
         return new argument_error("a-ngelfu.adb: " + function);
      }

      static mgnat.adalib.constraint_error pole(string function) {
         return new mgnat.adalib.constraint_error("a-ngelfu.adb: " + function);
      }

      static double turn(double x, double cycle, string function) {
         if (cycle <= 0.0) throw domain(function);
         // IEEERemainder rounds the quotient to the nearest integer, so the result lies in
         // -cycle/2 .. cycle/2; x = 270 with cycle = 360 gives -90.
         return Math.IEEERemainder(x, cycle);
      }

      public static double Oexpon(double left, double right) {
         // A negative base or 0 ** 0 has no real value; 0 to a negative power is a pole instead.
         if (left < 0.0 || (left == 0.0 && right == 0.0)) throw domain("**");
         if (left == 0.0 && right < 0.0) throw pole("**");
         return Math.Pow(left, right);
      }

      public static double sqrt(double x) {
         if (x < 0.0) throw domain("sqrt");
         return Math.Sqrt(x);
      }

      public static double log__2(double x, double @base) {
         if (x < 0.0 || @base <= 0.0 || @base == 1.0) throw domain("log");
         if (x == 0.0) throw pole("log");
         return Math.Log(x) / Math.Log(@base);
      }

      public static double sin__2(double x, double cycle) {
         double t = turn(x, cycle, "sin");
         // Half turns give 0 and quarter turns give +1 or -1 by the sign of t, so sin (270, 360)
         // is exactly -1, not a rounded value.
         if (t == 0.0 || Math.Abs(t) == 0.5 * cycle) return 0.0;
         if (Math.Abs(t) == 0.25 * cycle) return Math.Sign(t);
         return Math.Sin(t / cycle * two_pi);
      }

      public static double cos__2(double x, double cycle) {
         double t = turn(x, cycle, "cos");
         if (t == 0.0) return 1.0;
         if (Math.Abs(t) == 0.25 * cycle) return 0.0;
         if (Math.Abs(t) == 0.5 * cycle) return -1.0;
         return Math.Cos(t / cycle * two_pi);
      }

      public static double tan__2(double x, double cycle) {
         double t = turn(x, cycle, "tan");
         if (t == 0.0 || Math.Abs(t) == 0.5 * cycle) return 0.0;
         // A quarter turn is where tan has its pole.
         if (Math.Abs(t) == 0.25 * cycle) throw pole("tan");
         return Math.Tan(t / cycle * two_pi);
      }

      public static double cot__2(double x, double cycle) {
         double t = turn(x, cycle, "cot");
         if (t == 0.0 || Math.Abs(t) == 0.5 * cycle) throw pole("cot");
         if (Math.Abs(t) == 0.25 * cycle) return 0.0;
         return 1.0 / Math.Tan(t / cycle * two_pi);
      }

      public static double arcsin__2(double x, double cycle) {
         if (cycle <= 0.0 || Math.Abs(x) > 1.0) throw domain("arcsin");
         // Math.Asin yields radians; dividing by two pi and multiplying by cycle expresses the
         // angle in the cycle's units, so arcsin (1, 360) is 90.
         return Math.Asin(x) / two_pi * cycle;
      }

      public static double arccos__2(double x, double cycle) {
         if (cycle <= 0.0 || Math.Abs(x) > 1.0) throw domain("arccos");
         return Math.Acos(x) / two_pi * cycle;
      }

      public static double arctan__2(double y, double x, double cycle) {
         if (cycle <= 0.0 || (x == 0.0 && y == 0.0)) throw domain("arctan");
         return Math.Atan2(y, x) / two_pi * cycle;
      }

      /// <summary>
      /// Arccot (X, Y) is Arctan (Y, X).
      /// </summary>
      public static double arccot__2(double x, double y, double cycle) {
         if (cycle <= 0.0 || (x == 0.0 && y == 0.0)) throw domain("arccot");
         // Atan2 gets (x, y) here, so the result is the angle of the point whose first coordinate
         // is y and second is x.
         return Math.Atan2(x, y) / two_pi * cycle;
      }

      public static double sinh(double x) {
         return Math.Sinh(x);
      }

      public static double cosh(double x) {
         return Math.Cosh(x);
      }

      public static double tanh(double x) {
         return Math.Tanh(x);
      }

      public static double coth(double x) {
         if (x == 0.0) throw pole("coth");
         return 1.0 / Math.Tanh(x);
      }

      public static double arcsinh(double x) {
         return Math.Log(x + Math.Sqrt(x * x + 1.0));
      }

      public static double arccosh(double x) {
         if (x < 1.0) throw domain("arccosh");
         return Math.Log(x + Math.Sqrt(x * x - 1.0));
      }

      public static double arctanh(double x) {
         if (Math.Abs(x) > 1.0) throw domain("arctanh");
         if (Math.Abs(x) == 1.0) throw pole("arctanh");
         // Since |x| = 1 was rejected above, the quotient is finite and positive for the
         // logarithm.
         return 0.5 * Math.Log((1.0 + x) / (1.0 - x));
      }

      public static double arccoth(double x) {
         // At x = 1 the quotient (x + 1) / (x - 1) is infinite and at -1 it is zero, hence a pole
         // for both.
         if (Math.Abs(x) < 1.0) throw domain("arccoth");
         if (Math.Abs(x) == 1.0) throw pole("arccoth");
         return 0.5 * Math.Log((x + 1.0) / (x - 1.0));
      }
   }
}
