/// <summary>
/// Startup support for the program. adainit hands fixed global settings and a restrictions buffer
/// to the runtime and installs an exception handler if none is installed. It then elaborates the
/// runtime units and the program's own package in a fixed order, running each unit's spec step
/// (_elabs) before its body step (_elabb), and uses local flags to mark units as done. main calls
/// adainit before run and adafinal after it. The integer fields are a separate table that only
/// _elabs here assigns.
/// </summary>
public sealed class ada_test_procedure_access_pkg {
  /// <summary>
  /// One int per name, each starting at 0 until _elabs overwrites it.
  /// </summary>
  public static int test_procedure_accessB = 0;
  public static int system__standard_libraryB = 0;
  public static int system__standard_libraryS = 0;
  public static int adaS = 0;
  public static int ada__exceptionsB = 0;
  public static int ada__exceptionsS = 0;
  public static int systemS = 0;
  public static int system__secondary_stackB = 0;
  public static int system__secondary_stackS = 0;
  public static int system__soft_linksB = 0;
  public static int system__soft_linksS = 0;
  public static int system__parametersB = 0;
  public static int system__parametersS = 0;
  public static int system__stack_checkingB = 0;
  public static int system__stack_checkingS = 0;
  public static int system__storage_elementsB = 0;
  public static int system__storage_elementsS = 0;
  public static int ada__text_ioB = 0;
  public static int ada__text_ioS = 0;
  public static int ada__streamsS = 0;
  public static int ada__tagsB = 0;
  public static int ada__tagsS = 0;
  public static int interfacesS = 0;
  public static int interfaces__c_streamsB = 0;
  public static int interfaces__c_streamsS = 0;
  public static int system__file_ioB = 0;
  public static int system__file_ioS = 0;
  public static int ada__finalizationB = 0;
  public static int ada__finalizationS = 0;
  public static int system__finalization_rootB = 0;
  public static int system__finalization_rootS = 0;
  public static int system__stream_attributesB = 0;
  public static int system__stream_attributesS = 0;
  public static int ada__io_exceptionsS = 0;
  public static int system__unsigned_typesS = 0;
  public static int system__finalization_implementationB = 0;
  public static int system__finalization_implementationS = 0;
  public static int system__file_control_blockS = 0;
  public static int ada__finalization__list_controllerB = 0;
  public static int ada__finalization__list_controllerS = 0;
  public static int package_procedure_accessB = 0;
  public static int package_procedure_accessS = 0;
  public static int system__img_intB = 0;
  public static int system__img_intS = 0;
  public static int system__string_ops_concat_3B = 0;
  public static int system__string_ops_concat_3S = 0;
  public static int system__string_opsB = 0;
  public static int system__string_opsS = 0;

  /// <summary>
  /// Assigns each field a fixed value and touches nothing else; neither adainit nor main calls this
  /// method, so adainit's work does not depend on these values.
  /// </summary>
  public static void _elabs () {
    test_procedure_accessB = 584621315;
    system__standard_libraryB = 1305379859;
    system__standard_libraryS = -1233458481;
    adaS = -1609531261;
    ada__exceptionsB = -1965169276;
    ada__exceptionsS = -1209057764;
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
    ada__text_ioB = -1509787629;
    ada__text_ioS = -224072471;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = -502614121;
    interfacesS = 1854250406;
    interfaces__c_streamsB = -389373177;
    interfaces__c_streamsS = -1500237081;
    system__file_ioB = 1585409597;
    system__file_ioS = -492258116;
    ada__finalizationB = 538517224;
    ada__finalizationS = 582288824;
    system__finalization_rootB = 886846065;
    system__finalization_rootS = -839724589;
    system__stream_attributesB = -1834427139;
    system__stream_attributesS = 177700420;
    ada__io_exceptionsS = 1967034889;
    system__unsigned_typesS = -1639690915;
    system__finalization_implementationB = 365810153;
    system__finalization_implementationS = 168516619;
    system__file_control_blockS = 1611867891;
    ada__finalization__list_controllerB = 1492380017;
    ada__finalization__list_controllerS = 27263867;
    package_procedure_accessB = -2003690427;
    package_procedure_accessS = 1429167327;
    system__img_intB = 862841868;
    system__img_intS = 701019526;
    system__string_ops_concat_3B = 1248510758;
    system__string_ops_concat_3S = -1216238681;
    system__string_opsB = -1020392823;
    system__string_opsS = -1963283560;
  }

