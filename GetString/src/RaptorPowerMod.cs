using System;

namespace GetString
{
	/// <summary>
	/// Description of RaptorPowerMod.
	/// </summary>
	public class RaptorPowerMod
	{
		//message and modulus as doubles, return as double
		public static double PowerMod(double Message, double Exponent, double Modulus)
		{
			BigInteger a, b, c;
			
			// ToInt64 rounds to the nearest whole number and throws OverflowException outside the
			// long range.
			long MessageLong = System.Convert.ToInt64(Message);
			long ExponentLong = System.Convert.ToInt64(Exponent);
			long ModulusLong = System.Convert.ToInt64(Modulus);
			
			a = new BigInteger(MessageLong);
			c = new BigInteger(ModulusLong);
			b = new BigInteger(ExponentLong);
			
			
			// The result is below the modulus, so it fits a long; the double keeps it exact only
			// up to 2^53.
			return System.Convert.ToDouble(a.modPow(b, c).LongValue());
		}
		
	}
}
