/*
 * Represents a call to a plugin function inside an expression: the function name is in the
 * inherited id token and the arguments are in parameters. execute hands the name and parameters to
 * Plugins.Invoke_Function and wraps the returned double in a numbers.value. emit_code passes the
 * same pair to the generator's Emit_Plugin_Call. Both slice the name from the lexer's current text
 * by the token's start..finish span and keep its case unchanged. compile_pass1 does nothing, and
 * streaming, equality and assignment follow the same pattern as array_ref_expon.
 */
using System;
using raptor;
using lexer;
using string_ops = system.string_ops_pkg;
using mgnat.adalib;
using typ = generate_interface.typ;

namespace parse_tree
{
	[Serializable()]
	public class plugin_func_expon : id_expon
	{
		/// <summary>
		/// Argument list passed unchanged to the plugin call. _deep_copy shares it rather than
		/// cloning it, and Oeq compares it by identity. Unlike the name token, it is not
		/// null-checked here.
		/// </summary>
		public parameter_list parameters;
		public plugin_func_expon()
		{
		}
		/// <summary>
		/// Copies the id and the parameters pointer into _target, or into a new instance when
		/// _target is null. A null _source returns null.
		/// </summary>
		public static plugin_func_expon _deep_copy(plugin_func_expon _target, plugin_func_expon _source)
		{
			if (_source == null) return null;
			var _obj = _target;
			if (_obj == null) _obj = new plugin_func_expon();
			_obj.id = _source.id;
			id_expon._deep_copy(_obj, _source);
			_obj.parameters = _source.parameters;
			return _obj;
		}
		public override parseable _deep_clone()
		{
			return _deep_copy(null, this);
		}

