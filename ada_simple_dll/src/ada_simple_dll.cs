/*
 * Sets up a small library that keeps an integer counter and can show it through Windows Forms.
 * adainit fills a byte buffer and passes it to __gnat_set_globals, and installs a handler when
 * none is installed. It then calls the _elabs and _elabb steps of the runtime units in a fixed
 * order, ending with ada_simple_dll_pkg._elabb, which sets count to -11. After that,
 * increment_count raises count by one with a range check and return_count reads it. update_text
 * turns count into text and, given a non-null label, shows a message box and passes text to
 * MyFormProject.MainForm.update_text.
 */
#pragma warning disable 109

using System;

using mgnat.adalib;
using mgnat;

[Serializable]
public sealed class ada_ada_simple_dll_pkg
{
/// <summary>
/// One static int per named unit, each zero until _elabs stores its constant in it.
/// </summary>
public static int ada_simple_dllB;
public static int ada_simple_dllS;
public static int system__standard_libraryB;
public static int system__standard_libraryS;
public static int ada__exceptionsB;
public static int ada__exceptionsS;
public static int adaS;
public static int systemS;
public static int system__secondary_stackB;
public static int system__secondary_stackS;
public static int system__soft_linksB;
public static int system__soft_linksS;
public static int system__parametersB;
public static int system__parametersS;
public static int system__stack_checkingB;
public static int system__stack_checkingS;
public static int system__storage_elementsB;
public static int system__storage_elementsS;
public static int interfacesS;
public static int mssystS;
public static int mssyst__stringS;
public static int msil_typesS;
public static int mssyst__objectS;
public static int ada__tagsB;
public static int ada__tagsS;
public static int mssyst__typecodeS;
public static int system__unsigned_typesS;
public static int mssyst__windowsS;
public static int mssyst__windows__formsS;
public static int mssyst__windows__forms__dialogresultS;
public static int mssyst__windows__forms__labelS;
public static int mssyst__drawingS;
public static int mssyst__drawing__contentalignmentS;
public static int mssyst__drawing__rectangleS;
public static int mssyst__valuetypeS;
public static int mssyst__drawing__sizeS;
public static int mssyst__windows__forms__borderstyleS;
public static int mssyst__windows__forms__boundsspecifiedS;
public static int mssyst__windows__forms__controlS;
public static int mssyst__componentmodelS;
public static int mssyst__componentmodel__componentS;
public static int mssyst__marshalbyrefobjectS;
public static int mssyst__drawing__colorS;
public static int mssyst__drawing__knowncolorS;
public static int mssyst__drawing__pointS;
public static int mssyst__windows__forms__accessibleeventsS;
public static int mssyst__windows__forms__accessibleroleS;
public static int mssyst__windows__forms__anchorstylesS;
public static int mssyst__windows__forms__controlstylesS;
public static int mssyst__windows__forms__dockstyleS;
public static int mssyst__windows__forms__dragdropeffectsS;
public static int mssyst__windows__forms__horizontalalignmentS;
public static int mssyst__windows__forms__imemodeS;
public static int mssyst__windows__forms__keysS;
public static int mssyst__windows__forms__leftrightalignmentS;
public static int mssyst__windows__forms__mousebuttonsS;
public static int mssyst__windows__forms__righttoleftS;
public static int mssyst__windows__forms__flatstyleS;
public static int mssyst__windows__forms__messageboxS;
public static int mssyst__windows__forms__messageboxbuttonsS;
public static int mssyst__windows__forms__messageboxdefaultbuttonS;
public static int mssyst__windows__forms__messageboxiconS;
public static int mssyst__windows__forms__messageboxoptionsS;
public static int myformprojectS;
public static int myformproject__mainformS;
public static int mssyst__windows__forms__formS;
public static int mssyst__drawing__sizefS;
public static int mssyst__windows__forms__containercontrolS;
public static int mssyst__windows__forms__scrollablecontrolS;
public static int mssyst__windows__forms__formborderstyleS;
public static int mssyst__windows__forms__formstartpositionS;
public static int mssyst__windows__forms__formwindowstateS;
public static int mssyst__windows__forms__mdilayoutS;
public static int mssyst__windows__forms__sizegripstyleS;
public static int system__arith_64B;
public static int system__arith_64S;
public static int gnatS;
public static int gnat__exceptionsS;
public static int system__img_intB;
public static int system__img_intS;
public ada_ada_simple_dll_pkg() {}
/// <summary>
/// Assigns a fixed constant to each field declared above, overwriting any earlier value, so calling
/// it again gives the same result.
/// </summary>
public static void _elabs()
{
  ada_simple_dllB = 1830492659;
  ada_simple_dllS = 1110872039;
  system__standard_libraryB = 1305379859;
  system__standard_libraryS = -1233458481;
  ada__exceptionsB = -1965169276;
  ada__exceptionsS = -1209057764;
  adaS = -1609531261;
  systemS = -1679197585;
  system__secondary_stackB = -984309678;
  system__secondary_stackS = 823467776;
  system__soft_linksB = -371878373;
  system__soft_linksS = 1279477468;
  system__parametersB = -1984243852;
  system__parametersS = -1405796117;
  system__stack_checkingB = 514414975;
  system__stack_checkingS = -1819406468;
  system__storage_elementsB = 1657362882;
  system__storage_elementsS = 1566018242;
  interfacesS = 1854250406;
  mssystS = -970324808;
  mssyst__stringS = 2051500018;
  msil_typesS = 1852175357;
  mssyst__objectS = 47630302;
  ada__tagsB = -468227144;
  ada__tagsS = -502614121;
  mssyst__typecodeS = 469772589;
  system__unsigned_typesS = -1639690915;
  mssyst__windowsS = 1487692988;
  mssyst__windows__formsS = 2044668714;
  mssyst__windows__forms__dialogresultS = -644821691;
  mssyst__windows__forms__labelS = 760785182;
  mssyst__drawingS = 1041311754;
  mssyst__drawing__contentalignmentS = 1666442364;
  mssyst__drawing__rectangleS = 632428769;
  mssyst__valuetypeS = 1897115341;
  mssyst__drawing__sizeS = -1450366501;
  mssyst__windows__forms__borderstyleS = -861621594;
  mssyst__windows__forms__boundsspecifiedS = -1303182785;
  mssyst__windows__forms__controlS = -273446474;
  mssyst__componentmodelS = 1228372535;
  mssyst__componentmodel__componentS = -793913183;
  mssyst__marshalbyrefobjectS = -130634823;
  mssyst__drawing__colorS = 86053490;
  mssyst__drawing__knowncolorS = 2024242920;
  mssyst__drawing__pointS = 1812173504;
  mssyst__windows__forms__accessibleeventsS = 1616548441;
  mssyst__windows__forms__accessibleroleS = -1716493577;
  mssyst__windows__forms__anchorstylesS = 1861224861;
  mssyst__windows__forms__controlstylesS = -599662473;
  mssyst__windows__forms__dockstyleS = 1222082491;
  mssyst__windows__forms__dragdropeffectsS = 2133624888;
  mssyst__windows__forms__horizontalalignmentS = -285561014;
  mssyst__windows__forms__imemodeS = 886980136;
  mssyst__windows__forms__keysS = -29639762;
  mssyst__windows__forms__leftrightalignmentS = 192261727;
  mssyst__windows__forms__mousebuttonsS = -927624709;
  mssyst__windows__forms__righttoleftS = 770191326;
  mssyst__windows__forms__flatstyleS = 1461250338;
  mssyst__windows__forms__messageboxS = -1551208735;
  mssyst__windows__forms__messageboxbuttonsS = -1519438825;
  mssyst__windows__forms__messageboxdefaultbuttonS = -230223811;
  mssyst__windows__forms__messageboxiconS = 1988210114;
  mssyst__windows__forms__messageboxoptionsS = 1343608688;
  myformprojectS = -569117319;
  myformproject__mainformS = 1238122937;
  mssyst__windows__forms__formS = 1849761798;
  mssyst__drawing__sizefS = 1833935495;
  mssyst__windows__forms__containercontrolS = -838520390;
  mssyst__windows__forms__scrollablecontrolS = -1988083441;
  mssyst__windows__forms__formborderstyleS = -1954270378;
  mssyst__windows__forms__formstartpositionS = -1217514218;
  mssyst__windows__forms__formwindowstateS = -1563861998;
  mssyst__windows__forms__mdilayoutS = -1422197723;
  mssyst__windows__forms__sizegripstyleS = 1989457617;
  system__arith_64B = 988477870;
  system__arith_64S = 1258851573;
  gnatS = 1669392968;
  gnat__exceptionsS = -1265751671;
  system__img_intB = 862841868;
  system__img_intS = 701019526;
}
/// <summary>
/// Has an empty body, so calling it releases nothing.
/// </summary>
public static void adafinal()
{
}
/// <summary>
/// Must run before the counter is used, since it is the path by which ada_simple_dll_pkg._elabb
/// gives count its starting value of -11.
/// </summary>
public static void adainit()
{
  // The flags are locals initialised to false, so within one call they only order the steps. A
  // unit whose spec step and body step share a flag runs both, because the flag is set only after
  // the body step.
  bool ada_E = false;
  bool gnat_E = false;
  bool interfaces_E = false;
  bool system_E = false;
  bool ada_exceptions_E = false;
  bool ada_tags_E = false;
  bool gnat_exceptions_E = false;
  bool arith_64_E = false;
  bool img_int_E = false;
  bool parameters_E = false;
  bool secondary_stack_E = false;
  bool standard_library_E = false;
  bool storage_elements_E = false;
  bool stack_checking_E = false;
  bool soft_links_E = false;
  bool unsigned_types_E = false;
  bool msil_types_E = false;
  bool ada_simple_dll_E = false;
  // The 52-character string is copied in full into the 52-byte buffer, and the buffer is then
  // handed to __gnat_set_globals together with the other fixed arguments.
  byte[] __gnat_initialize_binder_generated_s = new byte[52];
  mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvnnnnvvnnnnvnnnvnvnnnnnnnnvnnnnnvvnn", 0, 52, __gnat_initialize_binder_generated_s, 0);
  mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 56, 32, 32, 32, __gnat_initialize_binder_generated_s, 0, 0, 0);
  // The handler is installed only when the runtime flag reads 0, so an earlier installation is not
  // repeated.
  if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
    mgnat.adalib.GNAT_libc.__gnat_install_handler();
  if (!ada_E)
  {
    ada_pkg._elabs();
    ada_E = true;
  }
  if (!gnat_E)
  {
    gnat_pkg._elabs();
    gnat_E = true;
  }
  if (!interfaces_E)
  {
    interfaces_pkg._elabs();
    interfaces_E = true;
  }
  if (!system_E)
  {
    system_pkg._elabs();
    system_E = true;
  }
  // ada.exceptions and ada.tags get only their spec step here. Their body steps and flag updates
  // wait until the system units below have run.
  if (!ada_exceptions_E)
    ada.exceptions_pkg._elabs();
  if (!ada_tags_E)
    ada.tags_pkg._elabs();
  if (!gnat_exceptions_E)
  {
    gnat.exceptions_pkg._elabs();
    gnat_exceptions_E = true;
  }
  // For arith_64 the spec step and body step run back to back. parameters, secondary_stack,
  // storage_elements, stack_checking and soft_links follow the same pattern.
  if (!arith_64_E)
    system.arith_64_pkg._elabs();
  if (!arith_64_E)
  {
    system.arith_64_pkg._elabb();
    arith_64_E = true;
  }
  // img_int's spec step runs now, but its body step is deferred until parameters and
  // secondary_stack have finished both of their steps.
  if (!img_int_E)
    system.img_int_pkg._elabs();
  if (!parameters_E)
    system.parameters_pkg._elabs();
  if (!parameters_E)
  {
    system.parameters_pkg._elabb();
    parameters_E = true;
  }
  if (!secondary_stack_E)
    system.secondary_stack_pkg._elabs();
  if (!secondary_stack_E)
  {
    system.secondary_stack_pkg._elabb();
    secondary_stack_E = true;
  }
  if (!img_int_E)
  {
    system.img_int_pkg._elabb();
    img_int_E = true;
  }
  // standard_library's body step likewise waits until storage_elements, stack_checking and
  // soft_links are done.
  if (!standard_library_E)
    system.standard_library_pkg._elabs();
  if (!storage_elements_E)
    system.storage_elements_pkg._elabs();
  if (!storage_elements_E)
  {
    system.storage_elements_pkg._elabb();
    storage_elements_E = true;
  }
  if (!stack_checking_E)
    system.stack_checking_pkg._elabs();
  if (!stack_checking_E)
  {
    system.stack_checking_pkg._elabb();
    stack_checking_E = true;
  }
  if (!soft_links_E)
    system.soft_links_pkg._elabs();
  if (!soft_links_E)
  {
    system.soft_links_pkg._elabb();
    soft_links_E = true;
  }
  if (!standard_library_E)
  {
    system.standard_library_pkg._elabb();
    standard_library_E = true;
  }
  // The tags body step runs before the exceptions body step, which reverses the order of their
  // spec steps above.
  if (!ada_tags_E)
  {
    ada.tags_pkg._elabb();
    ada_tags_E = true;
  }
  if (!ada_exceptions_E)
  {
    ada.exceptions_pkg._elabb();
    ada_exceptions_E = true;
  }
  if (!unsigned_types_E)
  {
    system.unsigned_types_pkg._elabs();
    unsigned_types_E = true;
  }
  if (!msil_types_E)
  {
    msil_types_pkg._elabs();
    msil_types_E = true;
  }
  // The counter package comes last. Its _elabb sets count to -11, so after adainit return_count
  // gives -11 until increment_count is called.
  if (!ada_simple_dll_E)
    ada_simple_dll_pkg._elabs();
  if (!ada_simple_dll_E)
  {
    ada_simple_dll_pkg._elabb();
    ada_simple_dll_E = true;
  }
}
/// <summary>
/// Empty body: this class has no body step of its own.
/// </summary>
public static void _elabb()
{
}
}

