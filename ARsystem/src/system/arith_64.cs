using System;

namespace system {

   /// <summary>
   /// 64-bit arithmetic with overflow checks.
   /// </summary>
   public sealed class arith_64_pkg {

      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// x * y, raising constraint_error where the product leaves the 64-bit range.
      /// </summary>
      public static long multiply_with_ovflo_check(long x, long y) {
         try {
            return checked(x * y);
         } catch (OverflowException) {
            throw new mgnat.adalib.constraint_error("s-arit64.adb: 64-bit arithmetic overflow");
         }
      }
   }
}
