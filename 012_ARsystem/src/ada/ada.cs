using System;

/// <summary>
/// Units whose elaboration has nothing to do on .NET.
/// </summary>
public sealed class ada_pkg {
   public static void _elabs() { }
}

namespace ada {

   public sealed class tags_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }

   public sealed class streams_pkg {
      public static void _elabs() { }
   }

   public sealed class io_exceptions_pkg {
      public static void _elabs() { }
   }
}

namespace ada.streams {

   /// <summary>
   /// The class of every stream that stream attributes read and write.
   /// </summary>
   [Serializable]
   public abstract class root_stream_type {
   }
}
