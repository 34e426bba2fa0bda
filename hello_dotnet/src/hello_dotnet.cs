/*
 * Runs a console program that records its arguments in GNAT_libc, runs the start-up steps for a
 * fixed chain of library packages, writes one line of bytes through ada.text_io_pkg, and then
 * calls a finishing step. ada_hello_dotnet_pkg.adainit sets process globals, installs a handler if
 * none is present, and calls each package's _elabs and _elabb in a set order. hello_dotnet.main
 * drives the sequence. adainit must run before put_greeting, because ada.text_io_pkg is the last
 * package it prepares.
 */
using System;
using mgnat.adalib;
/// <summary>
/// Holds one public static integer per listed unit, each with a B or S suffix; _elabs fills them
/// with fixed constants.
/// </summary>
[Serializable] public sealed class ada_hello_dotnet_pkg {
public static int hello_dotnetB;
public static int system__standard_libraryB;
public static int system__standard_libraryS;
public static int adaS;
public static int ada__text_ioB;
public static int ada__text_ioS;
public static int ada__streamsS;
public static int ada__tagsB;
public static int ada__tagsS;
public static int ada__exceptionsB;
public static int ada__exceptionsS;
public static int systemS;
public static int system__secondary_stackB;
public static int system__secondary_stackS;
public static int system__soft_linksB;
public static int system__soft_linksS;
public static int system__parametersB;
public static int system__parametersS;
public static int system__stack_checkingB;
public static int system__stack_checkingS;
public static int system__storage_elementsB;
public static int system__storage_elementsS;
public static int interfacesS;
public static int interfaces__c_streamsB;
public static int interfaces__c_streamsS;
public static int system__file_ioB;
public static int system__file_ioS;
public static int ada__finalizationB;
public static int ada__finalizationS;
public static int system__finalization_rootB;
public static int system__finalization_rootS;
public static int system__stream_attributesB;
public static int system__stream_attributesS;
public static int ada__io_exceptionsS;
public static int system__unsigned_typesS;
public static int system__finalization_implementationB;
public static int system__finalization_implementationS;
public static int system__file_control_blockS;
public static int ada__finalization__list_controllerB;
public static int ada__finalization__list_controllerS;
public ada_hello_dotnet_pkg() {
}
static ada_hello_dotnet_pkg() {
}
/// <summary>
/// Only assigns the constants below to the fields above and has no other effect.
/// </summary>
public static void _elabs() {{
hello_dotnetB = -202295628;
system__standard_libraryB = 1305379859;
system__standard_libraryS = -1233458481;
adaS = -1609531261;
ada__text_ioB = -1509787629;
ada__text_ioS = -224072471;
ada__streamsS = 821380724;
ada__tagsB = -468227144;
ada__tagsS = -502614121;
ada__exceptionsB = -1965169276;
ada__exceptionsS = -1209057764;
systemS = -1679197585;
system__secondary_stackB = -984309678;
system__secondary_stackS = 823467776;
system__soft_linksB = -371878373;
system__soft_linksS = 1279477468;
system__parametersB = -1984243852;
system__parametersS = -1405796117;
system__stack_checkingB = 514414975;
system__stack_checkingS = -1819406468;
system__storage_elementsB = 1657362882;
system__storage_elementsS = 1566018242;
interfacesS = 1854250406;
interfaces__c_streamsB = -389373177;
interfaces__c_streamsS = -1500237081;
system__file_ioB = 1585409597;
system__file_ioS = -492258116;
ada__finalizationB = 538517224;
ada__finalizationS = 582288824;
system__finalization_rootB = 886846065;
system__finalization_rootS = -839724589;
system__stream_attributesB = -1834427139;
system__stream_attributesS = 177700420;
ada__io_exceptionsS = 1967034889;
system__unsigned_typesS = -1639690915;
system__finalization_implementationB = 365810153;
system__finalization_implementationS = 168516619;
system__file_control_blockS = 1611867891;
ada__finalization__list_controllerB = 1492380017;
ada__finalization__list_controllerS = 27263867;
}}
/// <summary>
/// Has no steps, so the call from main returns at once.
/// </summary>
public static void adafinal() {try {
}
catch (System.Exception _ida) {
}}
/// <summary>
/// An exception from any step below is caught and discarded, so the remaining steps are skipped and
/// adainit still returns normally to main.
/// </summary>
public static void adainit() {try {
// These flags are locals that start false on every call, so every guard below passes and each step
// runs again on each call to adainit.
System.Boolean elaborated = true;
System.Boolean E000 = false;
System.Boolean E002 = false;
System.Boolean E003 = false;
System.Boolean E004 = false;
System.Boolean E005 = false;
System.Boolean E006 = false;
System.Boolean E007 = false;
System.Boolean E008 = false;
System.Boolean E010 = false;
System.Boolean E011 = false;
System.Boolean E012 = false;
System.Boolean E013 = false;
System.Boolean E014 = false;
System.Boolean E016 = false;
System.Boolean E017 = false;
System.Boolean E018 = false;
System.Boolean E020 = false;
System.Boolean E021 = false;
System.Boolean E022 = false;
System.Boolean E023 = false;
System.Boolean E024 = false;
System.Boolean E025 = false;
System.Boolean E026 = false;
System.Byte[] restrictions_copy;
System.Byte[] restrictions;
restrictions = new System.Byte[] {
110, 110, 118, 118, 110, 110, 110, 118, 110, 110, 110, 110, 110, 118, 118, 118, 118, 118, 118, 110, 110, 110, 118, 110, 118, 110, 110, 110, 110, 110, 110, 110, 110, 118, 118, 110, 110, 110, 110, 110, 110, 118, 118, 118, 110, 110, 110, 110, 118, 118, 110, 110
};
// The callee receives a separate array, so it never shares the local restrictions array.
restrictions_copy = new System.Byte[restrictions . Length];
System.Array . Copy (restrictions, 0, restrictions_copy, 0, restrictions_copy . Length);
GNAT_libc.__gnat_set_globals (-1, -1, 98,
32, 32,
32, restrictions_copy, 0, 0, 0);
// The handler is installed only while the installed flag is still zero.
if (GNAT_libc.__gnat_handler_installed == 0) {
GNAT_libc.__gnat_install_handler();
}
if (E000 != elaborated) {
ada_pkg._elabs();
E000 = elaborated;
}
if (E002 != elaborated) {
ada.io_exceptions_pkg._elabs();
E002 = elaborated;
}
if (elaborated != (E024)) {
interfaces_pkg._elabs();
E024 = elaborated;
}
// An empty then-branch followed by else tests the same thing as the != guards: the step runs while
// the flag is still false.
if (elaborated == (E007)) {
}
else {
system_pkg._elabs();
E007 = elaborated;
}
// E004 is not set here, so the test before ada.exceptions_pkg._elabb further down still passes and
// that call still runs.
if (elaborated != (E004)) {
ada.exceptions_pkg._elabs();
}
// As with E004, E006 stays false until ada.tags_pkg._elabb has run.
if (elaborated != (E006)) {
ada.tags_pkg._elabs();
}
if (elaborated == (E012)) {
}
else {
ada.streams_pkg._elabs();
E012 = elaborated;
}
// Both guards test E026, which is set only after _elabb, so _elabs and then _elabb both run; the
// same pairing is used for the packages that follow.
if (elaborated != (E026)) {
system.parameters_pkg._elabs();
}
if (elaborated != (E026)) {
system.parameters_pkg._elabb();
E026 = elaborated;
}
if (elaborated != (E023)) {
interfaces.c_streams_pkg._elabs();
}
if (elaborated != (E023)) {
interfaces.c_streams_pkg._elabb();
E023 = elaborated;
}
if (elaborated != (E022)) {
system.secondary_stack_pkg._elabs();
}
if (elaborated != (E022)) {
system.secondary_stack_pkg._elabb();
E022 = elaborated;
}
if (elaborated == (E020)) {
}
else {
// Only the spec step runs here; the body step for this package is held back until
// storage_elements, stack_checking and soft_links have each finished both steps.
system.standard_library_pkg._elabs();
}
if (elaborated == (E018)) {
}
else {
system.storage_elements_pkg._elabs();
}
if (elaborated != (E018)) {
system.storage_elements_pkg._elabb();
E018 = elaborated;
}
if (elaborated != (E010)) {
system.stack_checking_pkg._elabs();
}
if (elaborated != (E010)) {
system.stack_checking_pkg._elabb();
E010 = elaborated;
}
if (elaborated != (E008)) {
system.soft_links_pkg._elabs();
}
if (elaborated != (E008)) {
system.soft_links_pkg._elabb();
E008 = elaborated;
}
// E020 is still false from the spec step above, so the body step runs now.
if (elaborated != (E020)) {
system.standard_library_pkg._elabb();
E020 = elaborated;
}
if (elaborated != (E006)) {
ada.tags_pkg._elabb();
E006 = elaborated;
}
if (elaborated != (E004)) {
ada.exceptions_pkg._elabb();
E004 = elaborated;
}
if (elaborated != (E003)) {
system.unsigned_types_pkg._elabs();
E003 = elaborated;
}
if (elaborated != (E017)) {
system.stream_attributes_pkg._elabs();
}
if (elaborated != (E017)) {
system.stream_attributes_pkg._elabb();
E017 = elaborated;
}
if (E016 != elaborated) {
system.finalization_root_pkg._elabs();
}
if (E016 != elaborated) {
system.finalization_root_pkg._elabb();
E016 = elaborated;
}
if (E014 != elaborated) {
system.finalization_implementation_pkg._elabs();
}
if (E014 != elaborated) {
system.finalization_implementation_pkg._elabb();
E014 = elaborated;
}
if (E013 != elaborated) {
ada.finalization_pkg._elabs();
}
if (E013 != elaborated) {
ada.finalization_pkg._elabb();
E013 = elaborated;
}
if (elaborated != (E011)) {
ada.finalization.list_controller_pkg._elabs();
}
if (elaborated != (E011)) {
ada.finalization.list_controller_pkg._elabb();
E011 = elaborated;
}
if (elaborated != (E025)) {
system.file_control_block_pkg._elabs();
E025 = elaborated;
}
if (elaborated != (E021)) {
system.file_io_pkg._elabs();
}
if (elaborated != (E021)) {
system.file_io_pkg._elabb();
E021 = elaborated;
}
// Text I/O is prepared last because it follows file_io, the finalization packages and streams in
// this order.
if (E005 != elaborated) {
ada.text_io_pkg._elabs();
}
if (E005 != elaborated) {
ada.text_io_pkg._elabb();
E005 = elaborated;
}
}
catch (System.Exception _ida) {
}}
public static void _elabb() {try {
}
catch (System.Exception _ida) {
}}
};
/// <summary>
/// Its own _elabs and _elabb are empty, so adainit does not need to call them.
/// </summary>
[Serializable] public class hello_dotnet {
public hello_dotnet() {
}
static hello_dotnet() {
}
public static void _elabs() {
}
public static void _elabb() {
}
public static void put_greeting () {
System.Byte[] greeting;
System.Int32 first;
// The array holds 18 bytes and is passed as a byte sequence, not as a System.String.
greeting = new System.Byte[] {
72, 101, 108, 108, 111, 32, 68,
111, 116, 110, 101, 116, 32, 119,
111, 114, 108, 100
};
first = 1;
ada.text_io_pkg.put_line__2 (greeting, first, first + 17);
}
/// <summary>
/// Forwards to main so the process entry point and the lower-case main share one path.
/// </summary>
public static void Main (System.String[] args) => main (args);
public static void main (System.String[] args) {
// The arguments and command name are stored before adainit runs, so they are already set when any
// package step runs.
GNAT_libc.gnat_argv = args;
GNAT_libc.command_name = "hello_dotnet";
ada_hello_dotnet_pkg.adainit ();
hello_dotnet.put_greeting ();
// Called even though adafinal currently has no steps; anything added there would run after the
// greeting is written.
ada_hello_dotnet_pkg.adafinal ();
}
};
