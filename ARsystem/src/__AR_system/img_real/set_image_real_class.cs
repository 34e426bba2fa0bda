/*
 * Serializable Ada_AR subclass holding public fields: a double x; ints scale, ndigs, fore, aft,
 * exp and s__first; byte arrays digs and s; a single byte sign; and p. It has no methods.
 */
using System;
namespace __AR_system.img_real 
{
   [Serializable()]
   public class set_image_real_class: mgnat.adalib.Ada_AR
   {
      public double x;
      public int scale;
      public int ndigs;
      public byte[] digs;
      public mgnat.adalib.Int p;
      public byte[] s;
      public int s__first;
      public byte sign;
      public int fore;
      public int aft;
      public int exp;
      static set_image_real_class()
      {
      }
   }
}
