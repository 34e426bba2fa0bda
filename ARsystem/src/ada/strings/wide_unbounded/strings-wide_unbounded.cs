/*
 * Declares serializable data-only types with no behavior of their own. wide_string_access pairs a
 * char array with two integer bounds. The second namespace holds many classes deriving from
 * Ada_AR; some add one system.finalization_root.root_controlled field and the rest add nothing.
 * Nothing here sets or checks any of these fields.
 */
using System;
using mgnat.dp;

namespace ada.strings.wide_unbounded
{

//  Ada.Strings.Wide_Unbounded (a-stwiun.ads)

[Serializable]
public class wide_string_access
{
  /// <summary>
  /// Leaves all null and first and last at zero, so an instance holds no characters until all is
  /// assigned.
  /// </summary>
  public wide_string_access() {}

  public char[]  all ;
  /// <summary>
  /// first and last are only stored; no code here keeps first at or below last or keeps either
  /// within the bounds of all.
  /// </summary>
  public int     first ;
  public int     last ;
};

} // end namespace ada.strings.wide_unbounded

namespace __AR_ada.strings.wide_unbounded
{
using ada.strings.wide_unbounded;

using ada.finalization;
using system.finalization_root;

using ada.strings;
using ada.strings.wide_maps;



using System;
using mgnat.adalib;
using mgnat.io;


/// <summary>
/// [Serializable] only works if every type in the chain is serializable, so Ada_AR must be as well.
/// Whatever object the root_controlled field holds must also be serializable, or be null.
/// </summary>
[Serializable]
public class unbounded_wide_stringSI_class1 : Ada_AR
{
  public system.finalization_root.root_controlled F13s ;
};
[Serializable]
public class Oconcat_class2 : Ada_AR
{
  public system.finalization_root.root_controlled F1b ;
};
[Serializable]
public class Oconcat__2_class3 : Ada_AR
{
  public system.finalization_root.root_controlled F45b ;
};
[Serializable]
public class Oconcat__3_class4 : Ada_AR
{
  public system.finalization_root.root_controlled F76b ;
};
[Serializable]
public class Oconcat__4_class5 : Ada_AR
{
  public system.finalization_root.root_controlled F114b ;
};
[Serializable]
public class Oconcat__5_class6 : Ada_AR
{
  public system.finalization_root.root_controlled F139b ;
};
[Serializable]
public class Omultiply_class7 : Ada_AR
{
  public system.finalization_root.root_controlled F168b ;
};
[Serializable]
public class Omultiply__2_class8 : Ada_AR
{
  public system.finalization_root.root_controlled F183b ;
};
[Serializable]
public class Omultiply__3_class9 : Ada_AR
{
  public system.finalization_root.root_controlled F205b ;
};
/// <summary>
/// This and the other empty classes add no state, so an instance carries only what Ada_AR declares.
/// </summary>
[Serializable]
public class Olt_class10 : Ada_AR
{
};
[Serializable]
public class Olt__2_class11 : Ada_AR
{
};
[Serializable]
public class Olt__3_class12 : Ada_AR
{
};
[Serializable]
public class Ole_class13 : Ada_AR
{
};
[Serializable]
public class Ole__2_class14 : Ada_AR
{
};
[Serializable]
public class Ole__3_class15 : Ada_AR
{
};
[Serializable]
public class Ogt_class16 : Ada_AR
{
};
[Serializable]
public class Ogt__2_class17 : Ada_AR
{
};
[Serializable]
public class Ogt__3_class18 : Ada_AR
{
};
[Serializable]
public class Oge_class19 : Ada_AR
{
};
[Serializable]
public class Oge__2_class20 : Ada_AR
{
};
[Serializable]
public class Oge__3_class21 : Ada_AR
{
};
[Serializable]
public class head__2_class22 : Ada_AR
{
};
[Serializable]
public class overwrite__2_class23 : Ada_AR
{
};
[Serializable]
public class replace_slice__2_class24 : Ada_AR
{
};
[Serializable]
public class tail__2_class25 : Ada_AR
{
};
/// <summary>
/// This field starts null, like every field declared in this namespace, until some caller assigns
/// it.
/// </summary>
[Serializable]
public class to_unbounded_wide_string_class26 : Ada_AR
{
  public system.finalization_root.root_controlled F677b ;
};
[Serializable]
public class to_unbounded_wide_string__2_class27 : Ada_AR
{
  public system.finalization_root.root_controlled F693b ;
};
[Serializable]
public class translate__2_class28 : Ada_AR
{
  public system.finalization_root.root_controlled ada_strings_wide_unbounded_translate__2_B725b_F729b ;
};
[Serializable]
public class translate__4_class29 : Ada_AR
{
  public system.finalization_root.root_controlled ada_strings_wide_unbounded_translate__4_B752b_F756b ;
};
[Serializable]
public class trim__2_class30 : Ada_AR
{
};
[Serializable]
public class trim__4_class31 : Ada_AR
{
};
/// <summary>
/// Like the other classes with one field, this holds a single root_controlled reference and nothing
/// else.
/// </summary>
[Serializable]
public class unbounded_slice__2_class32 : Ada_AR
{
  public system.finalization_root.root_controlled ada_strings_wide_unbounded_unbounded_slice__2_B806b_F812b ;
};

} // end namespace __AR_ada.strings.wide_unbounded
