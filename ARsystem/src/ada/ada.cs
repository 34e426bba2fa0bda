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
      /// <summary>
      /// Reads into item (first .. last); last_read gets the index of the last element read,
      /// first - 1 at the end of the stream.
      /// </summary>
      public abstract void read(byte[] item, int first, int last, mgnat.adalib.Int last_read);
      public abstract void write(byte[] item, int first, int last);
   }
}
