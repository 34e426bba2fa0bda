/*
 * Wraps one object reference; serializing an instance leaves that reference out.
 */
using System;

namespace mgnat.adalib {

   [Serializable]
   public class Acc {

      /// <summary>
      /// Marked NonSerialized, so a deserialized instance has this field null.
      /// </summary>
      [NonSerialized] public System.Object  all;

   }
}
