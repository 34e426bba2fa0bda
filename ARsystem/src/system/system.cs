/*
 * Empty elaboration entry points that ada_interpreter_pkg.adainit calls in its fixed order. For
 * system_pkg, unsigned_types_pkg and file_control_block_pkg only _elabs exists, and only that is
 * called.
 */
using System;

/// <summary>
/// Units whose elaboration has nothing to do on .NET.
/// </summary>
public sealed class system_pkg {
   public static void _elabs() { }
}

namespace system {

   public sealed class parameters_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class secondary_stack_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class standard_library_pkg {
      public static void _elabs() { }
      public static void _elabb() { }

      /// <summary>
      /// Runs whatever delegate soft_links_pkg.abort_undefer holds at call time; with its default
      /// delegate nothing happens.
      /// </summary>
      public static void abort_undefer_direct() {
         soft_links_pkg.abort_undefer();
      }
   }

   public sealed class storage_elements_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class stack_checking_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class unsigned_types_pkg {
      public static void _elabs() { }
   }


   public sealed class file_control_block_pkg {
      public static void _elabs() { }
   }

   public sealed class file_io_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class exception_table_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class exceptions_pkg {
      public static void _elabs() { }
   }
}
