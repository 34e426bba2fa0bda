/// <summary>
/// Initializes units in a fixed order through adainit: it fills an options buffer, passes it with
/// other settings to a global setter, installs a handler if none is present, then calls each unit's
/// spec step (_elabs) and, for most units, its body step (_elabb). A unit's spec step always comes
/// before its body step, and some bodies wait until later units' bodies have run. The other methods
/// are not on this path: _elabs only stores fixed integers in the public fields, while adafinal and
/// _elabb are empty.
/// </summary>
public sealed class ada_test_pkg_pkg
{
    public static int test_pkgB;
    public static int test_pkgS;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int systemS;
    public static int system__soft_linksB;
    public static int system__soft_linksS;
    public static int system__parametersB;
    public static int system__parametersS;
    public static int system__secondary_stackB;
    public static int system__secondary_stackS;
    public static int adaS;
    public static int ada__exceptionsB;
    public static int ada__exceptionsS;
    public static int system__stack_checkingB;
    public static int system__stack_checkingS;
    public static int system__storage_elementsB;
    public static int system__storage_elementsS;

    /// <summary>
    /// Stores one fixed integer per unit spec (S suffix) and unit body (B suffix); adainit does not
    /// call it.
    /// </summary>
    public static void _elabs()
    {
        test_pkgB = 1129594243;
        test_pkgS = -1726436924;
        system__standard_libraryB = 1305379859;
        system__standard_libraryS = -1233458481;
        systemS = -1679197585;
        system__soft_linksB = -371878373;
        system__soft_linksS = 1279477468;
        system__parametersB = -1984243852;
        system__parametersS = -1405796117;
        system__secondary_stackB = -984309678;
        system__secondary_stackS = 823467776;
        adaS = -1609531261;
        ada__exceptionsB = -1965169276;
        ada__exceptionsS = -1209057764;
        system__stack_checkingB = 514414975;
        system__stack_checkingS = -1819406468;
        system__storage_elementsB = 1657362882;
        system__storage_elementsS = 1566018242;
    }

    /// <summary>
    /// Empty, so finalization does no work.
    /// </summary>
    public static void adafinal()
    {
    }

    public static void adainit()
    {
        // Each flag is a local that starts false and is set true only after its unit's body step,
        // so every guard passes on every call to adainit.
        bool __body_adas = false;
        bool __body_systems = false;
        bool __body_ada__exceptions = false;
        bool __body_system__parameters = false;
        bool __body_system__secondary_stack = false;
        bool __body_system__standard_library = false;
        bool __body_system__storage_elements = false;
        bool __body_system__stack_checking = false;
        bool __body_system__soft_links = false;
        bool __body_test_pkg = false;
        // The buffer length matches the 52-character string copied into it from index 0.
        byte[] __gnat_default_options_t1308s = new byte[52];
        mgnat.adalib.GNAT_libc.getBytes("nnvvnnnnnnnnnnvvnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnn", 0, 52, __gnat_default_options_t1308s, 0);

        // Runs before the handler check and before any unit step.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 56, 32, 32, 32, __gnat_default_options_t1308s,
            0, 0, 0);

        // Install the handler if not installed yet.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
            mgnat.adalib.GNAT_libc.__gnat_install_handler();

        // ada_pkg and system_pkg get only a spec step and run first.
        if (!__body_adas)
        {
            ada_pkg._elabs();
            __body_adas = true;
        }
        if (!__body_systems)
        {
            system_pkg._elabs();
            __body_systems = true;
        }
        // The exceptions spec runs here, but its body is held until after standard_library's body;
        // moving these blocks changes which units are already set up when another unit's step
        // runs.
        if (__body_ada__exceptions == false)
            ada.exceptions_pkg._elabs();
        if (__body_system__parameters == false)
            system.parameters_pkg._elabs();
        if (__body_system__parameters == false)
        {
            system.parameters_pkg._elabb();
            __body_system__parameters = true;
        }
        if (__body_system__secondary_stack == false)
            system.secondary_stack_pkg._elabs();
        if (__body_system__secondary_stack == false)
        {
            system.secondary_stack_pkg._elabb();
            __body_system__secondary_stack = true;
        }
        // The standard_library spec runs now, while its body waits until the storage_elements,
        // stack_checking and soft_links bodies have run.
        if (__body_system__standard_library == false)
            system.standard_library_pkg._elabs();
        if (__body_system__storage_elements == false)
            system.storage_elements_pkg._elabs();
        if (__body_system__storage_elements == false)
        {
            system.storage_elements_pkg._elabb();
            __body_system__storage_elements = true;
        }
        if (__body_system__stack_checking == false)
            system.stack_checking_pkg._elabs();
        if (__body_system__stack_checking == false)
        {
            system.stack_checking_pkg._elabb();
            __body_system__stack_checking = true;
        }
        if (__body_system__soft_links == false)
            system.soft_links_pkg._elabs();
        if (__body_system__soft_links == false)
        {
            system.soft_links_pkg._elabb();
            __body_system__soft_links = true;
        }
        if (__body_system__standard_library == false)
        {
            system.standard_library_pkg._elabb();
            __body_system__standard_library = true;
        }
        if (__body_ada__exceptions == false)
        {
            ada.exceptions_pkg._elabb();
            __body_ada__exceptions = true;
        }
        // The test package comes last, so its spec and body steps run after every runtime unit's
        // body.
        if (__body_test_pkg == false)
            test_pkg_pkg._elabs();
        if (__body_test_pkg == false)
        {
            test_pkg_pkg._elabb();
            __body_test_pkg = true;
        }
    }

    /// <summary>
    /// Empty body step.
    /// </summary>
    public static void _elabb()
    {
    }
}
