using System;

/// <summary>
/// Units whose elaboration has nothing to do on .NET.
/// </summary>
public sealed class interfaces_pkg {
   public static void _elabs() { }
}

namespace interfaces {

   public sealed class c_streams_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }
}
