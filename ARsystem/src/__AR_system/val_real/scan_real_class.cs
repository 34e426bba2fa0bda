/*
 * Serializable Ada_AR subclass holding public fields: byte array str with ints str__first and
 * str__last; ints p, ptrF, scale, after_point and max; a double uval; and ptr.
 */
using System;
namespace __AR_system.val_real 
{
   [Serializable()]
   public class scan_real_class: mgnat.adalib.Ada_AR
   {
      public byte[] str;
      public int p;
      public int str__first;
      public double uval;
      public int scale;
      public int after_point;
      public int max;
      public int str__last;
      public mgnat.adalib.Int ptr;
      public int ptrF;
      static scan_real_class()
      {
      }
   }
}
