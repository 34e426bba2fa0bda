using System;

/// <summary>
/// Units whose elaboration has nothing to do on .NET.
/// </summary>
public sealed class gnat_pkg {
   public static void _elabs() { }
}

namespace gnat {

   public sealed class exceptions_pkg {
      public static void _elabs() { }
   }
}
