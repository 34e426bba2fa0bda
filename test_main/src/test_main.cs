/// <summary>
/// Entry point: main stores the arguments and command name, runs adainit, calls a (which calls
/// test_pkg_pkg.fred), then adafinal.
/// </summary>
public class test_main
{
   public static void _elabs()
   {
   }
   public static void _elabb()
   {
   }
   public static void a()
   {
      test_pkg_pkg.fred();
   }
   public static void Main(string[] args) => main(args);
   public static void main(string[] args)
   {
      mgnat.adalib.GNAT_libc.gnat_argv = args;
      mgnat.adalib.GNAT_libc.command_name = "test_main";
      ada_test_main_pkg.adainit();
      a();
      ada_test_main_pkg.adafinal();
   }
}
