/// <summary>
/// Prepares the runtime before the program's own code runs. adainit passes a 52-byte restriction
/// table and fixed integer settings to GNAT_libc.__gnat_set_globals and installs the handler if
/// none is in place. It then calls the _elabs and _elabb routines of each library package in a
/// fixed order, ending with objects_pkg. Separately, _elabs stores a fixed integer in each public
/// static field. program.main calls adainit before ab and adafinal after it.
/// </summary>
[System.Serializable]
public sealed class ada_program_pkg
{
  public ada_program_pkg() {
  }
   static ada_program_pkg() {
  }
  /// <summary>
  /// Each field keeps the default 0 of a static int until _elabs assigns it; nothing in adainit
  /// touches these fields.
  /// </summary>
  public static int programB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int objectsB;
  public static int objectsS;
  public static int adaS;
  public static int ada__text_ioB;
  public static int ada__text_ioS;
  public static int ada__streamsS;
  public static int ada__tagsB;
  public static int ada__tagsS;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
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
  public static int interfaces__c_streamsB;
  public static int interfaces__c_streamsS;
  public static int system__file_ioB;
  public static int system__file_ioS;
  public static int ada__finalizationB;
  public static int ada__finalizationS;
  public static int system__finalization_rootB;
  public static int system__finalization_rootS;
  public static int system__stream_attributesB;
  public static int system__stream_attributesS;
  public static int ada__io_exceptionsS;
  public static int system__unsigned_typesS;
  public static int system__finalization_implementationB;
  public static int system__finalization_implementationS;
  public static int system__file_control_blockS;
  public static int ada__finalization__list_controllerB;
  public static int ada__finalization__list_controllerS;
  /// <summary>
  /// Writes one fixed value into every field declared above. adainit does not call this, so the
  /// values appear only if something else runs it.
  /// </summary>
  public static void _elabs() {
    programB=-859089854;
    system__standard_libraryB=1305379859;
    system__standard_libraryS=-1233458481;
    objectsB=1722987700;
    objectsS=1567838220;
    adaS=-1609531261;
    ada__text_ioB=-1509787629;
    ada__text_ioS=-224072471;
    ada__streamsS=821380724;
    ada__tagsB=-468227144;
    ada__tagsS=-502614121;
    ada__exceptionsB=-1965169276;
    ada__exceptionsS=-1209057764;
    systemS=-1679197585;
    system__secondary_stackB=-984309678;
    system__secondary_stackS=823467776;
    system__soft_linksB=-371878373;
    system__soft_linksS=1279477468;
    system__parametersB=-1984243852;
    system__parametersS=-1405796117;
    system__stack_checkingB=514414975;
    system__stack_checkingS=-1819406468;
    system__storage_elementsB=1657362882;
    system__storage_elementsS=1566018242;
    interfacesS=1854250406;
    interfaces__c_streamsB=-389373177;
    interfaces__c_streamsS=-1500237081;
    system__file_ioB=1585409597;
    system__file_ioS=-492258116;
    ada__finalizationB=538517224;
    ada__finalizationS=582288824;
    system__finalization_rootB=886846065;
    system__finalization_rootS=-839724589;
    system__stream_attributesB=-1834427139;
    system__stream_attributesS=177700420;
    ada__io_exceptionsS=1967034889;
    system__unsigned_typesS=-1639690915;
    system__finalization_implementationB=365810153;
    system__finalization_implementationS=168516619;
    system__file_control_blockS=1611867891;
    ada__finalization__list_controllerB=1492380017;
    ada__finalization__list_controllerS=27263867;
  }
  /// <summary>
  /// program.main calls this after ab returns; with an empty body, no teardown happens here.
  /// </summary>
  public static void adafinal() {
  }
  /// <summary>
  /// Every E flag is a local that starts false, so in one call each guard passes the first time it
  /// is tested, and a second call to adainit runs every routine again. Where a package has both
  /// routines, its flag is set only after _elabb, so the guard in front of _elabb still passes
  /// after _elabs has run.
  /// </summary>
  public static void adainit() {
    bool yes = true;
    bool adaE = false;
    bool io_exceptionsE = false;
    bool interfacesE = false;
    bool systemE = false;
    bool exceptionsE = false;
    bool tagsE = false;
    bool streamsE = false;
    bool parametersE = false;
    bool c_streamsE = false;
    bool secondary_stackE = false;
    bool standard_libraryE = false;
    bool storage_elementsE = false;
    bool stack_checkingE = false;
    bool soft_linksE = false;
    bool unsigned_typesE = false;
    bool stream_attributesE = false;
    bool finalization_rootE = false;
    bool finalization_implementationE = false;
    bool finalizationE = false;
    bool list_controllerE = false;
    bool file_control_blockE = false;
    bool file_ioE = false;
    bool text_ioE = false;
    bool objectsE = false;
    // The 52 characters of the literal are copied into restrictions one byte each; the count 52
    // has to match both the array length and the literal's length.
    byte[] restrictions = new byte [52];
    mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn",0,52,restrictions,0);
    // __gnat_set_globals is handed this separate copy, not the restrictions array itself.
    byte[] restrictions_copy = new byte [restrictions.Length];
    System.Array.Copy(restrictions,0,restrictions_copy,0,restrictions_copy.Length);
    mgnat.adalib.GNAT_libc.__gnat_set_globals(-1,-1,98,32,32,32,restrictions_copy,0,0,0);
    // A nonzero flag means a handler is already installed, so it is not installed a second time.
    if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) {
        mgnat.adalib.GNAT_libc.__gnat_install_handler();
    }
    // The first two packages are guarded with !flag and the rest with != yes; on a bool both tests
    // give the same result.
    if (!adaE) {
        ada_pkg._elabs();
      adaE = true;
    }
    if (!io_exceptionsE) {
        ada.io_exceptions_pkg._elabs();
      io_exceptionsE = true;
    }
    if (interfacesE != yes) {
        interfaces_pkg._elabs();
      interfacesE = true;
    }
    if (systemE != yes) {
        system_pkg._elabs();
      systemE = true;
    }
    // Only the _elabs steps of exceptions and tags run here. exceptionsE and tagsE stay false, so
    // their _elabb calls further down still run, after soft_links and standard_library have
    // finished.
    if (exceptionsE != yes) {
        ada.exceptions_pkg._elabs();
    }
    if (tagsE != yes) {
        ada.tags_pkg._elabs();
    }
    if (streamsE != yes) {
        ada.streams_pkg._elabs();
      streamsE = true;
    }
    if (parametersE != yes) {
        system.parameters_pkg._elabs();
    }
    if (parametersE != yes) {
        system.parameters_pkg._elabb();
      parametersE = true;
    }
    if (c_streamsE != yes) {
        interfaces.c_streams_pkg._elabs();
    }
    if (c_streamsE != yes) {
        interfaces.c_streams_pkg._elabb();
      c_streamsE = true;
    }
    if (secondary_stackE != yes) {
        system.secondary_stack_pkg._elabs();
    }
    if (secondary_stackE != yes) {
        system.secondary_stack_pkg._elabb();
      secondary_stackE = true;
    }
    // standard_library runs only its _elabs at this point; its _elabb waits until
    // storage_elements, stack_checking and soft_links have run both of their steps.
    if (standard_libraryE != yes) {
        system.standard_library_pkg._elabs();
    }
    if (storage_elementsE != yes) {
        system.storage_elements_pkg._elabs();
    }
    if (storage_elementsE != yes) {
        system.storage_elements_pkg._elabb();
      storage_elementsE = true;
    }
    if (stack_checkingE != yes) {
        system.stack_checking_pkg._elabs();
    }
    if (stack_checkingE != yes) {
        system.stack_checking_pkg._elabb();
      stack_checkingE = true;
    }
    if (soft_linksE != yes) {
        system.soft_links_pkg._elabs();
    }
    if (soft_linksE != yes) {
        system.soft_links_pkg._elabb();
      soft_linksE = true;
    }
    // This is the deferred second step of standard_library. It sets standard_libraryE at last,
    // after the routines listed before it have finished.
    if (standard_libraryE != yes) {
        system.standard_library_pkg._elabb();
      standard_libraryE = true;
    }
    // tags finishes before exceptions, the reverse of their early _elabs order.
    if (tagsE != yes) {
        ada.tags_pkg._elabb();
      tagsE = true;
    }
    if (exceptionsE != yes) {
        ada.exceptions_pkg._elabb();
      exceptionsE = true;
    }
    if (unsigned_typesE != yes) {
        system.unsigned_types_pkg._elabs();
      unsigned_typesE = true;
    }
    if (stream_attributesE != yes) {
        system.stream_attributes_pkg._elabs();
    }
    if (stream_attributesE != yes) {
        system.stream_attributes_pkg._elabb();
      stream_attributesE = true;
    }
    // The finalization packages run root first, then implementation, then ada.finalization, then
    // list_controller. Each one completes both steps before the next one starts.
    if (finalization_rootE != yes) {
        system.finalization_root_pkg._elabs();
    }
    if (finalization_rootE != yes) {
        system.finalization_root_pkg._elabb();
      finalization_rootE = true;
    }
    if (finalization_implementationE != yes) {
        system.finalization_implementation_pkg._elabs();
    }
    if (finalization_implementationE != yes) {
        system.finalization_implementation_pkg._elabb();
      finalization_implementationE = true;
    }
    if (finalizationE != yes) {
        ada.finalization_pkg._elabs();
    }
    if (finalizationE != yes) {
        ada.finalization_pkg._elabb();
      finalizationE = true;
    }
    if (list_controllerE != yes) {
        ada.finalization.list_controller_pkg._elabs();
    }
    if (list_controllerE != yes) {
        ada.finalization.list_controller_pkg._elabb();
      list_controllerE = true;
    }
    // file_control_block needs only _elabs. It is followed by file_io and then text_io, which each
    // run both steps.
    if (file_control_blockE != yes) {
        system.file_control_block_pkg._elabs();
      file_control_blockE = true;
    }
    if (file_ioE != yes) {
        system.file_io_pkg._elabs();
    }
    if (file_ioE != yes) {
        system.file_io_pkg._elabb();
      file_ioE = true;
    }
    if (text_ioE != yes) {
        ada.text_io_pkg._elabs();
    }
    if (text_ioE != yes) {
        ada.text_io_pkg._elabb();
      text_ioE = true;
    }
    // objects runs last, after list_controller and finalization_implementation, because its _elabs
    // builds a list_controller and reads and writes
    // finalization_implementation_pkg.global_final_list.
    if (objectsE != yes) {
        objects_pkg._elabs();
    }
    if (objectsE != yes) {
        objects_pkg._elabb();
      objectsE = true;
    }
  }
  public static void _elabb() {
  }
}
