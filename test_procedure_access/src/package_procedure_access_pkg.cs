/// <summary>
/// Holds tim, which prints a single line built from the label "tim", the image of x, and the slice
/// z[z__first..z__last]. After success, tim runs tim__clean. On any exception it first records the
/// exception with the runtime, saves the current occurrence, runs tim__clean, and then reraises the
/// saved occurrence.
/// </summary>
public sealed class package_procedure_access_pkg {

  public static void _elabs () {
  }

  public static void tim (int x, byte[] z, int z__first, int z__last) {
    __AR_package_procedure_access.tim_class tim__AR = new __AR_package_procedure_access.tim_class();
    try
    {
      byte[] label = new byte[3];
      mgnat.adalib.GNAT_libc.getBytes("tim", 0, 3, label, 0);
      byte[] x__image = system.img_int_pkg.image_integer(x);
      // label and x__image are indexed from 1 to their lengths, while z keeps the bounds the
      // caller passed in.
      byte[] line = system.string_ops_concat_3_pkg.str_concat_3(label, 1, 3, x__image, 1, x__image.Length, z, z__first, z__last);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);
      tim__clean(tim__AR);
    }
    catch (System.Exception ex)
    {
      system.soft_links_pkg.update_exception.Invoke(ex);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      tim__clean(tim__AR);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
    }
  }

  public static void _elabb () {
  }

  public static void tim__clean (__AR_package_procedure_access.tim_class __AR_SL) {
  }
}