		/// <summary>
		/// Returns the plugin result as a value built from a double. The name is passed in the case
		/// it was written, not upper-cased.
		/// </summary>
		public static numbers.value execute(plugin_func_expon This)
		{
			var __AR_SL = new __AR_parse_tree.execute_class21();
			numbers.value Object_Value6;
			try
			{
				var new_name = default(lexer.token);
				var func_result = 0.0d;
				new_name = This.id;
				var text = lexer_pkg.get_text();
				var vstring = new mgnat.adalib.standard.access_string();
				vstring.last = text.Length;
				vstring.first = 1;
				vstring.all = text;
				int text_first = vstring.first;
				int text_last = vstring.last;
				if (new_name == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:1022");
				}
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < text_first || new_name.finish > text_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:1022");
					}
				}
				int name_start = new_name.start;
				int name_finish = new_name.finish;
				// Inclusive span length. For example, start 10 and finish 12 copy 3 bytes from
				// array offset 9. Finish below start is clamped to an empty name.
				int name_length = name_finish - name_start + 1;
				if (name_length < 0)
				{
					name_length = 0;
				}
				var name_bytes = new byte[name_length];
				Array.Copy(vstring.all, name_start - vstring.first, name_bytes, 0, name_bytes.Length);
				// Any exception from the plugin call goes through the catch below and is re-raised
				// to the caller.
				func_result = raptor.Plugins.Invoke_Function((mgnat.adalib.GNAT_libc.to_string_with_null(name_bytes)), This.parameters);
				Object_Value6 = numbers_pkg.make_value__2(func_result);
				execute__clean(__AR_SL);
			}
			catch (Exception E)
			{
				// Saves the current occurrence, runs cleanup and re-raises it. The program_error
				// after that is thrown only if re-raising returns.
				system.soft_links_pkg.update_exception(E);
				object saved_occurrence = null;
				var occurrence = new Acc();
				ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
				saved_occurrence = occurrence.all;
				execute__clean(__AR_SL);
				GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
				execute__clean(__AR_SL);
				throw new mgnat.adalib.program_error();
			}
			return Object_Value6;
		}
		public override numbers.value execute()
		{
			return execute(this);
		}

		/// <summary>
		/// Emits a plugin call for the name and parameters. The name is sliced before gen and genF
		/// are checked, so a bad token span raises constraint_error even when gen is null.
		/// </summary>
		public static void emit_code(plugin_func_expon This, typ gen, System.Int32 genF)
		{
			var __AR_SL = new __AR_parse_tree.emit_code_class42();
			try
			{
				var new_name = default(lexer.token);
				var contextt = default(string);
				new_name = This.id;
				var text = lexer_pkg.get_text();
				var vstring = new mgnat.adalib.standard.access_string();
				vstring.last = text.Length;
				vstring.first = 1;
				vstring.all = text;
				int text_first = vstring.first;
				int text_last = vstring.last;
				if (new_name == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2793");
				}
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < text_first || new_name.finish > text_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:2793");
					}
				}
				int name_start = new_name.start;
				int name_finish = new_name.finish;
				int name_length = name_finish - name_start + 1;
				if (name_length < 0)
				{
					name_length = 0;
				}
				var name_bytes = new byte[name_length];
				Array.Copy(vstring.all, name_start - vstring.first, name_bytes, 0, name_bytes.Length);
				contextt = (mgnat.adalib.GNAT_libc.to_string_with_null(name_bytes));
				if (gen == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2794");
				}
				// Any positive genF raises program_error before Emit_Plugin_Call is made.
				if (genF > 0)
				{
					throw new mgnat.adalib.program_error("parse_tree.adb:2794");
				}
				gen.Emit_Plugin_Call(contextt, This.parameters);
				emit_code__clean(__AR_SL);
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
				object saved_occurrence = null;
				var occurrence = new Acc();
				ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
				saved_occurrence = occurrence.all;
				emit_code__clean(__AR_SL);
				GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
				emit_code__clean(__AR_SL);
			}
		}
		public override void emit_code(typ gen, System.Int32 genF)
		{
			emit_code(this, gen, genF);
		}
		/// <summary>
		/// Has an empty body, so the first compile pass neither checks the name nor visits the
		/// parameters.
		/// </summary>
		public static void compile_pass1(plugin_func_expon This, typ gen, System.Int32 genF)
		{
		}
		public override void compile_pass1(typ gen, System.Int32 genF)
		{
			compile_pass1(this, gen, genF);
		}
		/// <summary>
		/// Reports a fixed size of 0, and alignment of 4 below, for every instance.
		/// </summary>
		public static System.Int64 _size(plugin_func_expon This)
		{
			return 0L;
		}
		public override System.Int64 _size()
		{
			return _size(this);
		}
		public static System.Int32 _alignment(plugin_func_expon This)
		{
			return 4;
		}
		public override System.Int32 _alignment()
		{
			return _alignment(this);
		}
		/// <summary>
		/// Reads the inherited fields and then the parameters pointer, in the same order that
		/// parseableSW writes them.
		/// </summary>
		public static void parseableSR(plugin_func_expon This, ada.streams.root_stream_type s)
		{
			id_expon.parseableSR(This, s);
			This.parameters = ((parameter_list)system.stream_attributes_pkg.i_as(s));
		}
		public override void parseableSR(ada.streams.root_stream_type s)
		{
			parseableSR(this, s);
		}
		public static void parseableSW(plugin_func_expon This, ada.streams.root_stream_type s)
		{
			id_expon.parseableSW(This, s);
			system.stream_attributes_pkg.w_as(s, (system.stream_attributes.thin_pointer)(object)This.parameters);
		}
		public override void parseableSW(ada.streams.root_stream_type s)
		{
			parseableSW(this, s);
		}
		/// <summary>
		/// Builds a fresh initialized instance, fills it from the stream and returns a separate
		/// copy. The receiving instance is left untouched.
		/// </summary>
		public static parseable parseableSI(plugin_func_expon This, ada.streams.root_stream_type s)
		{
			var Result = new plugin_func_expon();
			parse_tree_pkg.plugin_func_exponIP(Result, true);
			parseableSR(Result, s);
			return _deep_copy(null, Result);
		}
		public override parseable parseableSI(ada.streams.root_stream_type s)
		{
			return parseableSI(this, s);
		}
		public static void parseableSO(plugin_func_expon This, ada.streams.root_stream_type s)
		{
			parseableSW(This, s);
		}
		public override void parseableSO(ada.streams.root_stream_type s)
		{
			parseableSO(this, s);
		}
		/// <summary>
		/// A y of another runtime type raises InvalidCastException. The parameters must be the
		/// identical object.
		/// </summary>
		public static System.Boolean Oeq(plugin_func_expon This, parseable y)
		{
			return id_expon.Oeq(This, (plugin_func_expon)y) && ((object)This.parameters == (object)((plugin_func_expon)y).parameters);
		}
		public override bool Oeq(parseable y)
		{
			return Oeq(this, y);
		}
		/// <summary>
		/// Skips self-assignment and otherwise copies y's fields into This. Any failure is
		/// re-raised as program_error.
		/// </summary>
		public static void _assign(plugin_func_expon This, parseable y)
		{
			try
			{
				if ((!(object.ReferenceEquals(This , (plugin_func_expon)y))))
				{
					_deep_copy(This, (plugin_func_expon)y);
				}
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
				GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:167"));
			}
		}
		public override void _assign(parseable y)
		{
			_assign(this, y);
		}
		/// <summary>
		/// Cleanup hooks for execute and emit_code. They return at once, and their catch only
		/// records an exception.
		/// </summary>
		public static void execute__clean(__AR_parse_tree.execute_class21 __AR_SL)
		{
			try
			{
			return;
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
			}
		}
		public static void emit_code__clean(__AR_parse_tree.emit_code_class42 __AR_SL)
		{
			try
			{
			return;
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
			}
		}
	}
}
