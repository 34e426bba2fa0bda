/*
 * Sets up an Ada program hosted on .NET before its main code runs. adainit first builds a 52-byte
 * option array from a fixed character string and passes it, with fixed integer settings, to the
 * mgnat runtime library. It installs that library's handler when the library's installed field
 * reads zero. It then calls each unit's _elabs (spec) and _elabb (body) routine in one hard-coded
 * sequence, guarding every call with a local boolean per unit that starts false; a unit's spec
 * step leaves its flag false when a body step follows, and the step that finishes the unit sets it
 * true. _elabs, separately, stores a fixed integer literal into public static fields named after
 * the units, adainit neither reads nor writes those fields, and adafinal and _elabb have empty
 * bodies.
 */
using System;

/// <summary>
/// Every field and method in the class is static, so callers reach the table and the startup
/// routines through the class name and never need an instance. Being sealed, the class cannot be
/// extended to add members that share this table or this startup sequence.
/// </summary>
[Serializable]
public sealed class ada_rapid_pkg {

// Global variables.

public static int rapidB;
/// <summary>
/// Each field name ends in B or S. Where the same unit is stepped in adainit, the prefix is that
/// unit's name in lower case, with double underscores where adainit's comment shows dots, and the
/// suffix matches the %b or %s tag. For example, system__standard_libraryB and
/// system__standard_libraryS pair with the System.Standard_Library%b and %s steps. Each field reads
/// 0, the default for a static int, until _elabs stores its literal.
/// </summary>
public static int system__standard_libraryB;
public static int system__standard_libraryS;
/// <summary>
/// adaS has no B partner, and in adainit the Ada unit gets only a spec step, a braced block that
/// sets adaE at once. The same holds for System, Interfaces and GUI: each has only an S field here
/// and only a %s step in adainit.
/// </summary>
public static int adaS;
public static int ada__command_lineB;
public static int ada__command_lineS;
public static int system__secondary_stackB;
public static int system__secondary_stackS;
public static int systemS;
public static int ada__exceptionsB;
public static int ada__exceptionsS;
public static int system__soft_linksB;
public static int system__soft_linksS;
public static int system__parametersB;
public static int system__parametersS;
public static int system__stack_checkingB;
public static int system__stack_checkingS;
public static int system__storage_elementsB;
public static int system__storage_elementsS;
public static int ada__stringsS;
public static int ada__strings__unboundedB;
public static int ada__strings__unboundedS;
public static int ada__strings__fixedB;
public static int ada__strings__fixedS;
public static int ada__strings__mapsB;
public static int ada__strings__mapsS;
public static int system__bit_opsB;
public static int system__bit_opsS;
public static int gnatS;
public static int gnat__exceptionsS;
public static int system__unsigned_typesS;
public static int ada__charactersS;
public static int ada__characters__latin_1S;
public static int ada__strings__searchB;
public static int ada__strings__searchS;
public static int ada__finalizationB;
public static int ada__finalizationS;
public static int system__finalization_rootB;
public static int system__finalization_rootS;
public static int ada__streamsS;
public static int ada__tagsB;
public static int ada__tagsS;
public static int system__stream_attributesB;
public static int system__stream_attributesS;
public static int ada__io_exceptionsS;
public static int system__finalization_implementationB;
public static int system__finalization_implementationS;
public static int ada__text_ioB;
public static int ada__text_ioS;
public static int interfacesS;
public static int interfaces__c_streamsB;
public static int interfaces__c_streamsS;
public static int system__file_ioB;
public static int system__file_ioS;
public static int system__file_control_blockS;
public static int ada__finalization__list_controllerB;
public static int ada__finalization__list_controllerS;
/// <summary>
/// File_Menu's two steps are far apart in adainit. File_Menu%s runs right after Edit_Menu%s among
/// the GALSAREN widget steps, and File_Menu%b runs only after State%b near the end. The position of
/// a field in this table follows neither place, so field order here is no guide to step order.
/// </summary>
public static int file_menuB;
public static int file_menuS;
public static int guiS;
public static int limitsS;
public static int gui__windowB;
public static int gui__windowS;
public static int ada__characters__handlingB;
public static int ada__characters__handlingS;
public static int ada__strings__maps__constantsS;
public static int ada__integer_text_ioB;
public static int ada__integer_text_ioS;
public static int ada__text_io__integer_auxB;
public static int ada__text_io__integer_auxS;
public static int ada__text_io__generic_auxB;
public static int ada__text_io__generic_auxS;
public static int system__img_biuB;
public static int system__img_biuS;
public static int system__img_intB;
public static int system__img_intS;
public static int system__img_llbB;
public static int system__img_llbS;
public static int system__img_lliB;
public static int system__img_lliS;
public static int system__img_llwB;
public static int system__img_llwS;
public static int system__img_wiuB;
public static int system__img_wiuS;
public static int system__val_intB;
public static int system__val_intS;
public static int system__val_unsB;
public static int system__val_unsS;
public static int system__val_utilB;
public static int system__val_utilS;
public static int gnat__case_utilB;
public static int gnat__case_utilS;
public static int system__val_lliB;
public static int system__val_lliS;
public static int system__val_lluB;
public static int system__val_lluS;
public static int ada__text_io__enumeration_auxB;
public static int ada__text_io__enumeration_auxS;
public static int file_helpersB;
public static int file_helpersS;
public static int gui__menuB;
public static int gui__menuS;
public static int generate_helpersB;
public static int generate_helpersS;
public static int system__arith_64B;
public static int system__arith_64S;
public static int system__string_ops_concat_3B;
public static int system__string_ops_concat_3S;
public static int system__string_opsB;
public static int system__string_opsS;
public static int system__string_ops_concat_4B;
public static int system__string_ops_concat_4S;
/// <summary>
/// In adainit, Lists_Generic runs its spec and then its body, then GUI.Menu, then the Generic_Key
/// and Key children, each with spec then body. After them, Lists_Generic_2keys gets a braced
/// spec-only step that sets its flag at once.
/// </summary>
public static int lists_genericB;
public static int lists_genericS;
public static int gui__widgetB;
public static int gui__widgetS;
public static int font_actionsB;
public static int font_actionsS;
public static int font_selection_dialog_windowB;
public static int font_selection_dialog_windowS;
public static int galsarenS;
public static int galsaren__guiB;
public static int galsaren__guiS;
public static int galsaren__gui__containerS;
public static int galsaren__gui__container__windowB;
public static int galsaren__gui__container__windowS;
public static int galsaren__common_dialogsB;
public static int galsaren__common_dialogsS;
/// <summary>
/// The mssyst-prefixed fields receive literals in _elabs like the rest, but none of them has a
/// matching step in adainit. msil_typesS, declared just after mssyst__stringS, does match the
/// MSIL_Types%s step.
/// </summary>
public static int mssystS;
public static int mssyst__stringS;
public static int msil_typesS;
public static int mssyst__objectS;
public static int mssyst__typecodeS;
public static int mssyst__windowsS;
public static int mssyst__windows__formsS;
public static int mssyst__windows__forms__applicationS;
public static int mssyst__threadingS;
public static int mssyst__threading__apartmentstateS;
public static int mssyst__windows__forms__dialogresultS;
public static int mssyst__windows__forms__iwin32windowS;
public static int mssyst__windows__forms__messageboxS;
public static int mssyst__windows__forms__messageboxbuttonsS;
public static int mssyst__windows__forms__messageboxdefaultbuttonS;
public static int mssyst__windows__forms__messageboxiconS;
public static int mssyst__windows__forms__messageboxoptionsS;
public static int mssyst__windows__forms__openfiledialogS;
public static int mssyst__windows__forms__filedialogS;
public static int mssyst__windows__forms__commondialogS;
public static int mssyst__componentmodelS;
public static int mssyst__componentmodel__componentS;
public static int mssyst__marshalbyrefobjectS;
public static int mssyst__windows__forms__savefiledialogS;
public static int mssyst__componentmodel__canceleventargsS;
public static int mssyst__eventargsS;
public static int mssyst__componentmodel__canceleventhandlerS;
public static int mssyst__multicastdelegateS;
public static int mssyst__delegateS;
public static int mssyst__drawingS;
public static int mssyst__drawing__pointS;
public static int mssyst__valuetypeS;
public static int mssyst__drawing__rectangleS;
public static int mssyst__drawing__sizeS;
public static int mssyst__windows__forms__formS;
public static int mssyst__drawing__colorS;
public static int mssyst__drawing__knowncolorS;
public static int mssyst__drawing__sizefS;
public static int mssyst__windows__forms__boundsspecifiedS;
public static int mssyst__windows__forms__containercontrolS;
public static int mssyst__windows__forms__keysS;
public static int mssyst__windows__forms__scrollablecontrolS;
public static int mssyst__windows__forms__controlS;
public static int mssyst__drawing__contentalignmentS;
public static int mssyst__windows__forms__accessibleeventsS;
public static int mssyst__windows__forms__accessibleroleS;
public static int mssyst__windows__forms__anchorstylesS;
public static int mssyst__windows__forms__controlstylesS;
public static int mssyst__windows__forms__dockstyleS;
public static int mssyst__windows__forms__dragdropeffectsS;
public static int mssyst__windows__forms__horizontalalignmentS;
public static int mssyst__windows__forms__imemodeS;
public static int mssyst__windows__forms__leftrightalignmentS;
public static int mssyst__windows__forms__mousebuttonsS;
public static int mssyst__windows__forms__righttoleftS;
public static int mssyst__windows__forms__formborderstyleS;
public static int mssyst__windows__forms__formstartpositionS;
public static int mssyst__windows__forms__formwindowstateS;
public static int mssyst__windows__forms__mdilayoutS;
public static int mssyst__windows__forms__sizegripstyleS;
public static int mssyst__windows__forms__layouteventargsS;
public static int mssyst__windows__forms__layouteventhandlerS;
public static int mssyst__windows__forms__cursorS;
public static int mssyst__windows__forms__cursorsS;
public static int mssyst__windows__forms__keyeventargsS;
public static int mssyst__windows__forms__keyeventhandlerS;
public static int mssyst__windows__forms__mouseeventargsS;
public static int mssyst__windows__forms__mouseeventhandlerS;
public static int mssyst__windows__forms__screenS;
/// <summary>
/// Peer runs its spec and then its body in adainit, before any GALSAREN.GUI step. peer__keysS
/// belongs to Peer.Keys, which runs much later as a braced spec-only step.
/// </summary>
public static int peerB;
public static int peerS;
public static int galsaren__gui__colorsB;
public static int galsaren__gui__colorsS;
public static int system__img_enumB;
public static int system__img_enumS;
public static int system__val_enumB;
public static int system__val_enumS;
public static int galsaren__gui__widgetB;
public static int galsaren__gui__widgetS;
public static int mssyst__windows__forms__tooltipS;
public static int galsaren__gui__widget__buttonB;
public static int galsaren__gui__widget__buttonS;
public static int mssyst__eventhandlerS;
public static int mssyst__windows__forms__buttonbaseS;
public static int mssyst__windows__forms__flatstyleS;
public static int galsaren__gui__widget__button__textB;
public static int galsaren__gui__widget__button__textS;
public static int mssyst__windows__forms__buttonS;
public static int mssyst__windows__forms__control__controlcollectionS;
public static int galsaren__gui__widget__labelB;
public static int galsaren__gui__widget__labelS;
public static int mssyst__windows__forms__labelS;
public static int mssyst__windows__forms__borderstyleS;
public static int galsaren__gui__widget__listboxB;
public static int galsaren__gui__widget__listboxS;
public static int mssyst__windows__forms__listboxS;
public static int mssyst__windows__forms__drawmodeS;
public static int mssyst__windows__forms__listcontrolS;
public static int mssyst__windows__forms__selectionmodeS;
public static int mssyst__windows__forms__listbox__objectcollectionS;
public static int galsaren__gui__fontsB;
public static int galsaren__gui__fontsS;
public static int mssyst__drawing__fontS;
public static int mssyst__drawing__fontstyleS;
public static int mssyst__drawing__graphicsunitS;
public static int mssyst__drawing__fontfamilyS;
public static int mssyst__drawing__textS;
public static int mssyst__drawing__text__genericfontfamiliesS;
public static int subwindow_actionsB;
public static int subwindow_actionsS;
public static int gui_enumB;
public static int gui_enumS;
public static int gui__widget__buttonB;
public static int gui__widget__buttonS;
public static int galsaren__gui__widget__button__pictureB;
public static int galsaren__gui__widget__button__pictureS;
public static int mssyst__drawing__imageS;
public static int mssyst__drawing__imagingS;
public static int mssyst__drawing__imaging__pixelformatS;
public static int mssyst__drawing__rotatefliptypeS;
public static int mssyst__guidS;
public static int galsaren__gui__imageB;
public static int galsaren__gui__imageS;
public static int picturebutton_dialog_windowB;
public static int picturebutton_dialog_windowS;
public static int galsaren__gui__widget__text_entryB;
public static int galsaren__gui__widget__text_entryS;
public static int mssyst__windows__forms__textboxS;
public static int mssyst__windows__forms__charactercasingS;
public static int mssyst__windows__forms__scrollbarsS;
public static int mssyst__windows__forms__textboxbaseS;
public static int system__val_realB;
public static int system__val_realS;
public static int system__exn_llfS;
public static int system__exn_genB;
public static int system__exn_genS;
public static int system__powten_tableS;
/// <summary>
/// State's fields sit between system__powten_tableS and galsaren__gui__keysS here. In adainit,
/// State's spec and body run together late, just before GUI.Widget.Dropdown%b, which shows again
/// that table order does not track step order.
/// </summary>
public static int stateB;
public static int stateS;
public static int galsaren__gui__keysS;
public static int peer__keysS;
public static int textbutton_dialog_windowB;
public static int textbutton_dialog_windowS;
public static int gui__widget__check_buttonB;
public static int gui__widget__check_buttonS;
public static int check_button_dialog_windowB;
public static int check_button_dialog_windowS;
public static int galsaren__gui__widget__button__checkB;
public static int galsaren__gui__widget__button__checkS;
public static int mssyst__windows__forms__checkboxS;
public static int mssyst__windows__forms__appearanceS;
public static int mssyst__windows__forms__checkstateS;
public static int gui__widget__dropdownB;
public static int gui__widget__dropdownS;
public static int dropdown_dialog_windowB;
public static int dropdown_dialog_windowS;
public static int galsaren__gui__widget__dropdownB;
public static int galsaren__gui__widget__dropdownS;
public static int mssyst__windows__forms__comboboxS;
public static int mssyst__windows__forms__comboboxstyleS;
public static int mssyst__windows__forms__combobox__objectcollectionS;
public static int system__string_ops_concat_5B;
public static int system__string_ops_concat_5S;
public static int gui__widget__listboxB;
public static int gui__widget__listboxS;
public static int listbox_dialog_windowB;
public static int listbox_dialog_windowS;
public static int system__img_boolB;
public static int system__img_boolS;
public static int system__val_boolB;
public static int system__val_boolS;
public static int gui__widget__pictureB;
public static int gui__widget__pictureS;
public static int galsaren__gui__widget__pictureB;
public static int galsaren__gui__widget__pictureS;
public static int picture_dialog_windowB;
public static int picture_dialog_windowS;
public static int gui__widget__progressB;
public static int gui__widget__progressS;
public static int galsaren__gui__widget__progressB;
public static int galsaren__gui__widget__progressS;
public static int mssyst__windows__forms__progressbarS;
public static int progress_dialog_windowB;
public static int progress_dialog_windowS;
public static int gui__widget__radio_buttonB;
public static int gui__widget__radio_buttonS;
public static int group_managerB;
public static int group_managerS;
public static int lists_generic__keyB;
public static int lists_generic__keyS;
public static int galsaren__gui__widget__button__radioB;
public static int galsaren__gui__widget__button__radioS;
public static int mssyst__collectionsS;
public static int mssyst__collections__arraylistS;
public static int mssyst__windows__forms__panelS;
public static int mssyst__windows__forms__radiobuttonS;
public static int radio_button_dialog_windowB;
public static int radio_button_dialog_windowS;
public static int gui__widget__scaleB;
public static int gui__widget__scaleS;
public static int galsaren__gui__widget__scaleB;
public static int galsaren__gui__widget__scaleS;
public static int mssyst__windows__forms__orientationS;
public static int mssyst__windows__forms__trackbarS;
public static int mssyst__windows__forms__tickstyleS;
public static int scale_dialog_windowB;
public static int scale_dialog_windowS;
public static int gui__widget__staticB;
public static int gui__widget__staticS;
public static int label_dialog_windowB;
public static int label_dialog_windowS;
public static int gui__widget__textB;
public static int gui__widget__textS;
public static int galsaren__text_entry_typesB;
public static int galsaren__text_entry_typesS;
public static int ada__float_text_ioB;
public static int ada__float_text_ioS;
public static int ada__text_io__float_auxB;
public static int ada__text_io__float_auxS;
public static int system__img_realB;
public static int system__img_realS;
public static int system__fat_llfS;
public static int system__assertionsB;
public static int system__assertionsS;
public static int system__img_lluB;
public static int system__img_lluS;
public static int system__img_unsB;
public static int system__img_unsS;
public static int textentry_dialog_windowB;
public static int textentry_dialog_windowS;
public static int menu_editB;
public static int menu_editS;
public static int menu_generateB;
public static int menu_generateS;
public static int galsaren__gui__menuB;
public static int galsaren__gui__menuS;
public static int galsaren__gui__container__frameB;
public static int galsaren__gui__container__frameS;
public static int mssyst__windows__forms__groupboxS;
public static int menuitem_peerB;
public static int menuitem_peerS;
public static int mssyst__windows__forms__menuitemS;
public static int mssyst__windows__forms__menuS;
public static int mssyst__windows__forms__menumergeS;
public static int mssyst__windows__forms__shortcutS;
public static int mssyst__componentmodel__icomponentS;
public static int mssyst__idisposableS;
public static int mssyst__componentmodel__icontainerS;
public static int mssyst__windows__forms__mainmenuS;
public static int mssyst__windows__forms__menu__menuitemcollectionS;
public static int menuedit_windowB;
public static int menuedit_windowS;
public static int menuitem_dialog_windowB;
public static int menuitem_dialog_windowS;
public static int submenu_dialog_windowB;
public static int submenu_dialog_windowS;
public static int toolbarB;
public static int toolbarS;
public static int main_windowB;
public static int main_windowS;
public static int edit_menuB;
public static int edit_menuS;
public static int change_window_dialog_windowB;
public static int change_window_dialog_windowS;
public static int help_menuB;
public static int help_menuS;
public static int tools_menuB;
public static int tools_menuS;
public static int galsaren__gui__widget__rectangleB;
public static int galsaren__gui__widget__rectangleS;
public static int lists_generic_2keysS;
public static int lists_generic__generic_keyB;
public static int lists_generic__generic_keyS;
public static int menu_ioB;
public static int menu_ioS;
public static int novice_modeB;
public static int novice_modeS;
public static int widget_ioB;
public static int widget_ioS;
public static int new_dialog_windowB;
public static int new_dialog_windowS;
public static int rapid_helpersB;
/// <summary>
/// Last field in the table. Rapid_Helpers runs its spec and then its body in adainit, right after
/// GUI.Widget.Radio_Button%b and just before the Scale_Dialog_Window spec.
/// </summary>
public static int rapid_helpersS;

// The main elaboration procedure.

public static void  _elabs()  {
// Assign global variable values.
  ada_rapid_pkg.rapidB = -1854833006;
  // _elabs only stores integer literals. No assignment reads another field or calls anything, so
  // the statements could run in any order, and a second call stores the same values again.
  // Example: system__standard_libraryB reads 0 before _elabs runs and 1305379859 after it returns.
  ada_rapid_pkg.system__standard_libraryB = 1305379859;
  ada_rapid_pkg.system__standard_libraryS = -1233458481;
  ada_rapid_pkg.adaS = -1609531261;
  ada_rapid_pkg.ada__command_lineB = -599206243;
  ada_rapid_pkg.ada__command_lineS = 200377574;
  ada_rapid_pkg.system__secondary_stackB = -984309678;
  ada_rapid_pkg.system__secondary_stackS = 823467776;
  ada_rapid_pkg.systemS = -1679197585;
  ada_rapid_pkg.ada__exceptionsB = -1965169276;
  ada_rapid_pkg.ada__exceptionsS = -1209057764;
  ada_rapid_pkg.system__soft_linksB = -371878373;
  ada_rapid_pkg.system__soft_linksS = 1279477468;
  ada_rapid_pkg.system__parametersB = -1984243852;
  ada_rapid_pkg.system__parametersS = -1405796117;
  ada_rapid_pkg.system__stack_checkingB = 514414975;
  ada_rapid_pkg.system__stack_checkingS = -1819406468;
  ada_rapid_pkg.system__storage_elementsB = 1657362882;
  ada_rapid_pkg.system__storage_elementsS = 1566018242;
  ada_rapid_pkg.ada__stringsS = -1001372793;
  ada_rapid_pkg.ada__strings__unboundedB = -1292195398;
  ada_rapid_pkg.ada__strings__unboundedS = -2080495352;
  ada_rapid_pkg.ada__strings__fixedB = -915874235;
  ada_rapid_pkg.ada__strings__fixedS = -1600879372;
  ada_rapid_pkg.ada__strings__mapsB = 2081357276;
  ada_rapid_pkg.ada__strings__mapsS = -2078417857;
  ada_rapid_pkg.system__bit_opsB = 1774972707;
  ada_rapid_pkg.system__bit_opsS = 201539069;
  ada_rapid_pkg.gnatS = 1669392968;
  ada_rapid_pkg.gnat__exceptionsS = -1265751671;
  ada_rapid_pkg.system__unsigned_typesS = -1639690915;
  ada_rapid_pkg.ada__charactersS = 101659946;
  ada_rapid_pkg.ada__characters__latin_1S = -1598148440;
  ada_rapid_pkg.ada__strings__searchB = 1795405451;
  ada_rapid_pkg.ada__strings__searchS = -340898349;
  ada_rapid_pkg.ada__finalizationB = 538517224;
  ada_rapid_pkg.ada__finalizationS = 582288824;
  ada_rapid_pkg.system__finalization_rootB = 886846065;
  ada_rapid_pkg.system__finalization_rootS = -839724589;
  ada_rapid_pkg.ada__streamsS = 821380724;
  ada_rapid_pkg.ada__tagsB = -468227144;
  ada_rapid_pkg.ada__tagsS = -502614121;
  ada_rapid_pkg.system__stream_attributesB = -1834427139;
  ada_rapid_pkg.system__stream_attributesS = 177700420;
  ada_rapid_pkg.ada__io_exceptionsS = 1967034889;
  ada_rapid_pkg.system__finalization_implementationB = 365810153;
  ada_rapid_pkg.system__finalization_implementationS = 168516619;
  ada_rapid_pkg.ada__text_ioB = -1509787629;
  ada_rapid_pkg.ada__text_ioS = -224072471;
  ada_rapid_pkg.interfacesS = 1854250406;
  ada_rapid_pkg.interfaces__c_streamsB = -389373177;
  ada_rapid_pkg.interfaces__c_streamsS = -1500237081;
  ada_rapid_pkg.system__file_ioB = 1585409597;
  ada_rapid_pkg.system__file_ioS = -492258116;
  ada_rapid_pkg.system__file_control_blockS = 1611867891;
  ada_rapid_pkg.ada__finalization__list_controllerB = 1492380017;
  ada_rapid_pkg.ada__finalization__list_controllerS = 27263867;
  ada_rapid_pkg.file_menuB = -402661021;
  ada_rapid_pkg.file_menuS = 1232327235;
  ada_rapid_pkg.guiS = -174500761;
  ada_rapid_pkg.limitsS = 1605711294;
  ada_rapid_pkg.gui__windowB = -520997342;
  ada_rapid_pkg.gui__windowS = 1620929817;
  ada_rapid_pkg.ada__characters__handlingB = -163284295;
  ada_rapid_pkg.ada__characters__handlingS = 1188180204;
  ada_rapid_pkg.ada__strings__maps__constantsS = 1797337356;
  ada_rapid_pkg.ada__integer_text_ioB = 1489507685;
  ada_rapid_pkg.ada__integer_text_ioS = 1611609754;
  ada_rapid_pkg.ada__text_io__integer_auxB = 1722798264;
  ada_rapid_pkg.ada__text_io__integer_auxS = 783813356;
  ada_rapid_pkg.ada__text_io__generic_auxB = -125958430;
  ada_rapid_pkg.ada__text_io__generic_auxS = 1859481245;
  ada_rapid_pkg.system__img_biuB = 1835613053;
  ada_rapid_pkg.system__img_biuS = -1762548634;
  ada_rapid_pkg.system__img_intB = 862841868;
  ada_rapid_pkg.system__img_intS = 701019526;
  ada_rapid_pkg.system__img_llbB = -1525205828;
  ada_rapid_pkg.system__img_llbS = 1522634698;
  ada_rapid_pkg.system__img_lliB = -265291643;
  ada_rapid_pkg.system__img_lliS = -1034968194;
  ada_rapid_pkg.system__img_llwB = 842409156;
  ada_rapid_pkg.system__img_llwS = 588530014;
  ada_rapid_pkg.system__img_wiuB = -1110663618;
  ada_rapid_pkg.system__img_wiuS = -763044354;
  ada_rapid_pkg.system__val_intB = 1608389708;
  ada_rapid_pkg.system__val_intS = 1284253400;
  ada_rapid_pkg.system__val_unsB = -1628472996;
  ada_rapid_pkg.system__val_unsS = -2084039962;
  ada_rapid_pkg.system__val_utilB = 646622711;
  ada_rapid_pkg.system__val_utilS = 1797599439;
  ada_rapid_pkg.gnat__case_utilB = 507744295;
  ada_rapid_pkg.gnat__case_utilS = -204196377;
  ada_rapid_pkg.system__val_lliB = 1210383916;
  ada_rapid_pkg.system__val_lliS = -1976321608;
  ada_rapid_pkg.system__val_lluB = 602531639;
  ada_rapid_pkg.system__val_lluS = -1754094670;
  ada_rapid_pkg.ada__text_io__enumeration_auxB = -875042755;
  ada_rapid_pkg.ada__text_io__enumeration_auxS = 950346893;
  ada_rapid_pkg.file_helpersB = 184596086;
  ada_rapid_pkg.file_helpersS = -343431754;
  ada_rapid_pkg.gui__menuB = -1731010467;
  ada_rapid_pkg.gui__menuS = -203550295;
  ada_rapid_pkg.generate_helpersB = 412026512;
  ada_rapid_pkg.generate_helpersS = 21763297;
  ada_rapid_pkg.system__arith_64B = 988477870;
  ada_rapid_pkg.system__arith_64S = 1258851573;
  ada_rapid_pkg.system__string_ops_concat_3B = 1248510758;
  ada_rapid_pkg.system__string_ops_concat_3S = -1216238681;
  ada_rapid_pkg.system__string_opsB = -1020392823;
  ada_rapid_pkg.system__string_opsS = -1963283560;
  ada_rapid_pkg.system__string_ops_concat_4B = 1517037699;
  ada_rapid_pkg.system__string_ops_concat_4S = 854998012;
  ada_rapid_pkg.lists_genericB = 271249759;
  ada_rapid_pkg.lists_genericS = 648065063;
  ada_rapid_pkg.gui__widgetB = 1249212778;
  ada_rapid_pkg.gui__widgetS = -147351162;
  ada_rapid_pkg.font_actionsB = -1067448708;
  ada_rapid_pkg.font_actionsS = -1210502946;
  ada_rapid_pkg.font_selection_dialog_windowB = 574243659;
  ada_rapid_pkg.font_selection_dialog_windowS = 411884136;
  ada_rapid_pkg.galsarenS = -1935646017;
  ada_rapid_pkg.galsaren__guiB = 1142740032;
  ada_rapid_pkg.galsaren__guiS = -1500572777;
  ada_rapid_pkg.galsaren__gui__containerS = -811732363;
  ada_rapid_pkg.galsaren__gui__container__windowB = 1370498857;
  ada_rapid_pkg.galsaren__gui__container__windowS = -78466356;
  ada_rapid_pkg.galsaren__common_dialogsB = -74694256;
  ada_rapid_pkg.galsaren__common_dialogsS = -1364017496;
  // The mssyst and msil_types fields are assigned here in the same way. A field declared above but
  // not assigned in _elabs keeps the default 0, so a unit added to the table needs an assignment
  // here as well as its declaration.
  ada_rapid_pkg.mssystS = -970324808;
  ada_rapid_pkg.mssyst__stringS = -919003938;
  ada_rapid_pkg.msil_typesS = -585398063;
  ada_rapid_pkg.mssyst__objectS = -1314341646;
  ada_rapid_pkg.mssyst__typecodeS = 469772589;
  ada_rapid_pkg.mssyst__windowsS = 1487692988;
  ada_rapid_pkg.mssyst__windows__formsS = 2044668714;
  ada_rapid_pkg.mssyst__windows__forms__applicationS = 1945446123;
  ada_rapid_pkg.mssyst__threadingS = 146884196;
  ada_rapid_pkg.mssyst__threading__apartmentstateS = 553009324;
  ada_rapid_pkg.mssyst__windows__forms__dialogresultS = -644821691;
  ada_rapid_pkg.mssyst__windows__forms__iwin32windowS = 1098633633;
  ada_rapid_pkg.mssyst__windows__forms__messageboxS = 284431821;
  ada_rapid_pkg.mssyst__windows__forms__messageboxbuttonsS = -1519438825;
  ada_rapid_pkg.mssyst__windows__forms__messageboxdefaultbuttonS = -230223811;
  ada_rapid_pkg.mssyst__windows__forms__messageboxiconS = 1988210114;
  ada_rapid_pkg.mssyst__windows__forms__messageboxoptionsS = 1343608688;
  ada_rapid_pkg.mssyst__windows__forms__openfiledialogS = -1994647567;
  ada_rapid_pkg.mssyst__windows__forms__filedialogS = 643872740;
  ada_rapid_pkg.mssyst__windows__forms__commondialogS = 1979094579;
  ada_rapid_pkg.mssyst__componentmodelS = 1228372535;
  ada_rapid_pkg.mssyst__componentmodel__componentS = 1674814349;
  ada_rapid_pkg.mssyst__marshalbyrefobjectS = 1263063189;
  ada_rapid_pkg.mssyst__windows__forms__savefiledialogS = 95743643;
  ada_rapid_pkg.mssyst__componentmodel__canceleventargsS = 247735856;
  ada_rapid_pkg.mssyst__eventargsS = -464910335;
  ada_rapid_pkg.mssyst__componentmodel__canceleventhandlerS = 1400143756;
  ada_rapid_pkg.mssyst__multicastdelegateS = 958415716;
  ada_rapid_pkg.mssyst__delegateS = -559035439;
  ada_rapid_pkg.mssyst__drawingS = 1041311754;
  ada_rapid_pkg.mssyst__drawing__pointS = -545396244;
  ada_rapid_pkg.mssyst__valuetypeS = -1032989215;
  ada_rapid_pkg.mssyst__drawing__rectangleS = -1764990003;
  ada_rapid_pkg.mssyst__drawing__sizeS = 452154103;
  ada_rapid_pkg.mssyst__windows__forms__formS = -583050454;
  ada_rapid_pkg.mssyst__drawing__colorS = -1235261090;
  ada_rapid_pkg.mssyst__drawing__knowncolorS = 2024242920;
  ada_rapid_pkg.mssyst__drawing__sizefS = -567158357;
  ada_rapid_pkg.mssyst__windows__forms__boundsspecifiedS = -1303182785;
  ada_rapid_pkg.mssyst__windows__forms__containercontrolS = 2105232022;
  ada_rapid_pkg.mssyst__windows__forms__keysS = -29639762;
  ada_rapid_pkg.mssyst__windows__forms__scrollablecontrolS = 989739555;
  ada_rapid_pkg.mssyst__windows__forms__controlS = 1557000858;
  ada_rapid_pkg.mssyst__drawing__contentalignmentS = 1666442364;
  ada_rapid_pkg.mssyst__windows__forms__accessibleeventsS = 1616548441;
  ada_rapid_pkg.mssyst__windows__forms__accessibleroleS = -1716493577;
  ada_rapid_pkg.mssyst__windows__forms__anchorstylesS = 1861224861;
  ada_rapid_pkg.mssyst__windows__forms__controlstylesS = -599662473;
  ada_rapid_pkg.mssyst__windows__forms__dockstyleS = 1222082491;
  ada_rapid_pkg.mssyst__windows__forms__dragdropeffectsS = 2133624888;
  ada_rapid_pkg.mssyst__windows__forms__horizontalalignmentS = -285561014;
  ada_rapid_pkg.mssyst__windows__forms__imemodeS = 886980136;
  ada_rapid_pkg.mssyst__windows__forms__leftrightalignmentS = 192261727;
  ada_rapid_pkg.mssyst__windows__forms__mousebuttonsS = -927624709;
  ada_rapid_pkg.mssyst__windows__forms__righttoleftS = 770191326;
  ada_rapid_pkg.mssyst__windows__forms__formborderstyleS = -1954270378;
  ada_rapid_pkg.mssyst__windows__forms__formstartpositionS = -1217514218;
  ada_rapid_pkg.mssyst__windows__forms__formwindowstateS = -1563861998;
  ada_rapid_pkg.mssyst__windows__forms__mdilayoutS = -1422197723;
  ada_rapid_pkg.mssyst__windows__forms__sizegripstyleS = 1989457617;
  ada_rapid_pkg.mssyst__windows__forms__layouteventargsS = 353713455;
  ada_rapid_pkg.mssyst__windows__forms__layouteventhandlerS = -1845965623;
  ada_rapid_pkg.mssyst__windows__forms__cursorS = 621926624;
  ada_rapid_pkg.mssyst__windows__forms__cursorsS = 528059476;
  ada_rapid_pkg.mssyst__windows__forms__keyeventargsS = 637819212;
  ada_rapid_pkg.mssyst__windows__forms__keyeventhandlerS = -691485882;
  ada_rapid_pkg.mssyst__windows__forms__mouseeventargsS = 432399200;
  ada_rapid_pkg.mssyst__windows__forms__mouseeventhandlerS = 451093893;
  ada_rapid_pkg.mssyst__windows__forms__screenS = -625593700;
  ada_rapid_pkg.peerB = -1876073042;
  ada_rapid_pkg.peerS = -1224870050;
  ada_rapid_pkg.galsaren__gui__colorsB = 783626912;
  ada_rapid_pkg.galsaren__gui__colorsS = 827299935;
  ada_rapid_pkg.system__img_enumB = 222989260;
  ada_rapid_pkg.system__img_enumS = -1148557407;
  ada_rapid_pkg.system__val_enumB = -376339455;
  ada_rapid_pkg.system__val_enumS = 479018747;
  ada_rapid_pkg.galsaren__gui__widgetB = 1902985679;
  ada_rapid_pkg.galsaren__gui__widgetS = 1605310266;
  ada_rapid_pkg.mssyst__windows__forms__tooltipS = 1365594159;
  ada_rapid_pkg.galsaren__gui__widget__buttonB = -1670945154;
  ada_rapid_pkg.galsaren__gui__widget__buttonS = -1708853725;
  ada_rapid_pkg.mssyst__eventhandlerS = 743539506;
  ada_rapid_pkg.mssyst__windows__forms__buttonbaseS = 1211375854;
  ada_rapid_pkg.mssyst__windows__forms__flatstyleS = 1461250338;
  ada_rapid_pkg.galsaren__gui__widget__button__textB = -1855024263;
  ada_rapid_pkg.galsaren__gui__widget__button__textS = -821911767;
  ada_rapid_pkg.mssyst__windows__forms__buttonS = 1394925314;
  ada_rapid_pkg.mssyst__windows__forms__control__controlcollectionS = -1267209407;
  ada_rapid_pkg.galsaren__gui__widget__labelB = -1612411685;
  ada_rapid_pkg.galsaren__gui__widget__labelS = 554597184;
  ada_rapid_pkg.mssyst__windows__forms__labelS = -1641622990;
  ada_rapid_pkg.mssyst__windows__forms__borderstyleS = -861621594;
  ada_rapid_pkg.galsaren__gui__widget__listboxB = 1409841096;
  ada_rapid_pkg.galsaren__gui__widget__listboxS = -1477255553;
  ada_rapid_pkg.mssyst__windows__forms__listboxS = -751428590;
  ada_rapid_pkg.mssyst__windows__forms__drawmodeS = -619131987;
  ada_rapid_pkg.mssyst__windows__forms__listcontrolS = -50709377;
  ada_rapid_pkg.mssyst__windows__forms__selectionmodeS = -821059216;
  ada_rapid_pkg.mssyst__windows__forms__listbox__objectcollectionS = 91298962;
  ada_rapid_pkg.galsaren__gui__fontsB = 1036575247;
  ada_rapid_pkg.galsaren__gui__fontsS = 1466994429;
  ada_rapid_pkg.mssyst__drawing__fontS = 1527032813;
  ada_rapid_pkg.mssyst__drawing__fontstyleS = -578877051;
  ada_rapid_pkg.mssyst__drawing__graphicsunitS = 1675912502;
  ada_rapid_pkg.mssyst__drawing__fontfamilyS = -2140530233;
  ada_rapid_pkg.mssyst__drawing__textS = 150697601;
  ada_rapid_pkg.mssyst__drawing__text__genericfontfamiliesS = 1274351865;
  ada_rapid_pkg.subwindow_actionsB = 1073758360;
  ada_rapid_pkg.subwindow_actionsS = -1392584099;
  ada_rapid_pkg.gui_enumB = -1310719039;
  ada_rapid_pkg.gui_enumS = 1971365557;
  ada_rapid_pkg.gui__widget__buttonB = -1814170812;
  ada_rapid_pkg.gui__widget__buttonS = 1376125007;
  ada_rapid_pkg.galsaren__gui__widget__button__pictureB = -1301824806;
  ada_rapid_pkg.galsaren__gui__widget__button__pictureS = 1008691651;
  ada_rapid_pkg.mssyst__drawing__imageS = -435735737;
  ada_rapid_pkg.mssyst__drawing__imagingS = -1397417825;
  ada_rapid_pkg.mssyst__drawing__imaging__pixelformatS = 423846555;
  ada_rapid_pkg.mssyst__drawing__rotatefliptypeS = -227557077;
  ada_rapid_pkg.mssyst__guidS = 351269483;
  ada_rapid_pkg.galsaren__gui__imageB = -155398312;
  ada_rapid_pkg.galsaren__gui__imageS = 1447103299;
  ada_rapid_pkg.picturebutton_dialog_windowB = -1621737624;
  ada_rapid_pkg.picturebutton_dialog_windowS = -34681727;
  ada_rapid_pkg.galsaren__gui__widget__text_entryB = -1674595860;
  ada_rapid_pkg.galsaren__gui__widget__text_entryS = 1024188633;
  ada_rapid_pkg.mssyst__windows__forms__textboxS = 984892760;
  ada_rapid_pkg.mssyst__windows__forms__charactercasingS = 1738395986;
  ada_rapid_pkg.mssyst__windows__forms__scrollbarsS = 514681427;
  ada_rapid_pkg.mssyst__windows__forms__textboxbaseS = -1391744673;
  ada_rapid_pkg.system__val_realB = -2013368611;
  ada_rapid_pkg.system__val_realS = 466889773;
  ada_rapid_pkg.system__exn_llfS = -1946767483;
  ada_rapid_pkg.system__exn_genB = 363501881;
  ada_rapid_pkg.system__exn_genS = 416276186;
  ada_rapid_pkg.system__powten_tableS = 525812278;
  ada_rapid_pkg.stateB = -622371494;
  ada_rapid_pkg.stateS = -1548231879;
  ada_rapid_pkg.galsaren__gui__keysS = -509340525;
  ada_rapid_pkg.peer__keysS = 1872644735;
  ada_rapid_pkg.textbutton_dialog_windowB = 27828910;
  ada_rapid_pkg.textbutton_dialog_windowS = 200651382;
  ada_rapid_pkg.gui__widget__check_buttonB = -370358611;
  ada_rapid_pkg.gui__widget__check_buttonS = 695919293;
  ada_rapid_pkg.check_button_dialog_windowB = -1859431424;
  ada_rapid_pkg.check_button_dialog_windowS = -1504627590;
  ada_rapid_pkg.galsaren__gui__widget__button__checkB = -1246305299;
  ada_rapid_pkg.galsaren__gui__widget__button__checkS = -1055540592;
  ada_rapid_pkg.mssyst__windows__forms__checkboxS = 1453931082;
  ada_rapid_pkg.mssyst__windows__forms__appearanceS = 54556694;
  ada_rapid_pkg.mssyst__windows__forms__checkstateS = 896080326;
  ada_rapid_pkg.gui__widget__dropdownB = -1530771749;
  ada_rapid_pkg.gui__widget__dropdownS = 1920585918;
  ada_rapid_pkg.dropdown_dialog_windowB = -678124189;
  ada_rapid_pkg.dropdown_dialog_windowS = -715107952;
  ada_rapid_pkg.galsaren__gui__widget__dropdownB = -1624102592;
  ada_rapid_pkg.galsaren__gui__widget__dropdownS = -483579571;
  ada_rapid_pkg.mssyst__windows__forms__comboboxS = -1310207786;
  ada_rapid_pkg.mssyst__windows__forms__comboboxstyleS = 480826761;
  ada_rapid_pkg.mssyst__windows__forms__combobox__objectcollectionS = -662263298;
  ada_rapid_pkg.system__string_ops_concat_5B = 1559953609;
  ada_rapid_pkg.system__string_ops_concat_5S = 2084224511;
  ada_rapid_pkg.gui__widget__listboxB = 295086294;
  ada_rapid_pkg.gui__widget__listboxS = -604505919;
  ada_rapid_pkg.listbox_dialog_windowB = 1893952770;
  ada_rapid_pkg.listbox_dialog_windowS = 943319369;
  ada_rapid_pkg.system__img_boolB = 758312366;
  ada_rapid_pkg.system__img_boolS = -1685520268;
  ada_rapid_pkg.system__val_boolB = 1146083965;
  ada_rapid_pkg.system__val_boolS = -1207891522;
  ada_rapid_pkg.gui__widget__pictureB = -1104280351;
  ada_rapid_pkg.gui__widget__pictureS = -846439154;
  ada_rapid_pkg.galsaren__gui__widget__pictureB = -819251497;
  ada_rapid_pkg.galsaren__gui__widget__pictureS = -241781003;
  ada_rapid_pkg.picture_dialog_windowB = 32824720;
  ada_rapid_pkg.picture_dialog_windowS = 1377043027;
  ada_rapid_pkg.gui__widget__progressB = -553476162;
  ada_rapid_pkg.gui__widget__progressS = -1950150489;
  ada_rapid_pkg.galsaren__gui__widget__progressB = -755899426;
  ada_rapid_pkg.galsaren__gui__widget__progressS = 1096245436;
  ada_rapid_pkg.mssyst__windows__forms__progressbarS = -857782642;
  ada_rapid_pkg.progress_dialog_windowB = 622189094;
  ada_rapid_pkg.progress_dialog_windowS = -1613254446;
  ada_rapid_pkg.gui__widget__radio_buttonB = 207255872;
  ada_rapid_pkg.gui__widget__radio_buttonS = 1621403404;
  ada_rapid_pkg.group_managerB = -1796586368;
  ada_rapid_pkg.group_managerS = 1238997773;
  ada_rapid_pkg.lists_generic__keyB = -904475244;
  ada_rapid_pkg.lists_generic__keyS = 866310566;
  ada_rapid_pkg.galsaren__gui__widget__button__radioB = 2105972641;
  ada_rapid_pkg.galsaren__gui__widget__button__radioS = -677630283;
  ada_rapid_pkg.mssyst__collectionsS = -1663950675;
  ada_rapid_pkg.mssyst__collections__arraylistS = 1917545868;
  ada_rapid_pkg.mssyst__windows__forms__panelS = -1619669429;
  ada_rapid_pkg.mssyst__windows__forms__radiobuttonS = 1921921896;
  ada_rapid_pkg.radio_button_dialog_windowB = -236521768;
  ada_rapid_pkg.radio_button_dialog_windowS = -1665940963;
  ada_rapid_pkg.gui__widget__scaleB = 2008613875;
  ada_rapid_pkg.gui__widget__scaleS = 455113311;
  ada_rapid_pkg.galsaren__gui__widget__scaleB = -274107593;
  ada_rapid_pkg.galsaren__gui__widget__scaleS = -1445728090;
  ada_rapid_pkg.mssyst__windows__forms__orientationS = 73929047;
  ada_rapid_pkg.mssyst__windows__forms__trackbarS = 1395662305;
  ada_rapid_pkg.mssyst__windows__forms__tickstyleS = -2015746521;
  ada_rapid_pkg.scale_dialog_windowB = 948681564;
  ada_rapid_pkg.scale_dialog_windowS = -389840456;
  ada_rapid_pkg.gui__widget__staticB = -2051336101;
  ada_rapid_pkg.gui__widget__staticS = 845160583;
  ada_rapid_pkg.label_dialog_windowB = 659423952;
  ada_rapid_pkg.label_dialog_windowS = -545548147;
  ada_rapid_pkg.gui__widget__textB = -960961762;
  ada_rapid_pkg.gui__widget__textS = -1506306144;
  ada_rapid_pkg.galsaren__text_entry_typesB = -1017823333;
  ada_rapid_pkg.galsaren__text_entry_typesS = 339109625;
  ada_rapid_pkg.ada__float_text_ioB = 905455481;
  ada_rapid_pkg.ada__float_text_ioS = 222233734;
  ada_rapid_pkg.ada__text_io__float_auxB = 1420108366;
  ada_rapid_pkg.ada__text_io__float_auxS = 576393804;
  ada_rapid_pkg.system__img_realB = -2008593442;
  ada_rapid_pkg.system__img_realS = 1551755636;
  ada_rapid_pkg.system__fat_llfS = -1080625021;
  ada_rapid_pkg.system__assertionsB = 66667148;
  ada_rapid_pkg.system__assertionsS = 348921110;
  ada_rapid_pkg.system__img_lluB = -1678833816;
  ada_rapid_pkg.system__img_lluS = 1060416040;
  ada_rapid_pkg.system__img_unsB = 1733680556;
  ada_rapid_pkg.system__img_unsS = 2071542400;
  ada_rapid_pkg.textentry_dialog_windowB = 1095662474;
  ada_rapid_pkg.textentry_dialog_windowS = -2108278202;
  ada_rapid_pkg.menu_editB = -1469521183;
  ada_rapid_pkg.menu_editS = 238713417;
  ada_rapid_pkg.menu_generateB = 1013694046;
  ada_rapid_pkg.menu_generateS = 1723910966;
  ada_rapid_pkg.galsaren__gui__menuB = -608407425;
  ada_rapid_pkg.galsaren__gui__menuS = -779733184;
  ada_rapid_pkg.galsaren__gui__container__frameB = -1653798544;
  ada_rapid_pkg.galsaren__gui__container__frameS = 486605841;
  ada_rapid_pkg.mssyst__windows__forms__groupboxS = -2081746285;
  ada_rapid_pkg.menuitem_peerB = 1146880078;
  ada_rapid_pkg.menuitem_peerS = -2088920064;
  ada_rapid_pkg.mssyst__windows__forms__menuitemS = 271408554;
  ada_rapid_pkg.mssyst__windows__forms__menuS = 109030549;
  ada_rapid_pkg.mssyst__windows__forms__menumergeS = 402954824;
  ada_rapid_pkg.mssyst__windows__forms__shortcutS = 2047194185;
  ada_rapid_pkg.mssyst__componentmodel__icomponentS = -332912917;
  ada_rapid_pkg.mssyst__idisposableS = -1419658710;
  ada_rapid_pkg.mssyst__componentmodel__icontainerS = -26474206;
  ada_rapid_pkg.mssyst__windows__forms__mainmenuS = 57608632;
  ada_rapid_pkg.mssyst__windows__forms__menu__menuitemcollectionS = -2079915351;
  ada_rapid_pkg.menuedit_windowB = -449909291;
  ada_rapid_pkg.menuedit_windowS = -237756674;
  ada_rapid_pkg.menuitem_dialog_windowB = -1786675746;
  ada_rapid_pkg.menuitem_dialog_windowS = 1059767789;
  ada_rapid_pkg.submenu_dialog_windowB = 1256562007;
  ada_rapid_pkg.submenu_dialog_windowS = -2082042506;
  ada_rapid_pkg.toolbarB = -474576560;
  ada_rapid_pkg.toolbarS = 1597478422;
  ada_rapid_pkg.main_windowB = 100794573;
  ada_rapid_pkg.main_windowS = 1700617382;
  ada_rapid_pkg.edit_menuB = 1822634579;
  ada_rapid_pkg.edit_menuS = -578256749;
  ada_rapid_pkg.change_window_dialog_windowB = -2140221583;
  ada_rapid_pkg.change_window_dialog_windowS = 444618776;
  ada_rapid_pkg.help_menuB = -576575514;
  ada_rapid_pkg.help_menuS = 1995864714;
  ada_rapid_pkg.tools_menuB = 1990815659;
  ada_rapid_pkg.tools_menuS = -110848403;
  ada_rapid_pkg.galsaren__gui__widget__rectangleB = 827744208;
  ada_rapid_pkg.galsaren__gui__widget__rectangleS = -908206328;
  ada_rapid_pkg.lists_generic_2keysS = 75877981;
  ada_rapid_pkg.lists_generic__generic_keyB = 332232817;
  ada_rapid_pkg.lists_generic__generic_keyS = -1465359681;
  ada_rapid_pkg.menu_ioB = 1132193909;
  ada_rapid_pkg.menu_ioS = 1100091394;
  ada_rapid_pkg.novice_modeB = 1714691655;
  ada_rapid_pkg.novice_modeS = 1544633666;
  ada_rapid_pkg.widget_ioB = 29270679;
  ada_rapid_pkg.widget_ioS = 1846193020;
  ada_rapid_pkg.new_dialog_windowB = 1002988424;
  ada_rapid_pkg.new_dialog_windowS = -1688954346;
  ada_rapid_pkg.rapid_helpersB = -1250832981;
  // Final store in _elabs. The method reads no input, calls nothing and has no effect beyond these
  // assignments, so after it returns each assigned field holds exactly its literal.
  ada_rapid_pkg.rapid_helpersS = 2005041350;
}

// The main finalization procedure.

public static void adafinal() {
}

// The main initialization procedure.

public static void  adainit()  {
   // always is never reassigned, so flag ^ always is just the negation of flag. Trace: a false
   // flag gives false ^ true = true and the step runs; a true flag gives true ^ true = false and
   // the step is skipped. If always were given a value that can change, every guard below would
   // flip or close.
   bool always = true;
   // Every per-unit flag starts false and exists only for the duration of this call, so each guard
   // is open the first time it is tested within a run. The flags order the steps inside one
   // adainit call and keep no record between calls; a second call starts them all from false
   // again.
   bool adaE = false;
   bool ada__charactersE = false;
   bool ada__characters__handlingE = false;
   bool ada__characters__latin_1E = false;
   bool ada__command_lineE = false;
   bool ada__io_exceptionsE = false;
   bool ada__stringsE = false;
   bool gnatE = false;
   bool gnat__case_utilE = false;
   bool interfacesE = false;
   bool systemE = false;
   bool ada__exceptionsE = false;
   bool ada__tagsE = false;
   bool ada__streamsE = false;
   bool gnat__exceptionsE = false;
   bool system__arith_64E = false;
   bool system__assertionsE = false;
   bool system__bit_opsE = false;
   bool system__exn_genE = false;
   bool system__img_boolE = false;
   bool system__img_enumE = false;
   bool system__img_intE = false;
   bool system__img_lliE = false;
   bool system__img_realE = false;
   bool system__parametersE = false;
   bool interfaces__c_streamsE = false;
   bool system__powten_tableE = false;
   bool system__secondary_stackE = false;
   bool system__standard_libraryE = false;
   bool system__storage_elementsE = false;
   bool system__stack_checkingE = false;
   bool system__soft_linksE = false;
   bool system__exn_llfE = false;
   bool system__string_opsE = false;
   bool system__string_ops_concat_3E = false;
   bool system__string_ops_concat_4E = false;
   bool system__string_ops_concat_5E = false;
   bool system__unsigned_typesE = false;
   bool ada__strings__mapsE = false;
   bool ada__strings__fixedE = false;
   bool ada__strings__maps__constantsE = false;
   bool ada__strings__searchE = false;
   bool system__fat_llfE = false;
   bool system__img_biuE = false;
   bool system__img_llbE = false;
   bool system__img_lluE = false;
   bool system__img_llwE = false;
   bool system__img_unsE = false;
   bool system__img_wiuE = false;
   bool system__stream_attributesE = false;
   bool system__finalization_rootE = false;
   bool system__finalization_implementationE = false;
   bool ada__finalizationE = false;
   bool ada__finalization__list_controllerE = false;
   bool ada__strings__unboundedE = false;
   bool system__file_control_blockE = false;
   bool system__file_ioE = false;
   bool ada__text_ioE = false;
   bool ada__text_io__enumeration_auxE = false;
   bool ada__text_io__float_auxE = false;
   bool ada__float_text_ioE = false;
   bool ada__text_io__generic_auxE = false;
   bool ada__text_io__integer_auxE = false;
   bool ada__integer_text_ioE = false;
   bool system__val_boolE = false;
   bool system__val_enumE = false;
   bool system__val_intE = false;
   bool system__val_lliE = false;
   bool system__val_lluE = false;
   bool system__val_realE = false;
   bool system__val_unsE = false;
   bool system__val_utilE = false;
   bool file_helpersE = false;
   bool generate_helpersE = false;
   bool help_menuE = false;
   bool limitsE = false;
   bool guiE = false;
   bool lists_genericE = false;
   bool gui__menuE = false;
   bool lists_generic__generic_keyE = false;
   bool lists_generic__keyE = false;
   bool lists_generic_2keysE = false;
   bool galsarenE = false;
   bool galsaren__text_entry_typesE = false;
   bool menu_ioE = false;
   bool msil_typesE = false;
   bool peerE = false;
   bool galsaren__guiE = false;
   bool galsaren__gui__colorsE = false;
   bool galsaren__gui__containerE = false;
   bool galsaren__gui__container__frameE = false;
   bool galsaren__gui__container__windowE = false;
   bool galsaren__common_dialogsE = false;
   bool galsaren__gui__fontsE = false;
   bool galsaren__gui__imageE = false;
   bool galsaren__gui__menuE = false;
   bool galsaren__gui__widgetE = false;
   bool galsaren__gui__widget__buttonE = false;
   bool edit_menuE = false;
   bool file_menuE = false;
   bool galsaren__gui__widget__button__checkE = false;
   bool galsaren__gui__widget__button__pictureE = false;
   bool galsaren__gui__widget__button__radioE = false;
   bool group_managerE = false;
   bool galsaren__gui__widget__button__textE = false;
   bool galsaren__gui__widget__dropdownE = false;
   bool galsaren__gui__widget__labelE = false;
   bool main_windowE = false;
   bool galsaren__gui__widget__listboxE = false;
   bool font_selection_dialog_windowE = false;
   bool galsaren__gui__widget__pictureE = false;
   bool galsaren__gui__widget__progressE = false;
   bool galsaren__gui__widget__rectangleE = false;
   bool galsaren__gui__widget__scaleE = false;
   bool galsaren__gui__widget__text_entryE = false;
   bool change_window_dialog_windowE = false;
   bool check_button_dialog_windowE = false;
   bool dropdown_dialog_windowE = false;
   bool gui__widgetE = false;
   bool font_actionsE = false;
   bool gui__widget__buttonE = false;
   bool gui__widget__check_buttonE = false;
   bool gui__widget__dropdownE = false;
   bool gui__widget__listboxE = false;
   bool gui__widget__pictureE = false;
   bool gui__widget__progressE = false;
   bool gui__widget__radio_buttonE = false;
   bool gui__widget__scaleE = false;
   bool gui__widget__staticE = false;
   bool gui__widget__textE = false;
   bool gui__windowE = false;
   bool gui_enumE = false;
   bool label_dialog_windowE = false;
   bool listbox_dialog_windowE = false;
   bool menu_editE = false;
   bool menu_generateE = false;
   bool menuedit_windowE = false;
   bool menuitem_dialog_windowE = false;
   bool menuitem_peerE = false;
   bool new_dialog_windowE = false;
   bool novice_modeE = false;
   bool peer__keysE = false;
   bool galsaren__gui__keysE = false;
   bool picture_dialog_windowE = false;
   bool picturebutton_dialog_windowE = false;
   bool progress_dialog_windowE = false;
   bool radio_button_dialog_windowE = false;
   bool rapid_helpersE = false;
   bool scale_dialog_windowE = false;
   bool stateE = false;
   bool submenu_dialog_windowE = false;
   bool subwindow_actionsE = false;
   bool textbutton_dialog_windowE = false;
   bool textentry_dialog_windowE = false;
   bool toolbarE = false;
   bool tools_menuE = false;
   bool widget_ioE = false;
   // Only declared here. It receives its array from the copy below, and it is this array, not
   // optionBytes, that __gnat_set_globals receives.
   byte[] restrictions;
   // The buffer size, the count passed to getBytes and the length of the option string are all 52,
   // and the string holds exactly 52 characters, so the three agree. If the string length changes,
   // the size and the count must change with it, or they stop matching.
   byte[] optionBytes = new byte[52];
   // getBytes receives the option string with a start of 0 and a count of 52, and the buffer with
   // an offset of 0. adainit passes the string content on as it stands and never inspects it.
   mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnvnnvvvvvvvvvvnvnnvnnnvnvvnnnnnnvvvvnnnvvnn", 0, 52, optionBytes, 0);
   // The copy covers the whole source, so 52 source bytes give a 52-byte copy.
   restrictions = new byte[optionBytes.Length];
   // Array.Copy writes into the separate array just allocated, so restrictions and optionBytes
   // share no storage afterwards. With equal lengths, each byte is copied once, and a later change
   // to one array is not seen in the other.
   System.Array.Copy(optionBytes, 0, restrictions, 0, restrictions.Length);
   // Passes six integer literals, the restrictions array and then three zeros; only the array is
   // built at run time. This call comes before the handler check and before any unit step, so
   // whatever it sets is already in place when the first _elabs runs.
   mgnat.adalib.GNAT_libc.__gnat_set_globals(
   -1, -1, 98, 32, 32, 32, 
   restrictions, 
   0, 0, 0);
   // The install call runs only when the library's __gnat_handler_installed field reads 0; any
   // nonzero value skips it. The field is read anew each time adainit runs.
   if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) 
      mgnat.adalib.GNAT_libc.__gnat_install_handler();
   // First unit step. Trace: adaE is false, so false ^ true is true, ada_pkg._elabs runs, and adaE
   // becomes true. A spec step written this way, setting its flag at once, belongs to a unit with
   // no body step in adainit.
   if (adaE ^ always) {
      //  ada (spec).

      ada_pkg._elabs();
      
      adaE = true;
  }
  // Ada.Characters gets only a spec step, so its flag is set at once. Its children,
  // Ada.Characters.Handling and Ada.Characters.Latin_1, follow directly.
  if (ada__charactersE ^ always) {
      //  Ada.Characters%s

      ada.characters_pkg._elabs();
      
      ada__charactersE = true;
  }
  // Unbraced spec step. The if governs only the single _elabs call, because the comments between
  // are not statements, and handlingE stays false. That keeps the guard of
  // Ada.Characters.Handling%b open, and that body runs only after Ada.Strings.Maps.Constants%s. A
  // second statement added here without braces would fall outside the guard.
  if (ada__characters__handlingE ^ always)
      //  Ada.Characters.Handling%s