namespace msil_types {
/// <summary>
/// Each array class pairs a .NET array in all with first and last bounds held separately.
/// update_text reads the same shape from access_string and takes last - first + 1 as the length, so
/// first 1 and last 3 describe three elements.
/// </summary>
[Serializable]
public class float32_array
{
public float[] all;
public int first;
public int last;
}

[Serializable]
public class float64_array
{
public double[] all;
public int first;
public int last;
}

[Serializable]
public class int32_array
{
public int[] all;
public int first;
public int last;
}

[Serializable]
public class bool_array
{
public bool[] all;
public int first;
public int last;
}

[Serializable]
public class unsigned_int8_array
{
public byte[] all;
public int first;
public int last;
}

[Serializable]
public class string_array
{
/// <summary>
/// string_array stores its elements as ints, not as characters or strings.
/// </summary>
public int[] all;
public int first;
public int last;
}
}

[Serializable]
public sealed class msil_types_pkg
{
public msil_types_pkg() {}
public static void _elabs()
{
}
/// <summary>
/// All eight _init_proc overloads have empty bodies, so they leave the given array and bounds
/// untouched.
/// </summary>
public static void _init_proc(float[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__2(double[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__3(int[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__4(char[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__5(bool[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__6(byte[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__7(int[] _init, int _init__first, int _init__last)
{
}
public static void _init_proc__8(int[] _init, int _init__first, int _init__last)
{
}
}
namespace __AR_ada_simple_dll {
/// <summary>
/// An empty subclass of Ada_AR. update_text creates one per call and passes it to
/// update_text__clean.
/// </summary>
[Serializable]
public class update_text_class : mgnat.adalib.Ada_AR
{
}
}

[Serializable]
public sealed class ada_simple_dll_pkg
{
/// <summary>
/// Shared state: it is zero until _elabb sets it to -11, increment_count changes it, and
/// return_count and update_text read it.
/// </summary>
public static int count;
public ada_simple_dll_pkg() {}
public static void _elabs()
{
}
/// <summary>
/// Returns the counter as is. Before adainit runs this is 0, and afterwards it is -11 until
/// incremented.
/// </summary>
public static int return_count()
{
  return count;
}
public static void increment_count()
{
  long incremented;
  // Adding in long means count + 1 cannot wrap. With count = int.MaxValue, incremented is
  // 2147483648, which fails the range check and raises constraint_error, leaving count unchanged.
  incremented = count + 1L;
  if (incremented < int.MinValue || incremented > int.MaxValue) throw new mgnat.adalib.constraint_error("ada_simple_dll.adb:27");
  count = (int)incremented;
}
public static void update_text(System.Windows.Forms.Label label)
{
  var __AR_SL = new __AR_ada_simple_dll.update_text_class();
  {
    mgnat.adalib.standard.access_string countText;
    byte[] countImage;
    int textLength;
    byte[] countCopy;
    System.Windows.Forms.DialogResult result;
    byte[] messageText, labelText;
    object savedOccurrence;
    mgnat.adalib.Acc occurrenceHolder;
    try {
    countText = new mgnat.adalib.standard.access_string();
    // The count's image comes back as a byte array. It is wrapped with first = 1 and last = its
    // length, so the bounds span the whole array.
    countImage = system.img_int_pkg.image_integer(count);
    countText.last = countImage.Length;
    countText.first = 1;
    countText.all = countImage;
    // textLength equals the image length, for example 3 for a three-byte image. The clamp to 0
    // covers last < first, which would describe an empty range.
    textLength = countText.last - countText.first + 1;
    if (textLength < 0) textLength = 0;
    // Raises storage_error when 8 times textLength reaches 134217728, that is, when the image has
    // 16777216 or more bytes. A 3-byte image gives 24 and passes.
    if (system.arith_64_pkg.multiply_with_ovflo_check(8L, textLength) >= 134217728L) throw new mgnat.adalib.storage_error("ada_simple_dll.adb:40");
    countCopy = new byte[countText.all.Length];
    Array.Copy(countText.all, 0, countCopy, 0, countCopy.Length);
    result = System.Windows.Forms.DialogResult.None;
    // With a null label nothing is shown or updated, and the call just cleans up and returns.
    if (!(label == null)) {
    messageText = new byte[5];
    // The message text and the label text are each built from a 5-byte copy of the literal and are
    // converted to a string only where they are used.
    mgnat.adalib.GNAT_libc.getBytes("hello", 0, 5, messageText, 0);
    result = System.Windows.Forms.MessageBox.Show(mgnat.adalib.GNAT_libc.to_string(messageText));
    labelText = new byte[5];
    mgnat.adalib.GNAT_libc.getBytes("hello", 0, 5, labelText, 0);
    MyFormProject.MainForm.update_text(label, mgnat.adalib.GNAT_libc.to_string(labelText));
    }
    update_text__clean(__AR_SL);
    }
    catch (Exception __gnat_ex) {
      // On any exception the runtime is told about it first. The current occurrence is then copied
      // through an Acc holder, so it survives the cleanup call before being raised again.
      system.soft_links_pkg.update_exception(__gnat_ex);
      savedOccurrence = null;
      occurrenceHolder = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrenceHolder, system.soft_links_pkg.get_current_excep().all);
      savedOccurrence = occurrenceHolder.all;
      update_text__clean(__AR_SL);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(savedOccurrence);
      update_text__clean(__AR_SL);
    }
  }
}
/// <summary>
/// Body step run by adainit. It sets the starting counter value, so a first increment_count moves
/// count from -11 to -10.
/// </summary>
public static void _elabb()
{
  count = -11;
}
/// <summary>
/// Empty body, so the cleanup calls in update_text do nothing with the record they pass.
/// </summary>
public static void update_text__clean(__AR_ada_simple_dll.update_text_class __AR_SL)
{
}
}
