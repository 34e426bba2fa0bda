/*
 * Sets up the runtime state the program needs before its main code runs. adainit first fills a
 * 52-byte array from a fixed string and passes a copy to __gnat_set_globals with other fixed
 * values. It installs the handler if __gnat_handler_installed is 0, then calls the _elabs and
 * _elabb methods of a fixed list of packages in one set order. _elabs stores a fixed integer
 * constant into each public static int field, but adainit does not call it, and adafinal and
 * _elabb do nothing.
 */
using System;

/* package Ada_Test_Extension */
[Serializable]
public sealed class ada_test_extension_pkg
{
	/// <summary>
	/// Each field stays 0 until _elabs assigns its constant; no code in this class reads these
	/// fields afterwards.
	/// </summary>
	public static int test_extensionB;
	public static int system__standard_libraryB;
	public static int system__standard_libraryS;
	public static int ada__exceptionsB;
	public static int ada__exceptionsS;
	public static int adaS;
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
	public static int extend_dotnet_classB;
	public static int extend_dotnet_classS;
	public static int mssystS;
	public static int mssyst__componentmodelS;
	public static int mssyst__componentmodel__icomponentS;
	public static int msil_typesS;
	public static int mssyst__objectS;
	public static int ada__tagsB;
	public static int ada__tagsS;
	public static int mssyst__componentmodel__isynchronizeinvokeS;
	public static int mssyst__idisposableS;
	public static int mssyst__stringS;
	public static int mssyst__typecodeS;
	public static int system__unsigned_typesS;
	public static int mssyst__windowsS;
	public static int mssyst__windows__formsS;
	public static int mssyst__windows__forms__icontainercontrolS;
	public static int mssyst__windows__forms__iwin32windowS;
	public static int system__img_intB;
	public static int system__img_intS;
	public static int system__string_opsB;
	public static int system__string_opsS;
	public static int mssyst__windows__forms__formS;
	public static int mssyst__drawingS;
	public static int mssyst__drawing__colorS;
	public static int mssyst__drawing__knowncolorS;
	public static int mssyst__valuetypeS;
	public static int mssyst__drawing__pointS;
	public static int mssyst__drawing__rectangleS;
	public static int mssyst__drawing__sizeS;
	public static int mssyst__drawing__sizefS;
	public static int mssyst__windows__forms__boundsspecifiedS;
	public static int mssyst__windows__forms__containercontrolS;
	public static int mssyst__windows__forms__keysS;
	public static int mssyst__windows__forms__scrollablecontrolS;
	public static int mssyst__windows__forms__controlS;
	public static int mssyst__componentmodel__componentS;
	public static int mssyst__marshalbyrefobjectS;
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
	public static int mssyst__windows__forms__dialogresultS;
	public static int mssyst__windows__forms__formborderstyleS;
	public static int mssyst__windows__forms__formstartpositionS;
	public static int mssyst__windows__forms__formwindowstateS;
	public static int mssyst__windows__forms__mdilayoutS;
	public static int mssyst__windows__forms__sizegripstyleS;
	public static int mssyst__windows__forms__applicationS;
	public static int mssyst__threadingS;
	public static int mssyst__threading__apartmentstateS;

