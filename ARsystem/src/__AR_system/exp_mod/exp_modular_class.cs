/*
 * Serializable Ada_AR subclass holding a single public int, modulus, and nothing else.
 */
using System;
namespace __AR_system.exp_mod 
{
   [Serializable()]
   public class exp_modular_class: mgnat.adalib.Ada_AR
   {
      public int modulus;
      static exp_modular_class()
      {
      }
   }
}
