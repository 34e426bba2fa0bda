using System;

namespace system.finalization_root {

   /// <summary>
   /// The root of every controlled object: finalization lists chain objects through next.
   /// </summary>
   [Serializable]
   public abstract class root_controlled {
      public root_controlled next;

      public virtual void initialize() { }
      public virtual void adjust() { }
      public virtual void finalize() { }
   }

   /// <summary>
   /// A controlled object with no components of its own to finalize.
   /// </summary>
   [Serializable]
   public class empty_root_controlled : root_controlled {
   }
}

namespace system {

   public sealed class finalization_root_pkg {
      public static void _elabs() { }
      public static void _elabb() { }
   }
}
