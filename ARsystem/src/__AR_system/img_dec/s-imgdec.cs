/*
 * Declares two serializable Ada_AR subclasses. set_image_decimal_class is empty.
 * set_decimal_digits_class holds eleven public fields: ints ld, fd, digits_before_point, nd,
 * digs__first and s__first; byte arrays digs and s; bools zero and minus; and p, an
 * mgnat.adalib.Int. Neither class has methods, and both static constructors are empty.
 */
using System;
namespace __AR_system.img_dec 
{
   [Serializable()]
   public class set_image_decimal_class: mgnat.adalib.Ada_AR
   {
      static set_image_decimal_class()
      {
      }
   }
   
   [Serializable()]
   public class set_decimal_digits_class: mgnat.adalib.Ada_AR
   {
      public int ld;
      public int fd;
      public byte[] digs;
      public int digs__first;
      public bool zero;
      public int digits_before_point;
      public int nd;
      public mgnat.adalib.Int p;
      public byte[] s;
      public int s__first;
      public bool minus;
      static set_decimal_digits_class()
      {
      }
   }
}