      ada.characters.handling_pkg._elabs();
  if (ada__characters__latin_1E ^ always) {
      //  Ada.Characters.Latin_1%s

      ada.characters.latin_1_pkg._elabs();
      
      ada__characters__latin_1E = true;
  }
  // Ada.Command_Line's spec runs here among the earliest units. Its body waits until after
  // System.Secondary_Stack%b and the Img_LLI, Img_Int, Img_Enum and Img_Bool bodies, so
  // command_lineE stays false until then.
  if (ada__command_lineE ^ always)
      //  Ada.Command_Line%s

      ada.command_line_pkg._elabs();
  if (ada__io_exceptionsE ^ always) {
      //  Ada.Io_Exceptions%s

      ada.io_exceptions_pkg._elabs();
      
      ada__io_exceptionsE = true;
  }
  if (ada__stringsE ^ always) {
      //  Ada.Strings%s

      ada.strings_pkg._elabs();
      
      ada__stringsE = true;
  }
  // Gnat and its child Gnat.Case_Util run before Interfaces and System. The sequence runs units in
  // exactly the order written, not grouped by prefix.
  if (gnatE ^ always) {
      //  Gnat%s

      gnat_pkg._elabs();
      
      gnatE = true;
  }
  // Spec and body of Gnat.Case_Util run back to back, and both test the same flag. The spec call
  // leaves the flag false, so the body guard just after still passes. If the flag were set after
  // the spec call, the body step would be skipped.
  if (gnat__case_utilE ^ always)
      //  Gnat.Case_Util%s

