/// <summary>
/// The spec step sets x to 37, and the body step sets y to 24.
/// </summary>
public sealed class test_pkg_pkg
{
    public static int x;
    public static int y;

    public static void _elabs()
    {
        x = 37;
    }

    public static void fred()
    {
    }

    public static void _elabb()
    {
        y = 24;
    }
}
