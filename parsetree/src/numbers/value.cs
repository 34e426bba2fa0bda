using System;

namespace numbers {

   /// <summary>
   /// A value of the flowchart language: kind 0 is a number in v, 1 a string in s, 2 a character
   /// in c.
   /// </summary>
   [Serializable]
   public class value {
      public double v;
      public string s;
      public char c;
      public int kind;

      public static value _deep_copy(value _target, value _source) {
         if (_source == null) return null;
         value _result = _target ?? new value();
         _result.v = _source.v;
         _result.s = _source.s;
         _result.c = _source.c;
         _result.kind = _source.kind;
         return _result;
      }

      public virtual value _deep_clone() {
         return _deep_copy(null, this);
      }
   }
}