      gnat.case_util_pkg._elabs();
  // Setting the flag after _elabb is what finishes the unit. No later block tests
  // gnat__case_utilE, so from here on the flag affects nothing.
  if (gnat__case_utilE ^ always) {
      //  Gnat.Case_Util%b

      gnat.case_util_pkg._elabb();
      
      gnat__case_utilE = true;
  }
  if (interfacesE ^ always) {
      //  Interfaces%s

      interfaces_pkg._elabs();
      
      interfacesE = true;
  }
  // System gets only a braced spec step. It runs after Interfaces and before the spec steps of
  // Ada.Exceptions and Ada.Tags.
  if (systemE ^ always) {
      //  System%s

      system_pkg._elabs();
      
      systemE = true;
  }
  // Ada.Exceptions and Ada.Tags get their spec steps here, but their bodies run only after
  // System.Standard_Library%b. Ada.Tags%b comes before Ada.Exceptions%b there, the reverse of the
  // spec order here.
  if (ada__exceptionsE ^ always)
      //  Ada.Exceptions%s

      ada.exceptions_pkg._elabs();
  if (ada__tagsE ^ always)
      //  Ada.Tags%s

      ada.tags_pkg._elabs();
  if (ada__streamsE ^ always) {
      //  Ada.Streams%s

      ada.streams_pkg._elabs();
      
      ada__streamsE = true;
  }
  if (gnat__exceptionsE ^ always) {
      //  Gnat.Exceptions%s

      gnat.exceptions_pkg._elabs();
      
      gnat__exceptionsE = true;
  }
  // System.Arith_64, System.Assertions and System.Exn_Gen each run their spec and then their body
  // immediately. System.Bit_Ops%s, which sits between them, does not: its body waits until after
  // System.Unsigned_Types%s.
  if (system__arith_64E ^ always)
      //  System.Arith_64%s

