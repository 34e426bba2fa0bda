 /*
  * Declares serializable data holders with no methods or behavior. One holds an int array together
  * with two separate integer fields. Every other type derives from Ada_AR and either adds nothing
  * or carries one root_controlled reference. Every static constructor is empty, so loading these
  * types runs no setup, and other code must set and read the public fields directly.
  */
 using System;
 using mgnat.adalib;

 namespace ada.strings.wide_wide_unbounded {
   /// <summary>
   /// Each element of all is an int, so every stored character takes a full 32-bit slot. Nothing
   /// here ties first and last to all.Length, so any code that writes these fields must keep them
   /// consistent itself.
   /// </summary>
   [Serializable]
   public class wide_wide_string_access{
     /// <summary>
     /// The field has no initializer, so it stays null until assigned, and code that reads it must
     /// allow for that.
     /// </summary>
     public int[] all;
     public int first;
     public int last;





       /// <summary>
       /// Empty, so a new instance starts with all null and with first and last at 0.
       /// </summary>
       static wide_wide_string_access(){
       }
    }
}



 namespace __AR_ada.strings.wide_wide_unbounded {
  /// <summary>
  /// Because the class is marked Serializable, serializing an instance whose F13s is not null also
  /// needs the referenced object's runtime type to be serializable.
  /// </summary>
  [Serializable]
  public class unbounded_wide_wide_stringSI_class1 : Ada_AR {
     public system.finalization_root.root_controlled F13s;
     static unbounded_wide_wide_stringSI_class1(){
     }
   }
  /// <summary>
  /// The Oconcat and Omultiply classes below all share one shape: a single root_controlled field
  /// whose name differs per class. Code that fills them must use each class's own field name.
  /// </summary>
  [Serializable]
  public class Oconcat_class2 : Ada_AR {
     public system.finalization_root.root_controlled F1b;
     static Oconcat_class2(){
     }
   }
  [Serializable]
  public class Oconcat__2_class3 : Ada_AR {
     public system.finalization_root.root_controlled F45b;
     static Oconcat__2_class3(){
     }
   }
  [Serializable]
  public class Oconcat__3_class4 : Ada_AR {
     public system.finalization_root.root_controlled F76b;
     static Oconcat__3_class4(){
     }
   }
  [Serializable]
  public class Oconcat__4_class5 : Ada_AR {
     public system.finalization_root.root_controlled F114b;
     static Oconcat__4_class5(){
     }
   }
  [Serializable]
  public class Oconcat__5_class6 : Ada_AR {
     public system.finalization_root.root_controlled F139b;
     static Oconcat__5_class6(){
     }
   }
  [Serializable]
  public class Omultiply_class7 : Ada_AR {
     public system.finalization_root.root_controlled F168b;
     static Omultiply_class7(){
     }
   }
  [Serializable]
  public class Omultiply__2_class8 : Ada_AR {
     public system.finalization_root.root_controlled F183b;
     static Omultiply__2_class8(){
     }
   }
  [Serializable]
  public class Omultiply__3_class9 : Ada_AR {
     public system.finalization_root.root_controlled F205b;
     static Omultiply__3_class9(){
     }
   }
  /// <summary>
  /// Olt through tail__2 declare no fields, so each instance carries only what Ada_AR supplies.
  /// </summary>
  [Serializable]
  public class Olt_class10 : Ada_AR {
     static Olt_class10(){
     }
   }
  [Serializable]
  public class Olt__2_class11 : Ada_AR {
     static Olt__2_class11(){
     }
   }
  [Serializable]
  public class Olt__3_class12 : Ada_AR {
     static Olt__3_class12(){
     }
   }
  [Serializable]
  public class Ole_class13 : Ada_AR {
     static Ole_class13(){
     }
   }
  [Serializable]
  public class Ole__2_class14 : Ada_AR {
     static Ole__2_class14(){
     }
   }
  [Serializable]
  public class Ole__3_class15 : Ada_AR {
     static Ole__3_class15(){
     }
   }
  [Serializable]
  public class Ogt_class16 : Ada_AR {
     static Ogt_class16(){
     }
   }
  [Serializable]
  public class Ogt__2_class17 : Ada_AR {
     static Ogt__2_class17(){
     }
   }
  [Serializable]
  public class Ogt__3_class18 : Ada_AR {
     static Ogt__3_class18(){
     }
   }
  [Serializable]
  public class Oge_class19 : Ada_AR {
     static Oge_class19(){
     }
   }
  [Serializable]
  public class Oge__2_class20 : Ada_AR {
     static Oge__2_class20(){
     }
   }
  [Serializable]
  public class Oge__3_class21 : Ada_AR {
     static Oge__3_class21(){
     }
   }
  [Serializable]
  public class head__2_class22 : Ada_AR {
     static head__2_class22(){
     }
   }
  [Serializable]
  public class overwrite__2_class23 : Ada_AR {
     static overwrite__2_class23(){
     }
   }
  [Serializable]
  public class replace_slice__2_class24 : Ada_AR {
     static replace_slice__2_class24(){
     }
   }
  [Serializable]
  public class tail__2_class25 : Ada_AR {
     static tail__2_class25(){
     }
   }
  /// <summary>
  /// Holds one root_controlled reference that stays null until set, like the concatenation holders
  /// above.
  /// </summary>
  [Serializable]
  public class to_unbounded_wide_wide_string_class26 : Ada_AR {
     public system.finalization_root.root_controlled F677b;
     static to_unbounded_wide_wide_string_class26(){
     }
   }
  [Serializable]
  public class to_unbounded_wide_wide_string__2_class27 : Ada_AR {
     public system.finalization_root.root_controlled F693b;
     static to_unbounded_wide_wide_string__2_class27(){
     }
   }
  /// <summary>
  /// The translate holders keep the same single-field shape, only with longer field names.
  /// </summary>
  [Serializable]
  public class translate__2_class28 : Ada_AR {
     public system.finalization_root.root_controlled ada_strings_wide_wide_unbounded_translate__2_B725b_F729b;
     static translate__2_class28(){
     }
   }
  [Serializable]
  public class translate__4_class29 : Ada_AR {
     public system.finalization_root.root_controlled ada_strings_wide_wide_unbounded_translate__4_B752b_F756b;
     static translate__4_class29(){
     }
   }
  /// <summary>
  /// The trim holders add no fields.
  /// </summary>
  [Serializable]
  public class trim__2_class30 : Ada_AR {
     static trim__2_class30(){
     }
   }
  [Serializable]
  public class trim__4_class31 : Ada_AR {
     static trim__4_class31(){
     }
   }
  /// <summary>
  /// This is the last holder with a single root_controlled field, and the field starts as null.
  /// </summary>
  [Serializable]
  public class unbounded_slice__2_class32 : Ada_AR {
     public system.finalization_root.root_controlled ada_strings_wide_wide_unbounded_unbounded_slice__2_B806b_F812b;
     static unbounded_slice__2_class32(){
     }
   }
 }
