using mgnat.adalib;
public class __AR_test_enum_attrib_class : Ada_AR {
}
public class test_enum_attrib {
  public static void _elabs () {
  }
  public static void _elabb () {
  }
  public static void a () {
    __AR_test_enum_attrib_class __AR_SL = new __AR_test_enum_attrib_class ();
    try {
      byte[] _constr_result_builtin_package0_0_cs;
      byte[] V_10_cs;
      // The 12-byte buffer holds every name back to back, and the start table below indexes into
      // it with 1-based positions.
      V_10_cs = new byte [12]
      ;
      GNAT_libc.getBytes ("REDGREENBLUE", 0, 12, V_10_cs, 0);
      // The copy gives the name table its own array, which V_16_cs then refers to.
      _constr_result_builtin_package0_0_cs = new byte [V_10_cs.Length];
      System.Array.Copy (V_10_cs, 0, _constr_result_builtin_package0_0_cs, 0, _constr_result_builtin_package0_0_cs.Length);
      byte[] V_16_cs;
      V_16_cs = _constr_result_builtin_package0_0_cs;
      byte[] V_17_cs;
      // Each entry marks where a name begins, and the last marks one past the end, so 1..3, 4..8
      // and 9..12 cut the buffer into three names.
      V_17_cs = new byte [4]
      {1, 4, 9, 13}
      ;
      int V_18 = 0;
      byte[] V_19_cs;
      // Position 0 with bounds 1 to 12 selects the first entry pair, so the printed image comes
      // from bytes 1..3.
      V_19_cs = system.img_enum_pkg . image_enumeration_8 (V_18, V_16_cs, 1, 12, V_17_cs);
      ada.text_io_pkg . put_line__2 (V_19_cs, 1, V_19_cs.Length);
      byte[] V_21_cs;
      V_21_cs = new byte [3];
      GNAT_libc.getBytes ("red", 0, 3, V_21_cs, 0);
      // The result overwrites V_18 with the position whose name matches "red"; 2 is the highest
      // position, since the four start entries mark out three names (0 to 2).
      V_18 = system.val_enum_pkg . value_enumeration_8 (
        V_16_cs, 
        1, 
        12, 
        V_17_cs, 
        2, 
        V_21_cs, 
        1, 
        3);
      _clean (__AR_SL);
      return;
    } catch (System.Exception __AR_exc) {
      // The handler copies the current occurrence into a new record with room for a 200-byte
      // message and 50 tracebacks, cleans up, then raises it again.
      system.soft_links_pkg.update_exception.Invoke (ada.exceptions_pkg.current_target_exception ());
      ada.exceptions.exception_occurrence __AR_no;
      __AR_no = new ada.exceptions.exception_occurrence ();
      __AR_no.msg = new byte [200];
      __AR_no.tracebacks = new object [50];
      ada.exceptions_pkg.save_occurrence (__AR_no, system.soft_links_pkg.get_current_excep.Invoke ());
      _clean (__AR_SL);
      ada.exceptions_pkg.reraise_occurrence_no_defer (__AR_no);
      _clean (__AR_SL);
    }
  }
  public static void _clean (__AR_test_enum_attrib_class __AR_SL) {
  }
  public static void Main (string[] args) => main (args);
  public static void main (string[] args) {
    // The arguments and command name go into the runtime's globals before a runs.
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    mgnat.adalib.GNAT_libc.command_name = "test_enum_attrib";
    a ();
  }
}
