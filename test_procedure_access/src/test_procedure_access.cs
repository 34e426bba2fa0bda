/// <summary>
/// Test of calls made through proc_ptr. run builds a frame holding q and wraps two procedures in
/// proc_ptr subclasses: bob, which reads q through the frame given as its static link, and the
/// package procedure tim. It then calls bob directly, tim through its wrapper, and bob through its
/// wrapper. main records the arguments and command name, runs adainit, calls run, and then calls
/// adafinal.
/// </summary>
public class package_procedure_access_proc_ptr_test_procedure_access_bob_test_procedure_access_adb0 : package_procedure_access.proc_ptr {
  /// <summary>
  /// This frame must be set before Invoke is called, because bob reads q through it.
  /// </summary>
  public __AR_test_procedure_access_class _static_link;

  public override void Invoke (int x, byte[] z, int z__first, int z__last) {
    test_procedure_access.bob(x, z, z__first, z__last, _static_link);
  }
}

public class package_procedure_access_proc_ptr_package_procedure_access_tim_test_procedure_access_adb1 : package_procedure_access.proc_ptr {
  public override void Invoke (int x, byte[] z, int z__first, int z__last) {
    package_procedure_access_pkg.tim(x, z, z__first, z__last);
  }
}

public class __AR_test_procedure_access_class : mgnat.adalib.Ada_AR {
  public int q;
}

public class test_procedure_access {

  public static void _elabs () {
  }

  public static void _elabb () {
  }

  public static void run () {
    __AR_test_procedure_access_class frame = new __AR_test_procedure_access_class();
    frame.q = 0;
    package_procedure_access.proc_ptr use_proc = new package_procedure_access_proc_ptr_test_procedure_access_bob_test_procedure_access_adb0() { _static_link = frame };
    package_procedure_access.proc_ptr use_proc_package = new package_procedure_access_proc_ptr_package_procedure_access_tim_test_procedure_access_adb1();

    // q is set only after use_proc was built, but the wrapper holds the same frame, so both bob
    // calls print 4 for q rather than 0.
    frame.q = 4;

    byte[] direct_text = new byte[3];
    mgnat.adalib.GNAT_libc.getBytes("bob", 0, 3, direct_text, 0);
    bob(3, direct_text, 1, 3, frame);

    byte[] package_text = new byte[3];
    mgnat.adalib.GNAT_libc.getBytes("bob", 0, 3, package_text, 0);
    use_proc_package.Invoke(3, package_text, 1, 3);

    byte[] local_text = new byte[3];
    mgnat.adalib.GNAT_libc.getBytes("bob", 0, 3, local_text, 0);
    use_proc.Invoke(3, local_text, 1, 3);
  }

  /// <summary>
  /// Prints z followed by the image of x, then on a second line the image of q read from __AR_SL.
  /// Its cleanup and exception handling follow the same pattern as tim.
  /// </summary>
  public static void bob (int x, byte[] z, int z__first, int z__last, __AR_test_procedure_access_class __AR_SL) {
    __AR_test_procedure_access.bob_class bob__AR = new __AR_test_procedure_access.bob_class();
    bob__AR.__AR_Link = __AR_SL;
    try
    {
      byte[] x__image = system.img_int_pkg.image_integer(x);
      byte[] line = system.string_ops_pkg.str_concat(z, z__first, z__last, x__image, 1, x__image.Length);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);
      byte[] q__image = system.img_int_pkg.image_integer(__AR_SL.q);
      ada.text_io_pkg.put_line__2(q__image, 1, q__image.Length);
      bob__clean(bob__AR);
    }
    catch (System.Exception ex)
    {
      system.soft_links_pkg.update_exception.Invoke(ex);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      bob__clean(bob__AR);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
    }
  }

  public static void bob__clean (__AR_test_procedure_access.bob_class __AR_SL) {
  }

  public static void Main (string[] args) => main (args);

  public static void main (string[] args) {
    // The arguments and command name must be set before adainit, which sets up the runtime
    // globals.
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    mgnat.adalib.GNAT_libc.command_name = "test_procedure_access";
    ada_test_procedure_access_pkg.adainit();
    run();
    ada_test_procedure_access_pkg.adafinal();
  }
}
