/// <summary>
/// _elabs sets x to 37, _elabb sets y to 24, and fred does nothing.
/// </summary>
public sealed class test_pkg_pkg
{
   public static int x = 0;
   public static int y = 0;
   public static void _elabs() => x = 37;
   public static void fred()
   {
   }
   public static void _elabb()
   {
      y = 24;
   }
}
