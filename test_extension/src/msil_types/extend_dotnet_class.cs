/*
 * Defines the form type the program shows, along with array holder classes and package classes
 * whose methods are empty. typ derives from Form, and each of its public virtual methods forwards
 * to a static method that receives this as F. Through these, set_title writes the bytes into Text,
 * set_title__2 builds a title from a prefix and an integer, and _size reports 0. set_title__2_body
 * wraps its work so that any exception is recorded and saved, the cleanup method runs, and the
 * occurrence is raised again.
 */
using System;

namespace msil_types
{
	/// <summary>
	/// Each holder pairs an element array in all with bounds first and last; nothing here checks
	/// those bounds against all's length.
	/// </summary>
	[Serializable]
	public class float32_array
	{
		public float[] all;
		public int first, last;
	}

	[Serializable]
	public class float64_array
	{
		public double[] all;
		public int first, last;
	}

	[Serializable]
	public class int32_array
	{
		public int[] all;
		public int first, last;
	}

	[Serializable]
	public class bool_array
	{
		public bool[] all;
		public int first, last;
	}

	[Serializable]
	public class unsigned_int8_array
	{
		public byte[] all;
		public int first, last;
	}

	[Serializable]
	public class string_array
	{
		public int[] all;
		public int first, last;
	}
}

/* package msil_types */
[Serializable]
public sealed class msil_types_pkg
{
	public static void _elabs()
	{
	}

	public static void _init_proc(float[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__2(double[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__3(int[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__4(char[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__5(bool[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__6(byte[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__7(int[] _init, int _init__first, int _init__last)
	{
	}

	public static void _init_proc__8(int[] _init, int _init__first, int _init__last)
	{
	}
}

/* package extend_dotnet_class */
[Serializable]
public sealed class extend_dotnet_class_pkg
{
	public static void _elabs()
	{
	}

	/// <summary>
	/// Receives the object, one argument per interface typ implements and a flag, and does nothing
	/// with any of them.
	/// </summary>
	public static void _init_proc(extend_dotnet_class.typ _init, System.Windows.Forms.IContainerControl i_icontainercontrol, System.ComponentModel.ISynchronizeInvoke i_isynchronizeinvoke, System.Windows.Forms.IWin32Window i_iwin32window, System.ComponentModel.IComponent i_icomponent, System.IDisposable i_idisposable, bool P9s)
	{
	}

	public static void _elabb()
	{
	}
}

namespace __AR_extend_dotnet_class
{
	/// <summary>
	/// Holds no fields of its own; an instance is created per set_title__2_body call only to be
	/// passed to set_title__2__clean.
	/// </summary>
	[Serializable]
	public class set_title__2_class : mgnat.adalib.Ada_AR
	{
	}
}

/* package extend_dotnet_class */
namespace extend_dotnet_class
{
	[Serializable]
	public class typ : System.Windows.Forms.Form, System.Windows.Forms.IContainerControl, System.ComponentModel.ISynchronizeInvoke, System.Windows.Forms.IWin32Window, System.ComponentModel.IComponent, System.IDisposable
	{
		public typ()
		{
		}

		/// <summary>
		/// Returns true for any control, including null, without touching F.
		/// </summary>
		public static bool activate_control(typ F, System.Windows.Forms.Control active)
		{
			return true;
		}

		/// <summary>
		/// Declared with new, so this hides Form.ActivateControl instead of overriding it; a call
		/// made through a Form or Control reference still reaches the base method.
		/// </summary>
		public new virtual bool ActivateControl(System.Windows.Forms.Control active)
		{
			return activate_control(this, active);
		}

		public static void set_title_body(typ F, byte[] title, int title__first, int title__last)
		{
			// The whole title array goes to to_string; title__first and title__last are not passed
			// on.
			F.Text = mgnat.adalib.GNAT_libc.to_string(title);
		}

		public virtual void set_title(byte[] title, int title__first, int title__last)
		{
			set_title_body(this, title, title__first, title__last);
		}

		/// <summary>
		/// For title 7, the eight prefix bytes with bounds 1..8 are joined to the bytes
		/// image_integer returns for 7, bounds 1..their length, and the result becomes Text.
		/// </summary>
		public static void set_title__2_body(typ F, int title)
		{
			__AR_extend_dotnet_class.set_title__2_class __AR_SL = new __AR_extend_dotnet_class.set_title__2_class();
			byte[] str1;
			try
			{
				typ Ref = F;
				str1 = new byte[8];
				mgnat.adalib.GNAT_libc.getBytes("Window #", 0, 8, str1, 0);
				byte[] str2 = str1;
				int str2__first = 1;
				int str2__last = 8;
				byte[] str3 = system.img_int_pkg.image_integer(title);
				int str3__first = 1;
				int str3__last = str3.Length;
				Ref.Text = mgnat.adalib.GNAT_libc.to_string(system.string_ops_pkg.str_concat(str2, str2__first, str2__last, str3, str3__first, str3__last));
				set_title__2__clean(__AR_SL);
			}
			catch (Exception RaiseX_e__AR)
			{
				// Records the caught exception, copies the current occurrence into T8b, runs the
				// cleanup, then raises the saved occurrence again so the caller still sees the
				// failure.
				system.soft_links_pkg.update_exception(RaiseX_e__AR);
				object T7b = null;
				mgnat.adalib.Acc T8b = new mgnat.adalib.Acc();
				ada.exceptions_pkg.save_occurrence(T8b, system.soft_links_pkg.get_current_excep().all);
				T7b = T8b.all;
				set_title__2__clean(__AR_SL);
				mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(T7b);
				set_title__2__clean(__AR_SL);
			}
		}

		public virtual void set_title__2(int title)
		{
			set_title__2_body(this, title);
		}

		/// <summary>
		/// Always 0 whatever F holds; _size returns this value unchanged.
		/// </summary>
		public static long size_body(typ F)
		{
			return 0L;
		}

		public virtual long _size()
		{
			return size_body(this);
		}

		public static void set_title__2__clean(__AR_extend_dotnet_class.set_title__2_class __AR_SL)
		{
		}
	}
}
