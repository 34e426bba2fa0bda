/*
 * Prepares the runtime for the test_exception program. _elabs gives each static int a fixed
 * constant. adainit fills a 52-byte buffer from a literal and passes it to
 * GNAT_libc.__gnat_set_globals. It then installs the handler if none is present and calls each
 * unit's _elabs and _elabb methods in a fixed order. adafinal and _elabb have no statements, and
 * test_exception.main calls adainit before Run and adafinal after it.
 */
using System;
using mgnat.adalib;
/// <summary>
/// Static-only class; within it, the fields below are written only by _elabs and never read.
/// </summary>
public sealed class ada_test_exception_pkg {
   /// <summary>
   /// One field per unit name, with a B or S suffix; as static ints each holds 0 until _elabs runs.
   /// </summary>
   public static int test_exceptionB;
   public static int system__standard_libraryB;
   public static int system__standard_libraryS;
   public static int adaS;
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
   public static int ada__text_ioB;
   public static int ada__text_ioS;
   public static int ada__streamsS;
   public static int ada__tagsB;
   public static int ada__tagsS;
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
   /// Writes a literal into every field, so repeated calls store the same numbers; adainit does not
   /// call this method.
   /// </summary>
   public static void _elabs() {
      test_exceptionB = (-178145192);
      system__standard_libraryB = 1305379859;
      system__standard_libraryS = (-1233458481);
      adaS = (-1609531261);
      ada__exceptionsB = (-1965169276);
      ada__exceptionsS = (-1209057764);
      systemS = (-1679197585);
      system__secondary_stackB = (-984309678);
      system__secondary_stackS = 823467776;
      system__soft_linksB = (-371878373);
      system__soft_linksS = 1279477468;
      system__parametersB = (-1984243852);
      system__parametersS = (-1405796117);
      system__stack_checkingB = 514414975;
      system__stack_checkingS = (-1819406468);
      system__storage_elementsB = 1657362882;
      system__storage_elementsS = 1566018242;
      ada__text_ioB = (-1509787629);
      ada__text_ioS = (-224072471);
      ada__streamsS = 821380724;
      ada__tagsB = (-468227144);
      ada__tagsS = (-502614121);
      interfacesS = 1854250406;
      interfaces__c_streamsB = (-389373177);
      interfaces__c_streamsS = (-1500237081);
      system__file_ioB = 1585409597;
      system__file_ioS = (-492258116);
      ada__finalizationB = 538517224;
      ada__finalizationS = 582288824;
      system__finalization_rootB = 886846065;
      system__finalization_rootS = (-839724589);
      system__stream_attributesB = (-1834427139);
      system__stream_attributesS = 177700420;
      ada__io_exceptionsS = 1967034889;
      system__unsigned_typesS = (-1639690915);
      system__finalization_implementationB = 365810153;
      system__finalization_implementationS = 168516619;
      system__file_control_blockS = 1611867891;
      ada__finalization__list_controllerB = 1492380017;
      ada__finalization__list_controllerS = 27263867;
   }
   /// <summary>
   /// Has no statements, so the call main makes after Run has no effect.
   /// </summary>
   public static void adafinal() {
   }
   /// <summary>
   /// Elaborates every unit in one pass. Each unit's flag is a local that starts false, so every
   /// guard passes on every call, and calling adainit a second time runs every _elabs and _elabb
   /// again.
   /// </summary>
   public static void adainit() {
      // Guards compare against this true value, so "flag != elaborated" means the unit is not
      // yet prepared.
      bool elaborated = true;
      // Flags ending in _E guard units that get a single _elabs call or whose two steps run far
      // apart; flags ending in _B guard an _elabs call followed at once by the unit's _elabb call.
      bool ada_pkg_E = false;
      bool io_exceptions_E = false;
      bool interfaces_E = false;
      bool system_E = false;
      bool exceptions_E = false;
      bool tags_E = false;
      bool streams_E = false;
      bool parameters_B = false;
      bool c_streams_B = false;
      bool secondary_stack_B = false;
      bool standard_library_E = false;
      bool storage_elements_B = false;
      bool stack_checking_B = false;
      bool soft_links_B = false;
      bool unsigned_types_E = false;
      bool stream_attributes_B = false;
      bool finalization_root_B = false;
      bool finalization_implementation_B = false;
      bool finalization_B = false;
      bool list_controller_B = false;
      bool file_control_block_E = false;
      bool file_io_B = false;
      bool text_io_B = false;
      byte[] gnat_envp;
      byte[] gnat_envp_internal;
      gnat_envp_internal = new byte[52];
      // Copies 52 bytes from offset 0 of the literal into offset 0 of the buffer, filling it
      // exactly.
      GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn" , 0 , 52 , gnat_envp_internal , 0);
      // gnat_envp gets a copy of the whole 52-byte buffer.
      gnat_envp = new byte[gnat_envp_internal.Length];
      Array.Copy(gnat_envp_internal, 0, gnat_envp, 0, gnat_envp.Length);
      // Runs before any unit is elaborated, so these globals are already set when the first _elabs
      // call below starts.
      GNAT_libc.__gnat_set_globals (-1 , (-1) , (byte)'b' , (byte)' ' , (byte)' ' , (byte)' ' , gnat_envp , 0 , 0 , 0);
      // Installs the handler only while the flag reads 0, so an existing handler is left as it is.
      if (GNAT_libc.__gnat_handler_installed == 0) {
         GNAT_libc.__gnat_install_handler ();
      }
      // Single-step units get one _elabs call and then their flag is set; comparing with false
      // here and with elaborated below is the same test, since elaborated is true.
      if (ada_pkg_E == false) {
         ada_pkg._elabs ();
         ada_pkg_E = true;
      }
      if (io_exceptions_E == false) {
         ada.io_exceptions_pkg._elabs ();
         io_exceptions_E = true;
      }
      if (interfaces_E != elaborated) {
         interfaces_pkg._elabs ();
         interfaces_E = true;
      }
      if (system_E != elaborated) {
         system_pkg._elabs ();
         system_E = true;
      }
      // Only _elabs runs here and the flag stays false, so the guard on the matching _elabb
      // further down still passes; tags follows the same pattern.
      if (exceptions_E != elaborated) {
         ada.exceptions_pkg._elabs ();
      }
      if (tags_E != elaborated) {
         ada.tags_pkg._elabs ();
      }
      if (streams_E != elaborated) {
         ada.streams_pkg._elabs ();
         streams_E = true;
      }
      // Two guards test the same flag. The first runs _elabs without setting it, so the second
      // still passes, runs _elabb and then marks the unit done. Every _B flag below repeats this.
      if (parameters_B != elaborated) {
         system.parameters_pkg._elabs ();
      }
      if (parameters_B != elaborated) {
         system.parameters_pkg._elabb ();
         parameters_B = true;
      }
      if (c_streams_B != elaborated) {
         interfaces.c_streams_pkg._elabs ();
      }
      if (c_streams_B != elaborated) {
         interfaces.c_streams_pkg._elabb ();
         c_streams_B = true;
      }
      if (secondary_stack_B != elaborated) {
         system.secondary_stack_pkg._elabs ();
      }
      if (secondary_stack_B != elaborated) {
         system.secondary_stack_pkg._elabb ();
         secondary_stack_B = true;
      }
      // standard_library's _elabb is held back until storage_elements, stack_checking and
      // soft_links have each finished both steps.
      if (standard_library_E != elaborated) {
         system.standard_library_pkg._elabs ();
      }
      if (storage_elements_B != elaborated) {
         system.storage_elements_pkg._elabs ();
      }
      if (storage_elements_B != elaborated) {
         system.storage_elements_pkg._elabb ();
         storage_elements_B = true;
      }
      if (stack_checking_B != elaborated) {
         system.stack_checking_pkg._elabs ();
      }
      if (stack_checking_B != elaborated) {
         system.stack_checking_pkg._elabb ();
         stack_checking_B = true;
      }
      if (soft_links_B != elaborated) {
         system.soft_links_pkg._elabs ();
      }
      if (soft_links_B != elaborated) {
         system.soft_links_pkg._elabb ();
         soft_links_B = true;
      }
      // Completes standard_library, then tags, then exceptions, whose _elabs calls ran earlier, so
      // tags' _elabb always precedes exceptions' _elabb.
      if (standard_library_E != elaborated) {
         system.standard_library_pkg._elabb ();
         standard_library_E = true;
      }
      if (tags_E != elaborated) {
         ada.tags_pkg._elabb ();
         tags_E = true;
      }
      if (exceptions_E != elaborated) {
         ada.exceptions_pkg._elabb ();
         exceptions_E = true;
      }
      // unsigned_types gets its single _elabs call before stream_attributes starts.
      if (unsigned_types_E != elaborated) {
         system.unsigned_types_pkg._elabs ();
         unsigned_types_E = true;
      }
      if (stream_attributes_B != elaborated) {
         system.stream_attributes_pkg._elabs ();
      }
      if (stream_attributes_B != elaborated) {
         system.stream_attributes_pkg._elabb ();
         stream_attributes_B = true;
      }
      // The finalization units run in the order finalization_root, finalization_implementation,
      // ada.finalization, then list_controller, each finishing both steps before the next begins.
      if (finalization_root_B != elaborated) {
         system.finalization_root_pkg._elabs ();
      }
      if (finalization_root_B != elaborated) {
         system.finalization_root_pkg._elabb ();
         finalization_root_B = true;
      }
      if (finalization_implementation_B != elaborated) {
         system.finalization_implementation_pkg._elabs ();
      }
      if (finalization_implementation_B != elaborated) {
         system.finalization_implementation_pkg._elabb ();
         finalization_implementation_B = true;
      }
      if (finalization_B != elaborated) {
         ada.finalization_pkg._elabs ();
      }
      if (finalization_B != elaborated) {
         ada.finalization_pkg._elabb ();
         finalization_B = true;
      }
      if (list_controller_B != elaborated) {
         ada.finalization.list_controller_pkg._elabs ();
      }
      if (list_controller_B != elaborated) {
         ada.finalization.list_controller_pkg._elabb ();
         list_controller_B = true;
      }
      // file_control_block gets its single _elabs call before file_io starts.
      if (file_control_block_E != elaborated) {
         system.file_control_block_pkg._elabs ();
         file_control_block_E = true;
      }
      if (file_io_B != elaborated) {
         system.file_io_pkg._elabs ();
      }
      if (file_io_B != elaborated) {
         system.file_io_pkg._elabb ();
         file_io_B = true;
      }
      // text_io is elaborated last, after every other unit in this method has finished.
      if (text_io_B != elaborated) {
         ada.text_io_pkg._elabs ();
      }
      if (text_io_B != elaborated) {
         ada.text_io_pkg._elabb ();
         text_io_B = true;
      }
   }
   /// <summary>
   /// Has no statements; adainit calls the other units' _elabb methods but not this one.
   /// </summary>
   public static void _elabb() {
   }
}
