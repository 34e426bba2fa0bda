/*
 * Brings the runtime into a usable state once per process. adainit passes fixed settings to
 * GNAT_libc, installs its handler if none is installed, and then calls each unit's entry points in
 * a set order. In that order a unit's _elabs precedes its _elabb. The runtime units come before
 * raptor_pkg, numbers_pkg, lexer_pkg, raptor_files_pkg, ada_runtime_pkg and parse_tree_pkg.
 * adafinal, _elabs and _elabb themselves do nothing.
 */
using System;
using mgnat.adalib;

/// <summary>
/// Binder of the interpreter: sets the runtime globals, then elaborates each unit, the runtime
/// units before the interpreter's packages that use them, once in a process: a program started
/// inside the environment finds the interpreter elaborated, its files redirected as they are.
/// </summary>
[Serializable]
public sealed class ada_interpreter_pkg {

    /// <summary>
    /// Set by the first adainit and never cleared, so every later call returns at once.
    /// </summary>
    static bool elaborated;

    public static void _elabs() {
    }

    public static void adafinal() {
    }

    public static void adainit() {
        if (elaborated) {
            return;
        }
        // Set before any unit is elaborated, so a call back into adainit during elaboration
        // returns instead of starting over.
        elaborated = true;
        // The 52 bytes come from the literal, one per character. They are handed to
        // __gnat_set_globals with the other fixed arguments and are not read here.
        byte[] restrictions = new byte[52];
        GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn", 0, 52, restrictions, 0);
        GNAT_libc.__gnat_set_globals(-1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', restrictions, 0, 0, 0);
        // Installs only when GNAT_libc reports no handler, so an already installed one is left as
        // it is.
        if (GNAT_libc.__gnat_handler_installed == 0) {
            GNAT_libc.__gnat_install_handler();
        }
        ada_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        interfaces_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        interfaces.c_streams_pkg._elabs();
        interfaces.c_streams_pkg._elabb();
        system.secondary_stack_pkg._elabs();
        system.secondary_stack_pkg._elabb();
        system.standard_library_pkg._elabs();
        system.storage_elements_pkg._elabs();
        system.storage_elements_pkg._elabb();
        system.stack_checking_pkg._elabs();
        system.stack_checking_pkg._elabb();
        // soft_links_pkg's entries run before standard_library_pkg._elabb, and
        // standard_library_pkg.abort_undefer_direct calls through soft_links_pkg.abort_undefer.
        system.soft_links_pkg._elabs();
        system.soft_links_pkg._elabb();
        system.standard_library_pkg._elabb();
        ada.tags_pkg._elabb();
        ada.exceptions_pkg._elabb();
        system.unsigned_types_pkg._elabs();
        system.stream_attributes_pkg._elabs();
        system.stream_attributes_pkg._elabb();
        system.finalization_root_pkg._elabs();
        system.finalization_root_pkg._elabb();
        system.finalization_implementation_pkg._elabs();
        system.finalization_implementation_pkg._elabb();
        ada.finalization_pkg._elabs();
        ada.finalization_pkg._elabb();
        ada.finalization.list_controller_pkg._elabs();
        ada.finalization.list_controller_pkg._elabb();
        system.file_control_block_pkg._elabs();
        system.file_io_pkg._elabs();
        system.file_io_pkg._elabb();
        ada.text_io_pkg._elabs();
        ada.text_io_pkg._elabb();
        ada.characters.handling_pkg._elabs();
        ada.characters.handling_pkg._elabb();
        ada.strings.maps_pkg._elabs();
        ada.strings.maps_pkg._elabb();
        ada.strings.fixed_pkg._elabs();
        ada.strings.fixed_pkg._elabb();
        ada.strings.unbounded_pkg._elabs();
        ada.strings.unbounded_pkg._elabb();
        system.img_int_pkg._elabs();
        system.img_int_pkg._elabb();
        system.img_enum_pkg._elabs();
        system.img_enum_pkg._elabb();
        system.val_enum_pkg._elabs();
        system.val_enum_pkg._elabb();
        system.val_real_pkg._elabs();
        system.val_real_pkg._elabb();
        system.exn_llf_pkg._elabs();
        ada.long_float_text_io_pkg._elabs();
        ada.long_float_text_io_pkg._elabb();
        system.string_ops_pkg._elabs();
        system.string_ops_pkg._elabb();
        system.string_ops_concat_3_pkg._elabs();
        system.string_ops_concat_3_pkg._elabb();
        system.string_ops_concat_4_pkg._elabs();
        system.string_ops_concat_4_pkg._elabb();
        // The interpreter's own packages follow. ada_runtime_pkg, which calls raptor_files_pkg and
        // numbers_pkg, comes after both. parse_tree_pkg, whose code calls lexer_pkg, numbers_pkg
        // and ada_runtime_pkg, comes last.
        raptor_pkg._elabs();
        numbers_pkg._elabs();
        numbers_pkg._elabb();
        lexer_pkg._elabs();
        lexer_pkg._elabb();
        raptor_files_pkg._elabs();
        raptor_files_pkg._elabb();
        ada_runtime_pkg._elabs();
        ada_runtime_pkg._elabb();
        parse_tree_pkg._elabs();
        parse_tree_pkg._elabb();
    }

    public static void _elabb() {
    }
}