      system.arith_64_pkg._elabs();
  if (system__arith_64E ^ always) {
      //  System.Arith_64%b

      system.arith_64_pkg._elabb();
      
      system__arith_64E = true;
  }
  if (system__assertionsE ^ always)
      //  System.Assertions%s

      system.assertions_pkg._elabs();
  if (system__assertionsE ^ always) {
      //  System.Assertions%b

      system.assertions_pkg._elabb();
      
      system__assertionsE = true;
  }
  if (system__bit_opsE ^ always)
      //  System.Bit_Ops%s

      system.bit_ops_pkg._elabs();
  if (system__exn_genE ^ always)
      //  System.Exn_Gen%s

      system.exn_gen_pkg._elabs();
  if (system__exn_genE ^ always) {
      //  System.Exn_Gen%b

      system.exn_gen_pkg._elabb();
      
      system__exn_genE = true;
  }
  // The Img_Bool, Img_Enum, Img_Int, Img_LLI and Img_Real specs run in that order. The first four
  // bodies run later in reverse order (LLI, Int, Enum, Bool), after System.Secondary_Stack%b, and
  // Img_Real%b waits until after Img_Uns%b.
  if (system__img_boolE ^ always)
      //  System.Img_Bool%s

      system.img_bool_pkg._elabs();
  if (system__img_enumE ^ always)
      //  System.Img_Enum%s

