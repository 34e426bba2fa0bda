// Stand-in for the BigInteger class the PowerMod plug-ins were built against, which no package
// registry serves: the members they call, handing on to System.Numerics.BigInteger.
public class BigInteger
{
    readonly System.Numerics.BigInteger value;

    public BigInteger(long value)
    {
        this.value = value;
    }

    BigInteger(System.Numerics.BigInteger value)
    {
        this.value = value;
    }

    /// <summary>
    /// this ** exponent mod modulus.
    /// </summary>
    public BigInteger modPow(BigInteger exponent, BigInteger modulus)
    {
        return new BigInteger(System.Numerics.BigInteger.ModPow(value, exponent.value, modulus.value));
    }

    public long LongValue()
    {
        return (long)value;
    }
}
