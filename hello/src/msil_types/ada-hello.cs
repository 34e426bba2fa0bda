/*
 * Holds the startup sequence for the hello program. adainit sets GNAT_libc globals and installs a
 * handler if none is marked as installed. It then calls each runtime package's _elabs and _elabb
 * in a fixed order. A separate _elabs stores a fixed integer for each listed unit in static
 * fields. The msil_types classes pair an array with first and last bounds, and msil_types_pkg
 * supplies empty elaboration and init procedures.
 */
using mgnat;
using mgnat.adalib;

#pragma warning disable 1591

public sealed class ada_hello_pkg {
  /// <summary>
  /// Each of these static ints stays zero until this class's _elabs assigns it, and adainit below
  /// does not call that _elabs.
  /// </summary>
  public static int helloB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int msil_typesS;
  public static int systemS;
  public static int mssystS;
  public static int mssyst__consoleS;
  public static int mssyst__objectS;
  public static int ada__tagsB;
  public static int ada__tagsS;
  public static int adaS;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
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
  public static int mssyst__stringS;
  public static int mssyst__typecodeS;
  public static int system__unsigned_typesS;

  static ada_hello_pkg() { }

  public static void _elabs()
  {

    // Assigns a fixed constant to each field, so calling it again writes the same values.
    helloB		          		 = -895225340;
    system__standard_libraryB 	 = 1305379859;
    system__standard_libraryS 	 = -1233458481;
    msil_typesS                  = -1450488369;
    systemS                      =  -1679197585;
    mssystS                      =  -970324808;
    mssyst__consoleS             =  1578877403;
    mssyst__objectS              =  -986154516;
    ada__tagsB		  		     = -468227144;
    ada__tagsS		  		     = -502614121;
    adaS			             = -1609531261;
    ada__exceptionsB	         = -1965169276;
    ada__exceptionsS	         = -1209057764;
    system__secondary_stackB	 = -984309678;
    system__secondary_stackS	 = 823467776;
    system__soft_linksB	         = -371878373;
    system__soft_linksS	         = 1279477468;
    system__parametersB	         = -1984243852;
    system__parametersS	         = -1405796117;
    system__stack_checkingB      = 514414975;
    system__stack_checkingS      = -1819406468;
    system__storage_elementsB    = 1657362882;
    system__storage_elementsS    = 1566018242;
    mssyst__stringS              =  -1112942144;
    mssyst__typecodeS            =  469772589;
    system__unsigned_typesS      =  -1639690915;

  }

  /// <summary>
  /// Called by main after run, and its body is empty.
  /// </summary>
  public static void adafinal()
  {
  }

  public static void adainit()
  {
    // The count 52 has to match both the array length and the length of the string literal, or
    // getBytes would copy a different span than the buffer holds.
    var n_argv = new byte[52];
    GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvnnnnvvnnnnnnnnnnvnnnnnnnnnnnnnnvvnn", 0, 52, n_argv, 0);
    // The byte array is passed as n_argv along with fixed numeric and character arguments.
    GNAT_libc.__gnat_set_globals(-1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', n_argv, 0, 0, 0);

    // The install call is skipped whenever __gnat_handler_installed is already nonzero.
    if (GNAT_libc.__gnat_handler_installed == 0) {
      GNAT_libc.__gnat_install_handler();
    }
    // These flags are locals reset to false on every call, so every guarded step below runs each
    // time adainit is called.
    bool E040 = false ;
    bool E001 = false ;
    bool E005 = false ;
    bool E019 = false ;
    bool E012 = false ;
    bool E010 = false ;
    bool E037 = false ;
    bool E036 = false ;
    bool E034 = false ;
    bool E030 = false ;
    bool E035 = false ;
    bool E020 = false ;

    if (!E020)
       {
          ada_pkg._elabs();
          E020= true ;
       }

    if (!E037)
       {
          system_pkg._elabs();
          E037= true ;
       }

    // Only the _elabs steps of exceptions and tags run here, and their _elabb calls come near the
    // end.
    if (!E010)
       {
          ada.exceptions_pkg._elabs();
       }

    if (!E012)
       {
          ada.tags_pkg._elabs();
       }

    // When a unit has both steps, both ifs test the same flag and it is set only after _elabb, so
    // _elabs runs first and then _elabb.
    if (!E036)
       {
          system.parameters_pkg._elabs();
       }
    if (!E036)
       {
          system.parameters_pkg._elabb();
          E036= true ;
       }

    if (!E030)
       {
          system.secondary_stack_pkg._elabs();
       }
    if (!E030)
       {
          system.secondary_stack_pkg._elabb();
          E030= true ;
       }

    // The _elabs step of standard_library runs here, after parameters and secondary_stack have
    // finished both of their steps.
    if (!E019)
       {
          system.standard_library_pkg._elabs();
       }

    if (!E040)
       {
          system.storage_elements_pkg._elabs();
       }
    if (!E040)
       {
          system.storage_elements_pkg._elabb();
          E040= true ;
       }

    if (!E035)
       {
          system.stack_checking_pkg._elabs();
       }
    if (!E035)
       {
          system.stack_checking_pkg._elabb();
          E035= true ;
       }

    if (!E034)
       {
          system.soft_links_pkg._elabs();
       }
    if (!E034)
       {
          system.soft_links_pkg._elabb();
          E034= true ;
       }

    // The bodies of standard_library, tags and exceptions run in the reverse of their spec order,
    // and only after storage_elements, stack_checking and soft_links have completed.
    if (!E019)
       {
          system.standard_library_pkg._elabb();
          E019= true ;
       }

    if (!E012)
       {
          ada.tags_pkg._elabb();
          E012= true ;
       }

    if (!E010)
       {
          ada.exceptions_pkg._elabb();
          E010= true ;
       }

    // Both unit steps that have only an _elabs come last, and msil_types_pkg._elabs has an empty
    // body.
    if (!E001)
       {
          system.unsigned_types_pkg._elabs();
          E001= true ;
       }

    if (!E005)
       {
          msil_types_pkg._elabs();
          E005= true ;
       }
  }

  public static void _elabb()
  {
  }
}

namespace msil_types {
  /// <summary>
  /// Pairs an element array with first and last bounds, and unsigned_int8_array and string_array
  /// store int elements just as int32_array does.
  /// </summary>
  public class int32_array {
      public int[] all;
      public int first;
      public int last;
  }

  public class bool_array {
      public bool[] all;
      public int first;
      public int last;
  }

  public class unsigned_int8_array {
      public int[] all;
      public int first;
      public int last;
  }

  public class string_array {
      public int[] all;
      public int first;
      public int last;
  }
}

public sealed class msil_types_pkg {

  static msil_types_pkg() {}


  public static void _elabs() {
  }


  /// <summary>
  /// Each _init_proc variant takes an array with its first and last bounds but has an empty body,
  /// so a call leaves the array unchanged.
  /// </summary>
  public static void _init_proc(int[] _init, int _init__first, int _init__last)
  {
  }

  public static void _init_proc__2(byte[] _init, int _init__first, int _init__last)
  {
  }

  public static void _init_proc__3(bool[] _init, int _init__first, int _init__last)
  {
  }

  public static void _init_proc__4(int[] _init, int _init__first, int _init__last)
  {
  }

  public static void _init_proc__5(int[] _init, int _init__first, int _init__last)
  {
  }

  public static void _init_proc__6(int[] _init, int _init__first, int _init__last)
  {
  }
}