      system.img_enum_pkg._elabs();
  if (system__img_intE ^ always)
      //  System.Img_Int%s

      system.img_int_pkg._elabs();
  if (system__img_lliE ^ always)
      //  System.Img_LLI%s

      system.img_lli_pkg._elabs();
  if (system__img_realE ^ always)
      //  System.Img_Real%s

      system.img_real_pkg._elabs();
  // System.Parameters and then Interfaces.C_Streams each run spec then body. System.Powten_Table
  // follows as a spec-only unit, and all three come before System.Secondary_Stack.
  if (system__parametersE ^ always)
      //  System.Parameters%s

      system.parameters_pkg._elabs();
  if (system__parametersE ^ always) {
      //  System.Parameters%b

      system.parameters_pkg._elabb();
      
      system__parametersE = true;
  }
  if (interfaces__c_streamsE ^ always)
      //  Interfaces.C_Streams%s

      interfaces.c_streams_pkg._elabs();
  if (interfaces__c_streamsE ^ always) {
      //  Interfaces.C_Streams%b

      interfaces.c_streams_pkg._elabb();
      
      interfaces__c_streamsE = true;
  }
  if (system__powten_tableE ^ always) {
      //  System.Powten_Table%s

      system.powten_table_pkg._elabs();
      
      system__powten_tableE = true;
  }
  // Secondary_Stack's spec and body run here, before the deferred Img_LLI, Img_Int, Img_Enum and
  // Img_Bool bodies. That relative order is fixed only by where the blocks sit, so steps inserted
  // later must keep it.
  if (system__secondary_stackE ^ always)
      //  System.Secondary_Stack%s

      system.secondary_stack_pkg._elabs();
  if (system__secondary_stackE ^ always) {
      //  System.Secondary_Stack%b

      system.secondary_stack_pkg._elabb();
      
      system__secondary_stackE = true;
  }
  // First of the four image bodies deferred from their spec steps. Each of these blocks finds its
  // flag still false, left so by the unbraced spec step, and sets it now.
  if (system__img_lliE ^ always) {
      //  System.Img_LLI%b

      system.img_lli_pkg._elabb();
      
      system__img_lliE = true;
  }
  if (system__img_intE ^ always) {
      //  System.Img_Int%b

      system.img_int_pkg._elabb();
      
      system__img_intE = true;
  }
  if (system__img_enumE ^ always) {
      //  System.Img_Enum%b

      system.img_enum_pkg._elabb();
      
      system__img_enumE = true;
  }
  if (system__img_boolE ^ always) {
      //  System.Img_Bool%b

      system.img_bool_pkg._elabb();
      
      system__img_boolE = true;
  }
  // Command_Line's body. command_lineE was left false by its spec step near the top, so the guard
  // opens here, the body runs, and the flag is set; no later block tests it.
  if (ada__command_lineE ^ always) {
      //  Ada.Command_Line%b

      ada.command_line_pkg._elabb();
      
      ada__command_lineE = true;
  }
  // Standard_Library's spec and body bracket Storage_Elements, Stack_Checking and Soft_Links, each
  // of which runs spec then body. The Standard_Library body runs only after all three have
  // finished.
  if (system__standard_libraryE ^ always)
      //  System.Standard_Library%s

      system.standard_library_pkg._elabs();
  if (system__storage_elementsE ^ always)
      //  System.Storage_Elements%s

      system.storage_elements_pkg._elabs();
  if (system__storage_elementsE ^ always) {
      //  System.Storage_Elements%b

      system.storage_elements_pkg._elabb();
      
      system__storage_elementsE = true;
  }
  if (system__stack_checkingE ^ always)
      //  System.Stack_Checking%s

      system.stack_checking_pkg._elabs();
  if (system__stack_checkingE ^ always) {
      //  System.Stack_Checking%b

      system.stack_checking_pkg._elabb();
      
      system__stack_checkingE = true;
  }
  if (system__soft_linksE ^ always)
      //  System.Soft_Links%s

      system.soft_links_pkg._elabs();
  if (system__soft_linksE ^ always) {
      //  System.Soft_Links%b

      system.soft_links_pkg._elabb();
      
      system__soft_linksE = true;
  }
  // Finishes System.Standard_Library. Directly after it come the deferred Ada.Tags and
  // Ada.Exceptions bodies, whose spec steps ran much earlier.
  if (system__standard_libraryE ^ always) {
      //  System.Standard_Library%b

      system.standard_library_pkg._elabb();
      
      system__standard_libraryE = true;
  }
  if (ada__tagsE ^ always) {
      //  Ada.Tags%b

      ada.tags_pkg._elabb();
      
      ada__tagsE = true;
  }
  if (ada__exceptionsE ^ always) {
      //  Ada.Exceptions%b

      ada.exceptions_pkg._elabb();
      
      ada__exceptionsE = true;
  }
  // Exn_LLF gets a braced spec-only step that sets its flag at once, in the same form as the
  // spec-only units near the top.
  if (system__exn_llfE ^ always) {
      //  System.Exn_LLF%s

      system.exn_llf_pkg._elabs();
      
      system__exn_llfE = true;
  }
  // String_Ops and then its Concat_3, Concat_4 and Concat_5 variants each run spec then body in a
  // row, in that order.
  if (system__string_opsE ^ always)
      //  System.String_Ops%s

      system.string_ops_pkg._elabs();
  if (system__string_opsE ^ always) {
      //  System.String_Ops%b

      system.string_ops_pkg._elabb();
      
      system__string_opsE = true;
  }
  if (system__string_ops_concat_3E ^ always)
      //  System.String_Ops_Concat_3%s

      system.string_ops_concat_3_pkg._elabs();
  if (system__string_ops_concat_3E ^ always) {
      //  System.String_Ops_Concat_3%b

      system.string_ops_concat_3_pkg._elabb();
      
      system__string_ops_concat_3E = true;
  }
  if (system__string_ops_concat_4E ^ always)
      //  System.String_Ops_Concat_4%s

      system.string_ops_concat_4_pkg._elabs();
  if (system__string_ops_concat_4E ^ always) {
      //  System.String_Ops_Concat_4%b

      system.string_ops_concat_4_pkg._elabb();
      
      system__string_ops_concat_4E = true;
  }
  if (system__string_ops_concat_5E ^ always)
      //  System.String_Ops_Concat_5%s

      system.string_ops_concat_5_pkg._elabs();
  if (system__string_ops_concat_5E ^ always) {
      //  System.String_Ops_Concat_5%b

      system.string_ops_concat_5_pkg._elabb();
      
      system__string_ops_concat_5E = true;
  }
  if (system__unsigned_typesE ^ always) {
      //  System.Unsigned_Types%s

      system.unsigned_types_pkg._elabs();
      
      system__unsigned_typesE = true;
  }
  // Bit_Ops body. Its spec ran among the early System units, and this body is placed right after
  // System.Unsigned_Types%s.
  if (system__bit_opsE ^ always) {
      //  System.Bit_Ops%b

      system.bit_ops_pkg._elabb();
      
      system__bit_opsE = true;
  }
  // Ada.Strings.Maps runs in full first. Ada.Strings.Fixed's spec then opens a span in which
  // Maps.Constants, the deferred Characters.Handling body and Search all run before Fixed's body
  // closes it.
  if (ada__strings__mapsE ^ always)
      //  Ada.Strings.Maps%s

      ada.strings.maps_pkg._elabs();
  if (ada__strings__mapsE ^ always) {
      //  Ada.Strings.Maps%b

      ada.strings.maps_pkg._elabb();
      
      ada__strings__mapsE = true;
  }
  if (ada__strings__fixedE ^ always)
      //  Ada.Strings.Fixed%s

      ada.strings.fixed_pkg._elabs();
  if (ada__strings__maps__constantsE ^ always) {
      //  Ada.Strings.Maps.Constants%s

      ada.strings.maps.constants_pkg._elabs();
      
      ada__strings__maps__constantsE = true;
  }
  // Characters.Handling body. Its flag was left false at the spec step near the top and is set
  // only here, after Ada.Strings.Maps.Constants%s.
  if (ada__characters__handlingE ^ always) {
      //  Ada.Characters.Handling%b

      ada.characters.handling_pkg._elabb();
      
      ada__characters__handlingE = true;
  }
  if (ada__strings__searchE ^ always)
      //  Ada.Strings.Search%s