  /// <summary>
  /// The body is empty, so main's final call to adafinal does no shutdown work.
  /// </summary>
  public static void adafinal () {
  }

  /// <summary>
  /// The order of steps is the contract. Globals and the handler come first. Units that have only a
  /// spec come next. Then each remaining unit runs its spec before its body, and some bodies are
  /// held back until other units further down are done.
  /// </summary>
  public static void adainit () {
    // These flags are locals set to false on every entry, so within one call every guard passes
    // the first time. A flag is set only once its unit is complete: after _elabs for spec-only
    // units and after _elabb otherwise. A second call to adainit starts again from all false.
    bool E0009b = false;
    bool E0006b = false;
    bool E0007b = false;
    bool E0004b = false;
    bool E0003b = false;
    bool E0002b = false;
    bool E0011b = false;
    bool E0005b = false;
    bool E0074b = false;
    bool E0073b = false;
    bool E0027b = false;
    bool E0029b = false;
    bool E0023b = false;
    bool E0051b = false;
    bool E0056b = false;
    bool E0001b = false;
    bool E0025b = false;
    bool E0075b = false;
    bool E0069b = false;
    bool E0063b = false;
    bool E0010b = false;
    bool E0019b = false;
    bool E0021b = false;
    bool E0048b = false;
    bool E0033b = false;
    bool E0062b = false;
    bool E0077b = false;
    // The 52-byte buffer is filled from a fixed 52-character string and passed to
    // __gnat_set_globals as the restrictions.
    byte[] restrictions = new byte[52];
    mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvvnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnn", 0, 52, restrictions, 0);
    // The runtime gets a fresh copy of the same length.
    byte[] restrictions_copy = new byte[restrictions.Length];
    System.Array.Copy(restrictions, 0, restrictions_copy, 0, restrictions_copy.Length);
    // The globals are set before the handler check and before any unit elaborates, so every
    // elaboration step runs with them in place.
    mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, restrictions_copy, 0, 0, 0);
    // The handler is installed only when the runtime reports none installed, so a handler that is
    // already present is not installed again.
    if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
      mgnat.adalib.GNAT_libc.__gnat_install_handler();
    // These units have only a spec, so each needs just _elabs, and its flag is set straight after
    // that call.
    if ( ! ( E0011b))
    {
      ada_pkg._elabs();
      E0011b= true ;
    }
    if ( ! ( E0002b))
    {
      ada.io_exceptions_pkg._elabs();
      E0002b= true ;
    }
    if ( ! ( E0063b))
    {
      interfaces_pkg._elabs();
      E0063b= true ;
    }
    if ( ! ( E0069b))
    {
      system_pkg._elabs();
      E0069b= true ;
    }
    // For ada.exceptions and ada.tags only the spec runs here. Their bodies wait until the
    // soft_links and standard_library bodies further down have finished.
    if ( ! ( E0075b))
      ada.exceptions_pkg._elabs();
    if ( ! ( E0025b))
      ada.tags_pkg._elabs();
    if ( ! ( E0001b))
    {
      ada.streams_pkg._elabs();
      E0001b= true ;
    }
    if ( ! ( E0056b))
      system.img_int_pkg._elabs();
    // A unit with a body checks its flag twice: once to guard _elabs and once to guard _elabb and
    // then set the flag. For example, with E0051b false, parameters runs _elabs, then _elabb, and
    // only then does E0051b become true.
    if ( ! ( E0051b))
      system.parameters_pkg._elabs();
    if ( ! ( E0051b))
    {
      system.parameters_pkg._elabb();
      E0051b= true ;
    }
    if ( ! ( E0077b))
      interfaces.c_streams_pkg._elabs();
    if ( ! ( E0077b))
    {
      interfaces.c_streams_pkg._elabb();
      E0077b= true ;
    }
    if ( ! ( E0048b))
      system.secondary_stack_pkg._elabs();
    if ( ! ( E0048b))
    {
      system.secondary_stack_pkg._elabb();
      E0048b= true ;
    }
    // The img_int body runs only after the parameters, c_streams and secondary_stack bodies, even
    // though its spec ran earlier.
    if ( ! ( E0056b))
    {
      system.img_int_pkg._elabb();
      E0056b= true ;
    }
    // The standard_library spec runs here, but its body is held until storage_elements,
    // stack_checking and soft_links have all finished.
    if ( ! ( E0074b))
      system.standard_library_pkg._elabs();
    if ( ! ( E0010b))
      system.storage_elements_pkg._elabs();
    if ( ! ( E0010b))
    {
      system.storage_elements_pkg._elabb();
      E0010b= true ;
    }
    if ( ! ( E0073b))
      system.stack_checking_pkg._elabs();
    if ( ! ( E0073b))
    {
      system.stack_checking_pkg._elabb();
      E0073b= true ;
    }
    if ( ! ( E0023b))
      system.soft_links_pkg._elabs();
    if ( ! ( E0023b))
    {
      system.soft_links_pkg._elabb();
      E0023b= true ;
    }
    if ( ! ( E0074b))
    {
      system.standard_library_pkg._elabb();
      E0074b= true ;
    }
    if ( ! ( E0025b))
    {
      ada.tags_pkg._elabb();
      E0025b= true ;
    }
    if ( ! ( E0075b))
    {
      ada.exceptions_pkg._elabb();
      E0075b= true ;
    }
    if ( ! ( E0009b))
      system.string_ops_pkg._elabs();
    if ( ! ( E0009b))
    {
      system.string_ops_pkg._elabb();
      E0009b= true ;
    }
    if ( ! ( E0007b))
      system.string_ops_concat_3_pkg._elabs();
    if ( ! ( E0007b))
    {
      system.string_ops_concat_3_pkg._elabb();
      E0007b= true ;
    }
    if ( ! ( E0006b))
    {
      system.unsigned_types_pkg._elabs();
      E0006b= true ;
    }
    if ( ! ( E0004b))
      system.stream_attributes_pkg._elabs();
    if ( ! ( E0004b))
    {
      system.stream_attributes_pkg._elabb();
      E0004b= true ;
    }
    if ( ! ( E0027b))
      system.finalization_root_pkg._elabs();
    if ( ! ( E0027b))
    {
      system.finalization_root_pkg._elabb();
      E0027b= true ;
    }
    if ( ! ( E0029b))
      system.finalization_implementation_pkg._elabs();
    if ( ! ( E0029b))
    {
      system.finalization_implementation_pkg._elabb();
      E0029b= true ;
    }
    if ( ! ( E0003b))
      ada.finalization_pkg._elabs();
    if ( ! ( E0003b))
    {
      ada.finalization_pkg._elabb();
      E0003b= true ;
    }
    if ( ! ( E0033b))
      ada.finalization.list_controller_pkg._elabs();
    if ( ! ( E0033b))
    {
      ada.finalization.list_controller_pkg._elabb();
      E0033b= true ;
    }
    // file_control_block has only a spec, so it is finished and flagged at once, ahead of file_io
    // and text_io.
    if ( ! ( E0019b))
    {
      system.file_control_block_pkg._elabs();
      E0019b= true ;
    }
    if ( ! ( E0021b))
      system.file_io_pkg._elabs();
    if ( ! ( E0021b))
    {
      system.file_io_pkg._elabb();
      E0021b= true ;
    }
    if ( ! ( E0005b))
      ada.text_io_pkg._elabs();
    if ( ! ( E0005b))
    {
      ada.text_io_pkg._elabb();
      E0005b= true ;
    }
    // The program's own package runs last, after text_io, whose put_line__2 its tim routine calls.
    if ( ! ( E0062b))
      package_procedure_access_pkg._elabs();
    if ( ! ( E0062b))
    {
      package_procedure_access_pkg._elabb();
      E0062b= true ;
    }
  }

  /// <summary>
  /// Empty body, so this unit's body step has no effect.
  /// </summary>
  public static void _elabb () {
  }
}