	/// <summary>
	/// Assigns every field a fixed value in declaration order; a second call writes the same values
	/// again, so repeated calls leave the same state.
	/// </summary>
	public static void _elabs()
	{
		test_extensionB = 1313432389;
		system__standard_libraryB = 1305379859;
		system__standard_libraryS = -1233458481;
		ada__exceptionsB = -1965169276;
		ada__exceptionsS = -1209057764;
		adaS = -1609531261;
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
		extend_dotnet_classB = 959727883;
		extend_dotnet_classS = -40375461;
		mssystS = -970324808;
		mssyst__componentmodelS = 1228372535;
		mssyst__componentmodel__icomponentS = 1599495623;
		msil_typesS = 1852175357;
		mssyst__objectS = 47630302;
		ada__tagsB = -468227144;
		ada__tagsS = -502614121;
		mssyst__componentmodel__isynchronizeinvokeS = -1221155603;
		mssyst__idisposableS = 404734214;
		mssyst__stringS = 2051500018;
		mssyst__typecodeS = 469772589;
		system__unsigned_typesS = -1639690915;
		mssyst__windowsS = 1487692988;
		mssyst__windows__formsS = 2044668714;
		mssyst__windows__forms__icontainercontrolS = -1744218148;
		mssyst__windows__forms__iwin32windowS = -234509683;
		system__img_intB = 862841868;
		system__img_intS = 701019526;
		system__string_opsB = -1020392823;
		system__string_opsS = -1963283560;
		mssyst__windows__forms__formS = 1849761798;
		mssyst__drawingS = 1041311754;
		mssyst__drawing__colorS = 86053490;
		mssyst__drawing__knowncolorS = 2024242920;
		mssyst__valuetypeS = 1897115341;
		mssyst__drawing__pointS = 1812173504;
		mssyst__drawing__rectangleS = 632428769;
		mssyst__drawing__sizeS = -1450366501;
		mssyst__drawing__sizefS = 1833935495;
		mssyst__windows__forms__boundsspecifiedS = -1303182785;
		mssyst__windows__forms__containercontrolS = -838520390;
		mssyst__windows__forms__keysS = -29639762;
		mssyst__windows__forms__scrollablecontrolS = -1988083441;
		mssyst__windows__forms__controlS = -273446474;
		mssyst__componentmodel__componentS = -793913183;
		mssyst__marshalbyrefobjectS = -130634823;
		mssyst__drawing__contentalignmentS = 1666442364;
		mssyst__windows__forms__accessibleeventsS = 1616548441;
		mssyst__windows__forms__accessibleroleS = -1716493577;
		mssyst__windows__forms__anchorstylesS = 1861224861;
		mssyst__windows__forms__controlstylesS = -599662473;
		mssyst__windows__forms__dockstyleS = 1222082491;
		mssyst__windows__forms__dragdropeffectsS = 2133624888;
		mssyst__windows__forms__horizontalalignmentS = -285561014;
		mssyst__windows__forms__imemodeS = 886980136;
		mssyst__windows__forms__leftrightalignmentS = 192261727;
		mssyst__windows__forms__mousebuttonsS = -927624709;
		mssyst__windows__forms__righttoleftS = 770191326;
		mssyst__windows__forms__dialogresultS = -644821691;
		mssyst__windows__forms__formborderstyleS = -1954270378;
		mssyst__windows__forms__formstartpositionS = -1217514218;
		mssyst__windows__forms__formwindowstateS = -1563861998;
		mssyst__windows__forms__mdilayoutS = -1422197723;
		mssyst__windows__forms__sizegripstyleS = 1989457617;
		mssyst__windows__forms__applicationS = -1064608313;
		mssyst__threadingS = 146884196;
		mssyst__threading__apartmentstateS = 553009324;
	}

	/// <summary>
	/// Does nothing; main calls it only after run returns, so if run raises, this call is never
	/// reached.
	/// </summary>
	public static void adafinal()
	{
	}

	/// <summary>
	/// Every flag below is a local that starts false, so each guarded call runs once per call to
	/// adainit; calling adainit twice repeats every package step.
	/// </summary>
	public static void adainit()
	{
		// Because this is always true, a test such as ada_exceptions_e != deplibs_check_method
		// behaves exactly like !ada_exceptions_e.
		bool deplibs_check_method = true;

		bool s_zerocost_exceptions_pkg_e = false;
		bool system_e = false;
		bool ada_exceptions_e = false;
		bool ada_tags_e = false;
		bool system_img_int_e = false;
		bool system_parameters_e = false;
		bool system_secondary_stack_e = false;
		bool system_standard_library_e = false;
		bool system_storage_elements_e = false;
		bool system_stack_checking_e = false;
		bool system_soft_links_e = false;
		bool s_string_ops_e = false;
		bool unsigned_types_e = false;
		bool msil_types_e = false;
		bool extend_dotnet_class_e = false;
		byte[] T12b;
		byte[] T11b = new byte[52];

		// Copies 52 characters of the literal into T11b, one byte each, starting at index 0 of
		// both the string and the array.
		mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvnnnnvvnnnnvnnnvnvnnnnnnnnnnnnnnvvnn", 0, 52, T11b, 0);
		// T12b is a full 52-byte copy of T11b.
		T12b = new byte[T11b.Length];
		System.Array.Copy(T11b, 0, T12b, 0, T12b.Length);
		// The copy T12b is what the runtime receives together with the fixed numeric arguments;
		// T11b is not used after this point.
		mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, T12b, 0, 0, 0);

		// Skips the install whenever __gnat_handler_installed is already nonzero.
		if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
			mgnat.adalib.GNAT_libc.__gnat_install_handler();