      ada.strings.search_pkg._elabs();
  if (ada__strings__searchE ^ always) {
      //  Ada.Strings.Search%b

      ada.strings.search_pkg._elabb();
      
      ada__strings__searchE = true;
  }
  if (ada__strings__fixedE ^ always) {
      //  Ada.Strings.Fixed%b

      ada.strings.fixed_pkg._elabb();
      
      ada__strings__fixedE = true;
  }
  // Fat_LLF is spec-only and sets its flag at once. After it, Img_BIU, Img_LLB, Img_LLU, Img_LLW
  // and Img_Uns each run spec then body, followed by the deferred Img_Real body and then Img_WIU.
  if (system__fat_llfE ^ always) {
      //  System.Fat_LLF%s

      system.fat_llf_pkg._elabs();
      
      system__fat_llfE = true;
  }
  if (system__img_biuE ^ always)
      //  System.Img_BIU%s

      system.img_biu_pkg._elabs();
  if (system__img_biuE ^ always) {
      //  System.Img_BIU%b

      system.img_biu_pkg._elabb();
      
      system__img_biuE = true;
  }
  if (system__img_llbE ^ always)
      //  System.Img_LLB%s

      system.img_llb_pkg._elabs();
  if (system__img_llbE ^ always) {
      //  System.Img_LLB%b

      system.img_llb_pkg._elabb();
      
      system__img_llbE = true;
  }
  if (system__img_lluE ^ always)
      //  System.Img_LLU%s

      system.img_llu_pkg._elabs();
  if (system__img_lluE ^ always) {
      //  System.Img_LLU%b

      system.img_llu_pkg._elabb();
      
      system__img_lluE = true;
  }
  if (system__img_llwE ^ always)
      //  System.Img_LLW%s

      system.img_llw_pkg._elabs();
  if (system__img_llwE ^ always) {
      //  System.Img_LLW%b

      system.img_llw_pkg._elabb();
      
      system__img_llwE = true;
  }
  if (system__img_unsE ^ always)
      //  System.Img_Uns%s

      system.img_uns_pkg._elabs();
  if (system__img_unsE ^ always) {
      //  System.Img_Uns%b

      system.img_uns_pkg._elabb();
      
      system__img_unsE = true;
  }
  // Img_Real body. Its spec ran with the other image specs near the top, and its flag turns true
  // here, after Img_Uns%b and before Img_WIU.
  if (system__img_realE ^ always) {
      //  System.Img_Real%b

      system.img_real_pkg._elabb();
      
      system__img_realE = true;
  }
  if (system__img_wiuE ^ always)
      //  System.Img_WIU%s

      system.img_wiu_pkg._elabs();
  if (system__img_wiuE ^ always) {
      //  System.Img_WIU%b

      system.img_wiu_pkg._elabb();
      
      system__img_wiuE = true;
  }
  // Stream_Attributes, Finalization_Root, Finalization_Implementation, Ada.Finalization and its
  // List_Controller child each run spec then body in that order, all before Ada.Strings.Unbounded.
  if (system__stream_attributesE ^ always)
      //  System.Stream_Attributes%s

      system.stream_attributes_pkg._elabs();
  if (system__stream_attributesE ^ always) {
      //  System.Stream_Attributes%b

      system.stream_attributes_pkg._elabb();
      
      system__stream_attributesE = true;
  }
  if (system__finalization_rootE ^ always)
      //  System.Finalization_Root%s

      system.finalization_root_pkg._elabs();
  if (system__finalization_rootE ^ always) {
      //  System.Finalization_Root%b

      system.finalization_root_pkg._elabb();
      
      system__finalization_rootE = true;
  }
  if (system__finalization_implementationE ^ always)
      //  System.Finalization_Implementation%s

      system.finalization_implementation_pkg._elabs();
  if (system__finalization_implementationE ^ always) {
      //  System.Finalization_Implementation%b

      system.finalization_implementation_pkg._elabb();
      
      system__finalization_implementationE = true;
  }
  if (ada__finalizationE ^ always)
      //  Ada.Finalization%s

      ada.finalization_pkg._elabs();
  if (ada__finalizationE ^ always) {
      //  Ada.Finalization%b

      ada.finalization_pkg._elabb();
      
      ada__finalizationE = true;
  }
  if (ada__finalization__list_controllerE ^ always)
      //  Ada.Finalization.List_Controller%s

      ada.finalization.list_controller_pkg._elabs();
  if (ada__finalization__list_controllerE ^ always) {
      //  Ada.Finalization.List_Controller%b

      ada.finalization.list_controller_pkg._elabb();
      
      ada__finalization__list_controllerE = true;
  }
  // Unbounded strings come after the finalization units and before the file-handling units:
  // File_Control_Block (spec only), then System.File_IO, then Ada.Text_IO.
  if (ada__strings__unboundedE ^ always)
      //  Ada.Strings.Unbounded%s

      ada.strings.unbounded_pkg._elabs();
  if (ada__strings__unboundedE ^ always) {
      //  Ada.Strings.Unbounded%b

      ada.strings.unbounded_pkg._elabb();
      
      ada__strings__unboundedE = true;
  }
  if (system__file_control_blockE ^ always) {
      //  System.File_Control_Block%s

      system.file_control_block_pkg._elabs();
      
      system__file_control_blockE = true;
  }
  if (system__file_ioE ^ always)
      //  System.File_IO%s

      system.file_io_pkg._elabs();
  if (system__file_ioE ^ always) {
      //  System.File_IO%b

      system.file_io_pkg._elabb();
      
      system__file_ioE = true;
  }
  if (ada__text_ioE ^ always)
      //  Ada.Text_Io%s

      ada.text_io_pkg._elabs();
  if (ada__text_ioE ^ always) {
      //  Ada.Text_Io%b

      ada.text_io_pkg._elabb();
      
      ada__text_ioE = true;
  }
  // Enumeration_Aux and Float_Aux get spec steps here, but their bodies are deferred:
  // Enumeration_Aux%b runs after Generic_Aux%b, and Float_Aux%b after System.Val_Real%s.
  // Float_Text_IO's spec and body run in between, so its body runs before Float_Aux's body.
  if (ada__text_io__enumeration_auxE ^ always)
      //  Ada.Text_Io.Enumeration_Aux%s

      ada.text_io.enumeration_aux_pkg._elabs();
  if (ada__text_io__float_auxE ^ always)
      //  Ada.Text_Io.Float_Aux%s

      ada.text_io.float_aux_pkg._elabs();
  if (ada__float_text_ioE ^ always)
      //  Ada.Float_Text_Io%s

      ada.float_text_io_pkg._elabs();
  if (ada__float_text_ioE ^ always) {
      //  Ada.Float_Text_Io%b

      ada.float_text_io_pkg._elabb();
      
      ada__float_text_ioE = true;
  }
  if (ada__text_io__generic_auxE ^ always)
      //  Ada.Text_Io.Generic_Aux%s

      ada.text_io.generic_aux_pkg._elabs();
  if (ada__text_io__generic_auxE ^ always) {
      //  Ada.Text_Io.Generic_Aux%b

      ada.text_io.generic_aux_pkg._elabb();
      
      ada__text_io__generic_auxE = true;
  }
  if (ada__text_io__enumeration_auxE ^ always) {
      //  Ada.Text_Io.Enumeration_Aux%b

      ada.text_io.enumeration_aux_pkg._elabb();
      
      ada__text_io__enumeration_auxE = true;
  }
  // Integer_Aux's spec runs before Integer_Text_IO's spec and body. Its own body runs only after
  // the Val_Bool, Val_Enum, Val_Int and Val_LLI specs, so, as with Float, the Text_IO unit's body
  // runs before the Aux body.
  if (ada__text_io__integer_auxE ^ always)
      //  Ada.Text_Io.Integer_Aux%s

      ada.text_io.integer_aux_pkg._elabs();
  if (ada__integer_text_ioE ^ always)
      //  Ada.Integer_Text_Io%s

      ada.integer_text_io_pkg._elabs();
  if (ada__integer_text_ioE ^ always) {
      //  Ada.Integer_Text_Io%b

      ada.integer_text_io_pkg._elabb();
      
      ada__integer_text_ioE = true;
  }
  // The Val specs are spread over this stretch: Bool, Enum, Int and LLI here, LLU and Real after
  // Integer_Aux%b, then Uns and Util. The bodies follow Val_Util%b in the order Uns, Real, LLU,
  // LLI, Int, Enum, Bool.
  if (system__val_boolE ^ always)
      //  System.Val_Bool%s

      system.val_bool_pkg._elabs();
  if (system__val_enumE ^ always)
      //  System.Val_Enum%s

      system.val_enum_pkg._elabs();
  if (system__val_intE ^ always)
      //  System.Val_Int%s

      system.val_int_pkg._elabs();
  if (system__val_lliE ^ always)
      //  System.Val_LLI%s

      system.val_lli_pkg._elabs();
  if (ada__text_io__integer_auxE ^ always) {
      //  Ada.Text_Io.Integer_Aux%b

      ada.text_io.integer_aux_pkg._elabb();
      
      ada__text_io__integer_auxE = true;
  }
  if (system__val_lluE ^ always)
      //  System.Val_LLU%s

      system.val_llu_pkg._elabs();
  if (system__val_realE ^ always)
      //  System.Val_Real%s

      system.val_real_pkg._elabs();
  if (ada__text_io__float_auxE ^ always) {
      //  Ada.Text_Io.Float_Aux%b

      ada.text_io.float_aux_pkg._elabb();
      
      ada__text_io__float_auxE = true;
  }
  if (system__val_unsE ^ always)
      //  System.Val_Uns%s

      system.val_uns_pkg._elabs();
  if (system__val_utilE ^ always)
      //  System.Val_Util%s

      system.val_util_pkg._elabs();
  // Val_Util is the only Val unit whose spec and body run together. Its body finishes before any
  // other Val body runs.
  if (system__val_utilE ^ always) {
      //  System.Val_Util%b

      system.val_util_pkg._elabb();
      
      system__val_utilE = true;
  }
  if (system__val_unsE ^ always) {
      //  System.Val_Uns%b

      system.val_uns_pkg._elabb();
      
      system__val_unsE = true;
  }
  if (system__val_realE ^ always) {
      //  System.Val_Real%b

      system.val_real_pkg._elabb();
      
      system__val_realE = true;
  }
  if (system__val_lluE ^ always) {
      //  System.Val_LLU%b

      system.val_llu_pkg._elabb();
      
      system__val_lluE = true;
  }
  if (system__val_lliE ^ always) {
      //  System.Val_LLI%b

      system.val_lli_pkg._elabb();
      
      system__val_lliE = true;
  }
  if (system__val_intE ^ always) {
      //  System.Val_Int%b

      system.val_int_pkg._elabb();
      
      system__val_intE = true;
  }
  if (system__val_enumE ^ always) {
      //  System.Val_Enum%b

      system.val_enum_pkg._elabb();
      
      system__val_enumE = true;
  }
  // Last Val body. From the next block on, the steps move from Ada, System and Gnat units to the
  // other units, starting with File_Helpers.
  if (system__val_boolE ^ always) {
      //  System.Val_Bool%b

      system.val_bool_pkg._elabb();
      
      system__val_boolE = true;
  }
  // File_Helpers and then Generate_Helpers each run spec then body, before any GUI or GALSAREN
  // unit.
  if (file_helpersE ^ always)
      //  File_Helpers%s

      file_helpers_pkg._elabs();
  if (file_helpersE ^ always) {
      //  File_Helpers%b

      file_helpers_pkg._elabb();
      
      file_helpersE = true;
  }
  if (generate_helpersE ^ always)
      //  Generate_Helpers%s

      generate_helpers_pkg._elabs();
  if (generate_helpersE ^ always) {
      //  Generate_Helpers%b

      generate_helpers_pkg._elabb();
      
      generate_helpersE = true;
  }
  // Help_Menu's spec runs this early, unbraced, but its body waits until after
  // GALSAREN.GUI.Container.Window%b. help_menuE therefore stays false across the whole
  // GALSAREN.GUI setup.
  if (help_menuE ^ always)
      //  Help_Menu%s

      help_menu_pkg._elabs();
  if (limitsE ^ always) {
      //  Limits%s

      limits_pkg._elabs();
      
      limitsE = true;
  }
  // GUI is spec-only and sets its flag at once. Lists_Generic follows, then GUI.Menu's spec and
  // body.
  if (guiE ^ always) {
      //  GUI%s

      gui_pkg._elabs();
      
      guiE = true;
  }
  if (lists_genericE ^ always)
      //  Lists_Generic%s

      lists_generic_pkg._elabs();
  if (lists_genericE ^ always) {
      //  Lists_Generic%b

      lists_generic_pkg._elabb();
      
      lists_genericE = true;
  }
  if (gui__menuE ^ always)
      //  GUI.Menu%s

      gui.menu_pkg._elabs();
  if (gui__menuE ^ always) {
      //  GUI.Menu%b

      gui.menu_pkg._elabb();
      
      gui__menuE = true;
  }
  // Generic_Key and Key, both under Lists_Generic, each run spec then body. Lists_Generic_2keys
  // then gets a braced spec-only step.
  if (lists_generic__generic_keyE ^ always)
      //  Lists_Generic.Generic_Key%s

      lists_generic.generic_key_pkg._elabs();
  if (lists_generic__generic_keyE ^ always) {
      //  Lists_Generic.Generic_Key%b

      lists_generic.generic_key_pkg._elabb();
      
      lists_generic__generic_keyE = true;
  }
  if (lists_generic__keyE ^ always)
      //  Lists_Generic.Key%s

      lists_generic.key_pkg._elabs();
  if (lists_generic__keyE ^ always) {
      //  Lists_Generic.Key%b

      lists_generic.key_pkg._elabb();
      
      lists_generic__keyE = true;
  }
  if (lists_generic_2keysE ^ always) {
      //  Lists_Generic_2keys%s

      lists_generic_2keys_pkg._elabs();
      
      lists_generic_2keysE = true;
  }
  // GALSAREN is spec-only. Its Text_Entry_Types child runs spec then body right after it, well
  // before any GALSAREN widget.
  if (galsarenE ^ always) {
      //  GALSAREN%s

      galsaren_pkg._elabs();
      
      galsarenE = true;
  }
  if (galsaren__text_entry_typesE ^ always)
      //  GALSAREN.Text_Entry_Types%s

