/*
 * Declares four serializable subclasses of mgnat.adalib.Ada_AR with no methods. Only
 * match__5_class carries state, as public fields: byte arrays data and program, an int array, a
 * match_location array, a pattern_matcher, several ints, a bool and a current_curly_record. The
 * other three classes have no fields, and every static constructor here has an empty body, so
 * loading a type runs no setup.
 */
using System;
namespace __AR_gnat.regpat 
{
   [Serializable()]
   public class match__5_class: mgnat.adalib.Ada_AR
   {
      public int data__last;
      public byte[] data;
      public int data__first;
      public int last_paren;
      public gnat.regpat.match_location[] matches_full;
      public gnat.regpat.pattern_matcher self;
      public int matches__last;
      public int[] matches_tmp;
      public int input_pos;
      public byte[] program;
      public int bol_pos;
      public bool greedy;
      public gnat.regpat.match__5.current_curly_record current_curly;
      static match__5_class()
      {
      }
   }
   
   [Serializable()]
   public class match_class: mgnat.adalib.Ada_AR
   {
      static match_class()
      {
      }
   }
   
   [Serializable()]
   public class match__2_class: mgnat.adalib.Ada_AR
   {
      static match__2_class()
      {
      }
   }
   
   [Serializable()]
   public class match__3_class: mgnat.adalib.Ada_AR
   {
      static match__3_class()
      {
      }
   }
}
