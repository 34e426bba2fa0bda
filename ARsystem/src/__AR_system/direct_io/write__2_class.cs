/*
 * Serializable Ada_AR subclass holding four public fields (file, item, size and zeroes); it has no
 * methods.
 */
using System;
namespace __AR_system.direct_io 
{
   [Serializable()]
   public class write__2_class: mgnat.adalib.Ada_AR
   {
      public system.direct_io.direct_afcb file;
      public object item;
      public int size;
      public mgnat.adalib.Int[] zeroes;
      static write__2_class()
      {
      }
   }
}
