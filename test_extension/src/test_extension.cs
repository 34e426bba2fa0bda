/*
 * Starts the program: main saves the arguments and command name for the runtime, runs adainit,
 * shows one form through run, then runs adafinal. run builds a typ form, sizes it to 400 by 400,
 * titles it from the five bytes of hello and hands it to Application.Run.
 */
using System;

[Serializable]
public class __AR_test_extension_class : mgnat.adalib.Ada_AR
{
}

/* unit test_extension.adb */
[Serializable]
public class test_extension
{
	public static void _elabs()
	{
	}

	public static void _elabb()
	{
	}

	public static void run()
	{
		__AR_test_extension_class __AR_SL = new __AR_test_extension_class();
		extend_dotnet_class.typ w = null;
		System.Drawing.Size w__2;
		System.Drawing.Size T6b;
		byte[] str1;
		try
		{
			w = null;
			w = new extend_dotnet_class.typ();
			T6b = new System.Drawing.Size(400, 400);
			w__2 = T6b;
			w.Size = w__2;
			str1 = new byte[5];
			mgnat.adalib.GNAT_libc.getBytes("hello", 0, 5, str1, 0);
			// Bounds 1..5 match the five bytes copied from the literal just above.
			w.set_title(str1, 1, 5);
			// Blocks until the form is closed, so cleanup and adafinal run only after the window
			// goes away.
			System.Windows.Forms.Application.Run(w);
			B1b__clean(__AR_SL);
		}
		catch (Exception RaiseX_e__AR)
		{
			system.soft_links_pkg.update_exception(RaiseX_e__AR);
			object T7b = null;
			mgnat.adalib.Acc T8b = new mgnat.adalib.Acc();
			ada.exceptions_pkg.save_occurrence(T8b, system.soft_links_pkg.get_current_excep().all);
			T7b = T8b.all;
			B1b__clean(__AR_SL);
			mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(T7b);
			B1b__clean(__AR_SL);
		}
	}

	public static void B1b__clean(__AR_test_extension_class __AR_SL)
	{
	}

	/// <summary>
	/// Windows Forms expects the UI thread to run in a single-threaded apartment.
	/// </summary>
	[System.STAThread]
	public static void Main(string[] args) => main(args);

	public static void main(string[] args)
	{
		mgnat.adalib.GNAT_libc.gnat_argv = args;
		mgnat.adalib.GNAT_libc.command_name = "test_extension";
		ada_test_extension_pkg.adainit();
		run();
		ada_test_extension_pkg.adafinal();
	}
}
