using System;

namespace mgnat.adalib {

   /// <summary>
   /// An int held by reference, for out and in-out parameters.
   /// </summary>
   [Serializable]
   public class Int {

      public int all;

   }
}
