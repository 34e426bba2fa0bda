/*
 * Entry point that stores the arguments and program name in GNAT_libc before adainit, then runs
 * Run and finally adafinal.
 */
using mgnat.adalib;
public partial class test_exception {
   public static void _elabs() {
   }
   public static void _elabb() {
   }
   public static void Main(string[] args) => main(args);
   public static void main(string[] args) {
      GNAT_libc.gnat_argv = args;
      GNAT_libc.command_name = "test_exception";
      ada_test_exception_pkg.adainit ();
      Run ();
      ada_test_exception_pkg.adafinal ();
   }
}