      galsaren.text_entry_types_pkg._elabs();
  if (galsaren__text_entry_typesE ^ always) {
      //  GALSAREN.Text_Entry_Types%b

      galsaren.text_entry_types_pkg._elabb();
      
      galsaren__text_entry_typesE = true;
  }
  // Menu_Io's spec runs here, but its body is deferred until after Menu_Edit%s far below. menu_ioE
  // therefore stays false across all the GALSAREN and GUI.Widget steps.
  if (menu_ioE ^ always)
      //  Menu_Io%s

      menu_io_pkg._elabs();
  if (msil_typesE ^ always) {
      //  MSIL_Types%s

      msil_types_pkg._elabs();
      
      msil_typesE = true;
  }
  // Peer runs spec then body before any GALSAREN.GUI step. MSIL_Types, just above it, is
  // spec-only.
  if (peerE ^ always)
      //  Peer%s

      peer_pkg._elabs();
  if (peerE ^ always) {
      //  Peer%b

      peer_pkg._elabb();
      
      peerE = true;
  }
  // GALSAREN.GUI's spec opens a span that holds Colors, Container, Frame and the Window spec.
  // GALSAREN.GUI%b closes that span before Common_Dialogs and before Window's body.
  if (galsaren__guiE ^ always)
      //  GALSAREN.GUI%s

      galsaren.gui_pkg._elabs();
  if (galsaren__gui__colorsE ^ always)
      //  GALSAREN.GUI.Colors%s

      galsaren.gui.colors_pkg._elabs();
  if (galsaren__gui__colorsE ^ always) {
      //  GALSAREN.GUI.Colors%b

      galsaren.gui.colors_pkg._elabb();
      
      galsaren__gui__colorsE = true;
  }
  if (galsaren__gui__containerE ^ always) {
      //  GALSAREN.GUI.Container%s

      galsaren.gui.container_pkg._elabs();
      
      galsaren__gui__containerE = true;
  }
  if (galsaren__gui__container__frameE ^ always)
      //  GALSAREN.GUI.Container.Frame%s

      galsaren.gui.container.frame_pkg._elabs();
  if (galsaren__gui__container__frameE ^ always) {
      //  GALSAREN.GUI.Container.Frame%b

      galsaren.gui.container.frame_pkg._elabb();
      
      galsaren__gui__container__frameE = true;
  }
  // Window's spec runs before GALSAREN.GUI%b and Common_Dialogs, and its body only after both, so
  // the Window flag stays false across them.
  if (galsaren__gui__container__windowE ^ always)
      //  GALSAREN.GUI.Container.Window%s

      galsaren.gui.container.window_pkg._elabs();
  if (galsaren__guiE ^ always) {
      //  GALSAREN.GUI%b

      galsaren.gui_pkg._elabb();
      
      galsaren__guiE = true;
  }
  if (galsaren__common_dialogsE ^ always)
      //  GALSAREN.Common_Dialogs%s

      galsaren.common_dialogs_pkg._elabs();
  if (galsaren__common_dialogsE ^ always) {
      //  GALSAREN.Common_Dialogs%b

      galsaren.common_dialogs_pkg._elabb();
      
      galsaren__common_dialogsE = true;
  }
  // Window body. Help_Menu%b comes right after it, which finishes the Help_Menu unit whose spec
  // ran before GALSAREN.
  if (galsaren__gui__container__windowE ^ always) {
      //  GALSAREN.GUI.Container.Window%b

      galsaren.gui.container.window_pkg._elabb();
      
      galsaren__gui__container__windowE = true;
  }
  if (help_menuE ^ always) {
      //  Help_Menu%b

      help_menu_pkg._elabb();
      
      help_menuE = true;
  }
  if (galsaren__gui__fontsE ^ always)
      //  GALSAREN.GUI.Fonts%s

      galsaren.gui.fonts_pkg._elabs();
  if (galsaren__gui__fontsE ^ always) {
      //  GALSAREN.GUI.Fonts%b

      galsaren.gui.fonts_pkg._elabb();
      
      galsaren__gui__fontsE = true;
  }
  if (galsaren__gui__imageE ^ always)
      //  GALSAREN.GUI.Image%s

      galsaren.gui.image_pkg._elabs();
  if (galsaren__gui__imageE ^ always) {
      //  GALSAREN.GUI.Image%b

      galsaren.gui.image_pkg._elabb();
      
      galsaren__gui__imageE = true;
  }
  // GALSAREN.GUI.Menu's spec runs here among the widget units, but its body waits until after
  // Menuitem_Peer%b, many steps later.
  if (galsaren__gui__menuE ^ always)
      //  GALSAREN.GUI.Menu%s

      galsaren.gui.menu_pkg._elabs();
  if (galsaren__gui__widgetE ^ always)
      //  GALSAREN.GUI.Widget%s

      galsaren.gui.widget_pkg._elabs();
  if (galsaren__gui__widgetE ^ always) {
      //  GALSAREN.GUI.Widget%b

      galsaren.gui.widget_pkg._elabb();
      
      galsaren__gui__widgetE = true;
  }
  // GALSAREN.GUI.Widget and its Button child each run spec then body before any of the Button
  // subunits.
  if (galsaren__gui__widget__buttonE ^ always)
      //  GALSAREN.GUI.Widget.Button%s

      galsaren.gui.widget.button_pkg._elabs();
  if (galsaren__gui__widget__buttonE ^ always) {
      //  GALSAREN.GUI.Widget.Button%b

      galsaren.gui.widget.button_pkg._elabb();
      
      galsaren__gui__widget__buttonE = true;
  }
  // Edit_Menu and File_Menu get their spec steps between the Button and Button.Check units. Both
  // bodies are among the last steps: File_Menu%b after State%b, and Edit_Menu%b after
  // Check_Button_Dialog_Window%b.
  if (edit_menuE ^ always)
      //  Edit_Menu%s

      edit_menu_pkg._elabs();
  if (file_menuE ^ always)
      //  File_Menu%s

      file_menu_pkg._elabs();
  if (galsaren__gui__widget__button__checkE ^ always)
      //  GALSAREN.GUI.Widget.Button.Check%s

      galsaren.gui.widget.button.check_pkg._elabs();
  if (galsaren__gui__widget__button__checkE ^ always) {
      //  GALSAREN.GUI.Widget.Button.Check%b

      galsaren.gui.widget.button.check_pkg._elabb();
      
      galsaren__gui__widget__button__checkE = true;
  }
  if (galsaren__gui__widget__button__pictureE ^ always)
      //  GALSAREN.GUI.Widget.Button.Picture%s

      galsaren.gui.widget.button.picture_pkg._elabs();
  if (galsaren__gui__widget__button__pictureE ^ always) {
      //  GALSAREN.GUI.Widget.Button.Picture%b

      galsaren.gui.widget.button.picture_pkg._elabb();
      
      galsaren__gui__widget__button__pictureE = true;
  }
  if (galsaren__gui__widget__button__radioE ^ always)
      //  GALSAREN.GUI.Widget.Button.Radio%s

      galsaren.gui.widget.button.radio_pkg._elabs();
  if (galsaren__gui__widget__button__radioE ^ always) {
      //  GALSAREN.GUI.Widget.Button.Radio%b

      galsaren.gui.widget.button.radio_pkg._elabb();
      
      galsaren__gui__widget__button__radioE = true;
  }
  // Group_Manager runs spec then body right after Button.Radio's body and before Button.Text.
  if (group_managerE ^ always)
      //  Group_Manager%s

      group_manager_pkg._elabs();
  if (group_managerE ^ always) {
      //  Group_Manager%b

      group_manager_pkg._elabb();
      
      group_managerE = true;
  }
  if (galsaren__gui__widget__button__textE ^ always)
      //  GALSAREN.GUI.Widget.Button.Text%s

      galsaren.gui.widget.button.text_pkg._elabs();
  if (galsaren__gui__widget__button__textE ^ always) {
      //  GALSAREN.GUI.Widget.Button.Text%b

      galsaren.gui.widget.button.text_pkg._elabb();
      
      galsaren__gui__widget__button__textE = true;
  }
  if (galsaren__gui__widget__dropdownE ^ always)
      //  GALSAREN.GUI.Widget.Dropdown%s

      galsaren.gui.widget.dropdown_pkg._elabs();
  if (galsaren__gui__widget__dropdownE ^ always) {
      //  GALSAREN.GUI.Widget.Dropdown%b

      galsaren.gui.widget.dropdown_pkg._elabb();
      
      galsaren__gui__widget__dropdownE = true;
  }
  if (galsaren__gui__widget__labelE ^ always)
      //  GALSAREN.GUI.Widget.Label%s

      galsaren.gui.widget.label_pkg._elabs();
  if (galsaren__gui__widget__labelE ^ always) {
      //  GALSAREN.GUI.Widget.Label%b

      galsaren.gui.widget.label_pkg._elabb();
      
      galsaren__gui__widget__labelE = true;
  }
  // Main_Window's spec runs here, in the middle of the GALSAREN widget units. Its body is one of
  // the last steps, after Tools_Menu%b, so main_windowE stays false for almost the whole sequence.
  if (main_windowE ^ always)
      //  Main_Window%s

      main_window_pkg._elabs();
  if (galsaren__gui__widget__listboxE ^ always)
      //  GALSAREN.GUI.Widget.Listbox%s

      galsaren.gui.widget.listbox_pkg._elabs();
  if (galsaren__gui__widget__listboxE ^ always) {
      //  GALSAREN.GUI.Widget.Listbox%b

      galsaren.gui.widget.listbox_pkg._elabb();
      
      galsaren__gui__widget__listboxE = true;
  }
  // Font_Selection_Dialog_Window's spec runs here. Its body waits until after GUI.Widget%s and
  // Font_Actions%s.
  if (font_selection_dialog_windowE ^ always)
      //  Font_Selection_Dialog_Window%s

      font_selection_dialog_window_pkg._elabs();
  if (galsaren__gui__widget__pictureE ^ always)
      //  GALSAREN.GUI.Widget.Picture%s

      galsaren.gui.widget.picture_pkg._elabs();
  if (galsaren__gui__widget__pictureE ^ always) {
      //  GALSAREN.GUI.Widget.Picture%b

      galsaren.gui.widget.picture_pkg._elabb();
      
      galsaren__gui__widget__pictureE = true;
  }
  if (galsaren__gui__widget__progressE ^ always)
      //  GALSAREN.GUI.Widget.Progress%s

      galsaren.gui.widget.progress_pkg._elabs();
  if (galsaren__gui__widget__progressE ^ always) {
      //  GALSAREN.GUI.Widget.Progress%b

      galsaren.gui.widget.progress_pkg._elabb();
      
      galsaren__gui__widget__progressE = true;
  }
  if (galsaren__gui__widget__rectangleE ^ always)
      //  GALSAREN.GUI.Widget.Rectangle%s

      galsaren.gui.widget.rectangle_pkg._elabs();
  if (galsaren__gui__widget__rectangleE ^ always) {
      //  GALSAREN.GUI.Widget.Rectangle%b

      galsaren.gui.widget.rectangle_pkg._elabb();
      
      galsaren__gui__widget__rectangleE = true;
  }
  if (galsaren__gui__widget__scaleE ^ always)
      //  GALSAREN.GUI.Widget.Scale%s

      galsaren.gui.widget.scale_pkg._elabs();
  if (galsaren__gui__widget__scaleE ^ always) {
      //  GALSAREN.GUI.Widget.Scale%b

      galsaren.gui.widget.scale_pkg._elabb();
      
      galsaren__gui__widget__scaleE = true;
  }
  if (galsaren__gui__widget__text_entryE ^ always)
      //  GALSAREN.GUI.Widget.Text_Entry%s

      galsaren.gui.widget.text_entry_pkg._elabs();
  if (galsaren__gui__widget__text_entryE ^ always) {
      //  GALSAREN.GUI.Widget.Text_Entry%b

      galsaren.gui.widget.text_entry_pkg._elabb();
      
      galsaren__gui__widget__text_entryE = true;
  }
  // Change_Window_Dialog_Window runs spec then body right after the last GALSAREN widget,
  // Text_Entry.
  if (change_window_dialog_windowE ^ always)
      //  Change_Window_Dialog_Window%s

      change_window_dialog_window_pkg._elabs();
  if (change_window_dialog_windowE ^ always) {
      //  Change_Window_Dialog_Window%b

      change_window_dialog_window_pkg._elabb();
      
      change_window_dialog_windowE = true;
  }
  // The Check_Button_Dialog_Window and Dropdown_Dialog_Window specs run here. Their bodies come
  // near the end, Dropdown's first, after GUI.Widget%b.
  if (check_button_dialog_windowE ^ always)
      //  Check_Button_Dialog_Window%s

      check_button_dialog_window_pkg._elabs();
  if (dropdown_dialog_windowE ^ always)
      //  Dropdown_Dialog_Window%s

      dropdown_dialog_window_pkg._elabs();
  // GUI.Widget's spec runs ahead of its children's specs. Its body runs only after the bodies of
  // Static, Listbox, Picture, Progress, Radio_Button, Scale, Dropdown and Check_Button and after
  // Font_Actions%b, while the Button and Text bodies come after it.
  if (gui__widgetE ^ always)
      //  GUI.Widget%s

      gui.widget_pkg._elabs();
  if (font_actionsE ^ always)
      //  Font_Actions%s

      font_actions_pkg._elabs();
  if (font_selection_dialog_windowE ^ always) {
      //  Font_Selection_Dialog_Window%b

      font_selection_dialog_window_pkg._elabb();
      
      font_selection_dialog_windowE = true;
  }
  // The specs of the GUI.Widget children run in a row here. Their bodies are scattered below,
  // several of them right after a dialog window spec.
  if (gui__widget__buttonE ^ always)
      //  GUI.Widget.Button%s

      gui.widget.button_pkg._elabs();
  if (gui__widget__check_buttonE ^ always)
      //  GUI.Widget.Check_Button%s

      gui.widget.check_button_pkg._elabs();
  if (gui__widget__dropdownE ^ always)
      //  GUI.Widget.Dropdown%s

      gui.widget.dropdown_pkg._elabs();
  if (gui__widget__listboxE ^ always)
      //  GUI.Widget.Listbox%s

      gui.widget.listbox_pkg._elabs();
  if (gui__widget__pictureE ^ always)
      //  GUI.Widget.Picture%s

      gui.widget.picture_pkg._elabs();
  if (gui__widget__progressE ^ always)
      //  GUI.Widget.Progress%s

      gui.widget.progress_pkg._elabs();
  if (gui__widget__radio_buttonE ^ always)
      //  GUI.Widget.Radio_Button%s

      gui.widget.radio_button_pkg._elabs();
  if (gui__widget__scaleE ^ always)
      //  GUI.Widget.Scale%s