		// The ada_pkg and system_pkg steps have no _elabb call and run ahead of every other
		// package step.
		if (!(s_zerocost_exceptions_pkg_e))
		{
			ada_pkg._elabs();
			s_zerocost_exceptions_pkg_e = true;
		}

		if (!(system_e))
		{
			system_pkg._elabs();
			system_e = true;
		}

		// The _elabs steps for exceptions, tags and img_int run here, but their _elabb calls come
		// only after parameters, secondary_stack and others have finished. Moving these blocks
		// changes which package state exists when each _elabb runs.
		if (ada_exceptions_e != deplibs_check_method)
			ada.exceptions_pkg._elabs();

		if (ada_tags_e != deplibs_check_method)
			ada.tags_pkg._elabs();

		if (system_img_int_e != deplibs_check_method)
			system.img_int_pkg._elabs();

		if (system_parameters_e != deplibs_check_method)
			system.parameters_pkg._elabs();

		// Both blocks for a package test the same flag: the first runs _elabs without setting it,
		// so this test still passes, runs _elabb and only then marks the package done. The same
		// pairing repeats for the packages below.
		if (system_parameters_e != deplibs_check_method)
		{
			system.parameters_pkg._elabb();
			system_parameters_e = true;
		}

		if (system_secondary_stack_e != deplibs_check_method)
			system.secondary_stack_pkg._elabs();

		if (system_secondary_stack_e != deplibs_check_method)
		{
			system.secondary_stack_pkg._elabb();
			system_secondary_stack_e = true;
		}

		// img_int's _elabb runs only after parameters and secondary_stack have both run their two
		// steps.
		if (system_img_int_e != deplibs_check_method)
		{
			system.img_int_pkg._elabb();
			system_img_int_e = true;
		}

		// standard_library's _elabs runs here, but its _elabb waits until storage_elements,
		// stack_checking and soft_links have each run both steps.
		if (system_standard_library_e != deplibs_check_method)
			system.standard_library_pkg._elabs();

		if (system_storage_elements_e != deplibs_check_method)
			system.storage_elements_pkg._elabs();

		if (system_storage_elements_e != deplibs_check_method)
		{
			system.storage_elements_pkg._elabb();
			system_storage_elements_e = true;
		}

		if (system_stack_checking_e != deplibs_check_method)
			system.stack_checking_pkg._elabs();

		if (system_stack_checking_e != deplibs_check_method)
		{
			system.stack_checking_pkg._elabb();
			system_stack_checking_e = true;
		}

		if (system_soft_links_e != deplibs_check_method)
			system.soft_links_pkg._elabs();

		if (system_soft_links_e != deplibs_check_method)
		{
			system.soft_links_pkg._elabb();
			system_soft_links_e = true;
		}

		if (system_standard_library_e != deplibs_check_method)
		{
			system.standard_library_pkg._elabb();
			system_standard_library_e = true;
		}

		// tags finishes before exceptions, and both come after the soft_links and standard_library
		// bodies.
		if (ada_tags_e != deplibs_check_method)
		{
			ada.tags_pkg._elabb();
			ada_tags_e = true;
		}

		if (ada_exceptions_e != deplibs_check_method)
		{
			ada.exceptions_pkg._elabb();
			ada_exceptions_e = true;
		}

		if (s_string_ops_e != deplibs_check_method)
			system.string_ops_pkg._elabs();

		if (s_string_ops_e != deplibs_check_method)
		{
			system.string_ops_pkg._elabb();
			s_string_ops_e = true;
		}

		// unsigned_types and msil_types have only an _elabs step, so each is marked done right
		// after it.
		if (!(unsigned_types_e))
		{
			system.unsigned_types_pkg._elabs();
			unsigned_types_e = true;
		}

		if (!(msil_types_e))
		{
			msil_types_pkg._elabs();
			msil_types_e = true;
		}

		// extend_dotnet_class, whose typ is the form that run shows, is handled last, after every
		// package above.
		if (extend_dotnet_class_e != deplibs_check_method)
			extend_dotnet_class_pkg._elabs();

		if (extend_dotnet_class_e != deplibs_check_method)
		{
			extend_dotnet_class_pkg._elabb();
			extend_dotnet_class_e = true;
		}
	}

	/// <summary>
	/// Empty, like adafinal; adainit calls neither this method nor this class's own _elabs.
	/// </summary>
	public static void _elabb()
	{
	}
}
