/*
 * Rounds three doubles to longs, passes them to BigInteger.modPow, and returns the result as a
 * double.
 */
using System;

namespace pluginPowerMod {
    public class ModularExponentiation{
        public static double PowerMod(double b, double e, double N)
        {
            // Convert.ToInt64 rounds halves to even, so 2.5 gives 2.
            long base1 = Convert.ToInt64(b);
            long exp = Convert.ToInt64(e);
            long mod = Convert.ToInt64(N);
            BigInteger basis = new BigInteger(base1);
            BigInteger module = new BigInteger(mod);
            BigInteger ex = new BigInteger(exp);
            return Convert.ToDouble(basis.modPow(ex, module).LongValue());
        }
    }
}