      gui.widget.scale_pkg._elabs();
  if (gui__widget__staticE ^ always)
      //  GUI.Widget.Static%s

      gui.widget.static_pkg._elabs();
  if (gui__widget__textE ^ always)
      //  GUI.Widget.Text%s

      gui.widget.text_pkg._elabs();
  // GUI.Window's spec runs here, just before GUI_Enum. Its body is the final step of adainit.
  if (gui__windowE ^ always)
      //  GUI.Window%s

      gui.window_pkg._elabs();
  // GUI_Enum runs spec then body together, between the GUI.Window spec and the Label_Dialog_Window
  // spec.
  if (gui_enumE ^ always)
      //  GUI_Enum%s

      gui_enum_pkg._elabs();
  if (gui_enumE ^ always) {
      //  GUI_Enum%b

      gui_enum_pkg._elabb();
      
      gui_enumE = true;
  }
  if (label_dialog_windowE ^ always)
      //  Label_Dialog_Window%s

      label_dialog_window_pkg._elabs();
  // GUI.Widget.Static's body runs right after the Label_Dialog_Window spec. Its flag was left
  // false since the GUI.Widget.Static spec step.
  if (gui__widget__staticE ^ always) {
      //  GUI.Widget.Static%b

      gui.widget.static_pkg._elabb();
      
      gui__widget__staticE = true;
  }
  if (listbox_dialog_windowE ^ always)
      //  Listbox_Dialog_Window%s

      listbox_dialog_window_pkg._elabs();
  if (gui__widget__listboxE ^ always) {
      //  GUI.Widget.Listbox%b

      gui.widget.listbox_pkg._elabb();
      
      gui__widget__listboxE = true;
  }
  // Menu_Edit's spec runs here, and its body only after Submenu_Dialog_Window%b. Menu_Io's
  // deferred body follows directly.
  if (menu_editE ^ always)
      //  Menu_Edit%s

      menu_edit_pkg._elabs();
  // Menu_Io body. menu_ioE was left false by the spec step that ran before MSIL_Types, so the
  // guard opens here.
  if (menu_ioE ^ always) {
      //  Menu_Io%b

      menu_io_pkg._elabb();
      
      menu_ioE = true;
  }
  // Menu_Generate, Menuedit_Window, Menuitem_Dialog_Window and Menuitem_Peer each run spec then
  // body in sequence. The deferred GALSAREN.GUI.Menu body follows them.
  if (menu_generateE ^ always)
      //  Menu_Generate%s

      menu_generate_pkg._elabs();
  if (menu_generateE ^ always) {
      //  Menu_Generate%b

      menu_generate_pkg._elabb();
      
      menu_generateE = true;
  }
  if (menuedit_windowE ^ always)
      //  Menuedit_Window%s

      menuedit_window_pkg._elabs();
  if (menuedit_windowE ^ always) {
      //  Menuedit_Window%b

      menuedit_window_pkg._elabb();
      
      menuedit_windowE = true;
  }
  if (menuitem_dialog_windowE ^ always)
      //  Menuitem_Dialog_Window%s

      menuitem_dialog_window_pkg._elabs();
  if (menuitem_dialog_windowE ^ always) {
      //  Menuitem_Dialog_Window%b

      menuitem_dialog_window_pkg._elabb();
      
      menuitem_dialog_windowE = true;
  }
  if (menuitem_peerE ^ always)
      //  Menuitem_Peer%s

      menuitem_peer_pkg._elabs();
  if (menuitem_peerE ^ always) {
      //  Menuitem_Peer%b

      menuitem_peer_pkg._elabb();
      
      menuitem_peerE = true;
  }
  if (galsaren__gui__menuE ^ always) {
      //  GALSAREN.GUI.Menu%b

      galsaren.gui.menu_pkg._elabb();
      
      galsaren__gui__menuE = true;
  }
  if (new_dialog_windowE ^ always)
      //  New_Dialog_Window%s

      new_dialog_window_pkg._elabs();
  if (new_dialog_windowE ^ always) {
      //  New_Dialog_Window%b

      new_dialog_window_pkg._elabb();
      
      new_dialog_windowE = true;
  }
  if (novice_modeE ^ always)
      //  Novice_Mode%s

      novice_mode_pkg._elabs();
  if (novice_modeE ^ always) {
      //  Novice_Mode%b

      novice_mode_pkg._elabb();
      
      novice_modeE = true;
  }
  // Peer.Keys and GALSAREN.GUI.Keys are braced spec-only steps, so their flags turn true at once.
  // Peer's own spec and body ran much earlier.
  if (peer__keysE ^ always) {
      //  Peer.Keys%s

      peer.keys_pkg._elabs();
      
      peer__keysE = true;
  }
  if (galsaren__gui__keysE ^ always) {
      //  GALSAREN.GUI.Keys%s

      galsaren.gui.keys_pkg._elabs();
      
      galsaren__gui__keysE = true;
  }
  // From here, several dialog window specs are each followed by the body of a GUI.Widget child.
  // Picture_Dialog comes before Picture, Picturebutton and Progress_Dialog before Progress,
  // Radio_Button_Dialog before Radio_Button, and Scale_Dialog, after Rapid_Helpers, before Scale.
  if (picture_dialog_windowE ^ always)
      //  Picture_Dialog_Window%s

      picture_dialog_window_pkg._elabs();
  if (gui__widget__pictureE ^ always) {
      //  GUI.Widget.Picture%b

      gui.widget.picture_pkg._elabb();
      
      gui__widget__pictureE = true;
  }
  if (picturebutton_dialog_windowE ^ always)
      //  Picturebutton_Dialog_Window%s

      picturebutton_dialog_window_pkg._elabs();
  if (progress_dialog_windowE ^ always)
      //  Progress_Dialog_Window%s

      progress_dialog_window_pkg._elabs();
  if (gui__widget__progressE ^ always) {
      //  GUI.Widget.Progress%b

      gui.widget.progress_pkg._elabb();
      
      gui__widget__progressE = true;
  }
  if (radio_button_dialog_windowE ^ always)
      //  Radio_Button_Dialog_Window%s

      radio_button_dialog_window_pkg._elabs();
  if (gui__widget__radio_buttonE ^ always) {
      //  GUI.Widget.Radio_Button%b

      gui.widget.radio_button_pkg._elabb();
      
      gui__widget__radio_buttonE = true;
  }
  // Rapid_Helpers runs spec then body between GUI.Widget.Radio_Button%b and the
  // Scale_Dialog_Window spec.
  if (rapid_helpersE ^ always)
      //  Rapid_Helpers%s

      rapid_helpers_pkg._elabs();
  if (rapid_helpersE ^ always) {
      //  Rapid_Helpers%b

      rapid_helpers_pkg._elabb();
      
      rapid_helpersE = true;
  }
  if (scale_dialog_windowE ^ always)
      //  Scale_Dialog_Window%s

      scale_dialog_window_pkg._elabs();
  if (gui__widget__scaleE ^ always) {
      //  GUI.Widget.Scale%b

      gui.widget.scale_pkg._elabb();
      
      gui__widget__scaleE = true;
  }
  // State runs spec then body, and the deferred GUI.Widget.Dropdown and Check_Button bodies follow
  // it.
  if (stateE ^ always)
      //  State%s

      state_pkg._elabs();
  if (stateE ^ always) {
      //  State%b

      state_pkg._elabb();
      
      stateE = true;
  }
  if (gui__widget__dropdownE ^ always) {
      //  GUI.Widget.Dropdown%b

      gui.widget.dropdown_pkg._elabb();
      
      gui__widget__dropdownE = true;
  }
  if (gui__widget__check_buttonE ^ always) {
      //  GUI.Widget.Check_Button%b

      gui.widget.check_button_pkg._elabb();
      
      gui__widget__check_buttonE = true;
  }
  // File_Menu body. Its spec ran among the GALSAREN button units, and the flag stayed false until
  // here.
  if (file_menuE ^ always) {
      //  File_Menu%b

      file_menu_pkg._elabb();
      
      file_menuE = true;
  }
  if (submenu_dialog_windowE ^ always)
      //  Submenu_Dialog_Window%s

      submenu_dialog_window_pkg._elabs();
  if (submenu_dialog_windowE ^ always) {
      //  Submenu_Dialog_Window%b

      submenu_dialog_window_pkg._elabb();
      
      submenu_dialog_windowE = true;
  }
  if (menu_editE ^ always) {
      //  Menu_Edit%b

      menu_edit_pkg._elabb();
      
      menu_editE = true;
  }
  // Subwindow_Actions' spec runs here, before the run of dialog window bodies. Its body runs only
  // after Toolbar%b.
  if (subwindow_actionsE ^ always)
      //  Subwindow_Actions%s

      subwindow_actions_pkg._elabs();
  // The dialog window bodies run in the reverse of their spec order: Scale, Radio_Button,
  // Progress, Picturebutton, Picture, Listbox, Label, whereas the specs ran Label first and Scale
  // last.
  if (scale_dialog_windowE ^ always) {
      //  Scale_Dialog_Window%b

      scale_dialog_window_pkg._elabb();
      
      scale_dialog_windowE = true;
  }
  if (radio_button_dialog_windowE ^ always) {
      //  Radio_Button_Dialog_Window%b

      radio_button_dialog_window_pkg._elabb();
      
      radio_button_dialog_windowE = true;
  }
  if (progress_dialog_windowE ^ always) {
      //  Progress_Dialog_Window%b

      progress_dialog_window_pkg._elabb();
      
      progress_dialog_windowE = true;
  }
  if (picturebutton_dialog_windowE ^ always) {
      //  Picturebutton_Dialog_Window%b

      picturebutton_dialog_window_pkg._elabb();
      
      picturebutton_dialog_windowE = true;
  }
  if (picture_dialog_windowE ^ always) {
      //  Picture_Dialog_Window%b

      picture_dialog_window_pkg._elabb();
      
      picture_dialog_windowE = true;
  }
  if (listbox_dialog_windowE ^ always) {
      //  Listbox_Dialog_Window%b

      listbox_dialog_window_pkg._elabb();
      
      listbox_dialog_windowE = true;
  }
  if (label_dialog_windowE ^ always) {
      //  Label_Dialog_Window%b

      label_dialog_window_pkg._elabb();
      
      label_dialog_windowE = true;
  }
  // Font_Actions%b runs here, before GUI.Widget%b, even though its spec ran after GUI.Widget%s.
  if (font_actionsE ^ always) {
      //  Font_Actions%b

      font_actions_pkg._elabb();
      
      font_actionsE = true;
  }
  // GUI.Widget body. It runs after the bodies of most of its children and before the
  // Dropdown_Dialog and Check_Button_Dialog bodies.
  if (gui__widgetE ^ always) {
      //  GUI.Widget%b

      gui.widget_pkg._elabb();
      
      gui__widgetE = true;
  }
  if (dropdown_dialog_windowE ^ always) {
      //  Dropdown_Dialog_Window%b

      dropdown_dialog_window_pkg._elabb();
      
      dropdown_dialog_windowE = true;
  }
  if (check_button_dialog_windowE ^ always) {
      //  Check_Button_Dialog_Window%b

      check_button_dialog_window_pkg._elabb();
      
      check_button_dialog_windowE = true;
  }
  // Edit_Menu body. Its spec ran among the GALSAREN button units, and the flag stayed false until
  // here.
  if (edit_menuE ^ always) {
      //  Edit_Menu%b

      edit_menu_pkg._elabb();
      
      edit_menuE = true;
  }
  // Textbutton_Dialog_Window runs spec then body, then GUI.Widget.Button's deferred body.
  if (textbutton_dialog_windowE ^ always)
      //  Textbutton_Dialog_Window%s

      textbutton_dialog_window_pkg._elabs();
  if (textbutton_dialog_windowE ^ always) {
      //  Textbutton_Dialog_Window%b

      textbutton_dialog_window_pkg._elabb();
      
      textbutton_dialog_windowE = true;
  }
  // GUI.Widget.Button's body runs after GUI.Widget%b, while most sibling bodies ran before it.
  if (gui__widget__buttonE ^ always) {
      //  GUI.Widget.Button%b

      gui.widget.button_pkg._elabb();
      
      gui__widget__buttonE = true;
  }
  if (textentry_dialog_windowE ^ always)
      //  Textentry_Dialog_Window%s

      textentry_dialog_window_pkg._elabs();
  if (textentry_dialog_windowE ^ always) {
      //  Textentry_Dialog_Window%b

      textentry_dialog_window_pkg._elabb();
      
      textentry_dialog_windowE = true;
  }
  // GUI.Widget.Text's body runs right after Textentry_Dialog_Window's spec and body.
  if (gui__widget__textE ^ always) {
      //  GUI.Widget.Text%b

      gui.widget.text_pkg._elabb();
      
      gui__widget__textE = true;
  }
  // Toolbar runs spec then body, and Subwindow_Actions' deferred body follows directly.
  if (toolbarE ^ always)
      //  Toolbar%s

      toolbar_pkg._elabs();
  if (toolbarE ^ always) {
      //  Toolbar%b

      toolbar_pkg._elabb();
      
      toolbarE = true;
  }
  if (subwindow_actionsE ^ always) {
      //  Subwindow_Actions%b

      subwindow_actions_pkg._elabb();
      
      subwindow_actionsE = true;
  }
  // Tools_Menu runs spec then body just before Main_Window%b.
  if (tools_menuE ^ always)
      //  Tools_Menu%s

      tools_menu_pkg._elabs();
  if (tools_menuE ^ always) {
      //  Tools_Menu%b

      tools_menu_pkg._elabb();
      
      tools_menuE = true;
  }
  // Main_Window body. Its spec ran in the middle of the GALSAREN widget units, and main_windowE
  // stayed false until here.
  if (main_windowE ^ always) {
      //  Main_Window%b

      main_window_pkg._elabb();
      
      main_windowE = true;
  }
  // Widget_Io runs spec then body, the last unit introduced in adainit.
  if (widget_ioE ^ always)
      //  Widget_Io%s

      widget_io_pkg._elabs();
  if (widget_ioE ^ always) {
      //  Widget_Io%b

      widget_io_pkg._elabb();
      
      widget_ioE = true;
  }
  // Final step: GUI.Window's body, whose spec ran just before GUI_Enum. After it, adainit returns
  // with no further work, and adafinal above does nothing.
  if (gui__windowE ^ always) {
      //  GUI.Window%b

      gui.window_pkg._elabb();
      
      gui__windowE = true;
  }
}

/// <summary>
/// _elabb has an empty body, so calling it changes nothing. The integer table is filled only by
/// _elabs, and unit steps run only in adainit.
/// </summary>
public static void _elabb() {
}

}
