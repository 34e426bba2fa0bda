/// <summary>
/// Holds integer fields, starting at 0, that _elabs overwrites with fixed constants, and adainit,
/// which copies a flag string into a buffer, passes it to __gnat_set_globals, installs a handler
/// when none is marked as installed, then runs the elaboration routines of other packages in a
/// fixed order. test_main.main calls adainit before its work and adafinal after it. adafinal and
/// _elabb are empty.
/// </summary>
public sealed class ada_test_main_pkg
{
   /// <summary>
   /// These fields keep their 0 until _elabs runs, and adainit does not call this class's _elabs.
   /// </summary>
   public static int test_mainB = 0;
   public static int system__standard_libraryB = 0;
   public static int system__standard_libraryS = 0;
   public static int test_pkgB = 0;
   public static int test_pkgS = 0;
   public static int systemS = 0;
   public static int system__memoryB = 0;
   public static int system__memoryS = 0;
   public static int adaS = 0;
   public static int ada__exceptionsB = 0;
   public static int ada__exceptionsS = 0;
   public static int gnatS = 0;
   public static int gnat__heap_sort_aB = 0;
   public static int gnat__heap_sort_aS = 0;
   public static int system__exception_tableB = 0;
   public static int system__exception_tableS = 0;
   public static int gnat__htableB = 0;
   public static int gnat__htableS = 0;
   public static int system__exceptionsS = 0;
   public static int system__machine_state_operationsB = 0;
   public static int system__machine_state_operationsS = 0;
   public static int system__machine_codeS = 0;
   public static int system__storage_elementsB = 0;
   public static int system__storage_elementsS = 0;
   public static int system__secondary_stackB = 0;
   public static int system__secondary_stackS = 0;
   public static int system__parametersB = 0;
   public static int system__parametersS = 0;
   public static int system__soft_linksB = 0;
   public static int system__soft_linksS = 0;
   public static int system__stack_checkingB = 0;
   public static int system__stack_checkingS = 0;
   public static int system__tracebackB = 0;
   public static int system__tracebackS = 0;
   /// <summary>
   /// Every field is assigned a fixed constant, and running it again gives the same values.
   /// </summary>
   public static void _elabs()
   {
      ada_test_main_pkg.test_mainB = -1276111632;
      ada_test_main_pkg.system__standard_libraryB = 1630151537;
      ada_test_main_pkg.system__standard_libraryS = 1829447143;
      ada_test_main_pkg.test_pkgB = 1129594243;
      ada_test_main_pkg.test_pkgS = -1726436924;
      ada_test_main_pkg.systemS = 792530171;
      ada_test_main_pkg.system__memoryB = 1535316227;
      ada_test_main_pkg.system__memoryS = 584047179;
      ada_test_main_pkg.adaS = -1609531261;
      ada_test_main_pkg.ada__exceptionsB = 825594666;
      ada_test_main_pkg.ada__exceptionsS = 1352078892;
      ada_test_main_pkg.gnatS = 1669392968;
      ada_test_main_pkg.gnat__heap_sort_aB = -973360444;
      ada_test_main_pkg.gnat__heap_sort_aS = -600826807;
      ada_test_main_pkg.system__exception_tableB = 1489014984;
      ada_test_main_pkg.system__exception_tableS = 197050905;
      ada_test_main_pkg.gnat__htableB = 738305437;
      ada_test_main_pkg.gnat__htableS = -349888782;
      ada_test_main_pkg.system__exceptionsS = -1140969963;
      ada_test_main_pkg.system__machine_state_operationsB = -1426166307;
      ada_test_main_pkg.system__machine_state_operationsS = 367851141;
      ada_test_main_pkg.system__machine_codeS = -558535064;
      ada_test_main_pkg.system__storage_elementsB = -1528521328;
      ada_test_main_pkg.system__storage_elementsS = -377226154;
      ada_test_main_pkg.system__secondary_stackB = 2121182369;
      ada_test_main_pkg.system__secondary_stackS = 168239989;
      ada_test_main_pkg.system__parametersB = -504614264;
      ada_test_main_pkg.system__parametersS = 509637101;
      ada_test_main_pkg.system__soft_linksB = -2049901885;
      ada_test_main_pkg.system__soft_linksS = 490125219;
      ada_test_main_pkg.system__stack_checkingB = -1710539276;
      ada_test_main_pkg.system__stack_checkingS = 1715892988;
      ada_test_main_pkg.system__tracebackB = 1296994018;
      ada_test_main_pkg.system__tracebackS = 426785124;
   }
   /// <summary>
   /// Empty, so the call after a() in main has no effect.
   /// </summary>
   public static void adafinal()
   {
   }
   public static void adainit()
   {
      // The flags are locals that start false on every call, so each call to adainit runs every
      // step below again. Each "flag ^ elaborated" test is the same as !flag, because false ^ true
      // is true and true ^ true is false.
      var elaborated = true;
      var adaExceptionsElab = false;
      var exceptionTableElab = false;
      var systemExceptionsElab = false;
      var secondaryStackElab = false;
      var softLinksElab = false;
      var testPkgElab = false;
      // The buffer length matches the count of 52 passed to getBytes, with both offsets at 0.
      var flags = new byte[52];
      mgnat.adalib.GNAT_libc.getBytes("nnvvnnnnnnnnnnvvnnvnvvvnnnnvnnnvnvnnnnnnnnvvnnnnvvnn", 0, 52, flags, 0);
      // globals is a copy of flags with the same length, and it is the array handed to
      // __gnat_set_globals.
      var globals = new byte[flags.Length];
      System.Array.Copy(flags, 0, globals, 0, globals.Length);
      mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, globals, 0, 0, 0);
      // The handler is installed only while __gnat_handler_installed reads 0.
      if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
         mgnat.adalib.GNAT_libc.__gnat_install_handler();
      // The flag is still false here, so the spec routine always runs, and the flag is left unset
      // so the body step further down also runs.
      if (!(adaExceptionsElab))
      {
         ada.exceptions_pkg._elabs();
      }
      if (!(exceptionTableElab))
      {
         // The flag is set right after each routine runs, so every block below runs exactly once
         // per call.
         system.exception_table_pkg._elabb();
         exceptionTableElab = elaborated;
      }
      // The order is exception table body, system exceptions spec, soft links body, secondary
      // stack body, then the Ada exceptions body last.
      if (systemExceptionsElab ^ elaborated)
      {
         system.exceptions_pkg._elabs();
         systemExceptionsElab = elaborated;
      }
      if (softLinksElab ^ elaborated)
      {
         system.soft_links_pkg._elabb();
         softLinksElab = elaborated;
      }
      if (secondaryStackElab ^ elaborated)
      {
         system.secondary_stack_pkg._elabb();
         secondaryStackElab = elaborated;
      }
      if (adaExceptionsElab ^ elaborated)
      {
         ada.exceptions_pkg._elabb();
         adaExceptionsElab = elaborated;
      }
      // testPkgElab is not set after _elabs, so the next test also passes. As a result, x becomes
      // 37 and then y becomes 24.
      if (testPkgElab ^ elaborated)
         test_pkg_pkg._elabs();
      if (testPkgElab ^ elaborated)
      {
         test_pkg_pkg._elabb();
         testPkgElab = elaborated;
      }
   }
   /// <summary>
   /// Empty, so calling it changes no state.
   /// </summary>
   public static void _elabb()
   {
   }
}
