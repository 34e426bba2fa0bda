/*
 * Represents an indexed array reference in the parse tree and gives it three behaviours. execute
 * evaluates the index and reads the element from the runtime. emit_code asks a generator to load
 * the element. compile_pass1 compiles the index and may declare the name as a one-dimensional
 * array. Each of them gets the array name by slicing the token's start..finish span out of the
 * lexer's current text, so that text must still be the one the token was read from. Streaming,
 * equality and assignment handle the inherited id plus the reference field.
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
	public class array_ref_expon : id_expon
	{
		/// <summary>
		/// Index expression. _deep_copy shares it rather than cloning it, and Oeq compares it by
		/// identity. A null value makes execute, emit_code and compile_pass1 raise
		/// constraint_error.
		/// </summary>
		public expression reference;
		public array_ref_expon()
		{
		}
		/// <summary>
		/// Copies fields from _source into _target, or into a new instance when _target is null. A
		/// null _source yields null whatever _target is. The reference is copied as a pointer, so
		/// the source and the copy share one index subtree.
		/// </summary>
		public static array_ref_expon _deep_copy(array_ref_expon _target, array_ref_expon _source)
		{
			if (_source == null) return null;
			var _obj = _target;
			if (_obj == null) _obj = new array_ref_expon();
			_obj.id = _source.id;
			id_expon._deep_copy(_obj, _source);
			_obj.reference = _source.reference;
			return _obj;
		}
		public override parseable _deep_clone()
		{
			return _deep_copy(null, this);
		}

		/// <summary>
		/// Returns the element named by the upper-cased id, at the index that the reference
		/// evaluates to. The index must be an integer value; otherwise runtime_error is raised with
		/// the value's image in the message.
		/// </summary>
		public static numbers.value execute(array_ref_expon This)
		{
			var __AR_SL = new __AR_parse_tree.execute_class17();
			numbers.value Object_Value2;
			try
			{
				var index_value = new numbers.value();
				numbers_pkg.valueIP(index_value);
				var new_name = default(lexer.token);
				string array_name = null;
				new_name = This.id;
				var text = lexer_pkg.get_text();
				// Wraps the lexer text with 1-based bounds. A token spanning positions
				// start..finish therefore maps to array offsets start-1..finish-1, which is why
				// the copy below subtracts vstring.first.
				var vstring = new mgnat.adalib.standard.access_string();
				vstring.last = text.Length;
				vstring.first = 1;
				vstring.all = text;
				int text_first = vstring.first;
				int text_last = vstring.last;
				if (new_name == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:825");
				}
				// Bounds are checked only for a non-empty span. When finish is below start the
				// slice is empty and any start is accepted.
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < text_first || new_name.finish > text_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:825");
					}
				}
				int name_start = new_name.start;
				int name_finish = new_name.finish;
				// Length of the inclusive span. For example, start 5 and finish 7 give 3 bytes
				// copied from array offset 4. A span with finish below start gives a negative
				// count, which is clamped to 0 so the slice is empty.
				int name_length = name_finish - name_start + 1;
				if (name_length < 0)
				{
					name_length = 0;
				}
				var name_bytes = new byte[name_length];
				Array.Copy(vstring.all, name_start - vstring.first, name_bytes, 0, name_bytes.Length);
				// The name is upper-cased before lookup, so getArrayElement receives the same key
				// whatever case the source used.
				array_name = mgnat.adalib.GNAT_libc.to_string_with_null(ada.characters.handling_pkg.to_upper__2(name_bytes, name_start, name_finish));
				if (This.reference == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:826");
				}
				// Evaluates the index into the local value that valueIP initialized above.
				numbers.value._deep_copy(index_value, This.reference.execute());
				if (!numbers_pkg.is_integer(index_value))
				{
					var error_type = typeof(runtime_error);
					var image = numbers_pkg.long_float_full_image(numbers_pkg.long_float_of(index_value));
					var suffix = new byte[44];
					// The suffix is exactly 44 bytes and is appended after the full-precision
					// image of the index value.
					GNAT_libc.getBytes(" not a valid array location--must be integer", 0, 44, suffix, 0);
					var message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 44);
					// Raises runtime_error, so getArrayElement below is reached only with an
					// integer index.
					ada.exceptions_pkg.raise_exception_always(error_type, message, 1, message.Length);
				}
				Object_Value2 = raptor.Runtime.getArrayElement(array_name, numbers_pkg.integer_of(index_value));
				execute__clean(__AR_SL);
			}
			catch (Exception E)
			{
				// Records the exception, saves the current occurrence, runs the cleanup hook and
				// re-raises the saved occurrence, so callers see the original error. The trailing
				// program_error is thrown only if re-raising returns.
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
			return Object_Value2;
		}
		public override numbers.value execute()
		{
			return execute(this);
		}

		/// <summary>
		/// Emits the load in three ordered steps: start the array load with the name as written
		/// (not upper-cased), emit the index expression, then finish the load with the name again.
		/// A null gen or a positive genF raises before anything is emitted.
		/// </summary>
		public static void emit_code(array_ref_expon This, typ gen, System.Int32 genF)
		{
			var __AR_SL = new __AR_parse_tree.emit_code_class39();
			try
			{
				var new_name = default(lexer.token);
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
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2497");
				}
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < text_first || new_name.finish > text_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:2497");
					}
				}
				int name_start = new_name.start;
				int name_finish = new_name.finish;
				if (gen == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2497");
				}
				// Any positive genF raises program_error; zero and negative values pass.
				if (genF > 0)
				{
					throw new mgnat.adalib.program_error("parse_tree.adb:2497");
				}
				int name_length = name_finish - name_start + 1;
				if (name_length < 0)
				{
					name_length = 0;
				}
				var name_bytes = new byte[name_length];
				Array.Copy(vstring.all, name_start - vstring.first, name_bytes, 0, name_bytes.Length);
				gen.Emit_Load_Array_Start((mgnat.adalib.GNAT_libc.to_string_with_null(name_bytes)));
				if (This.reference == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2498");
				}
				This.reference.emit_code(gen, genF);
				// The lexer text is re-read and the token span re-checked after the index is
				// emitted. The second name is sliced from that fresh text.
				var location_text = lexer_pkg.get_text();
				var slocation = new mgnat.adalib.standard.access_string();
				slocation.last = location_text.Length;
				slocation.first = 1;
				slocation.all = location_text;
				int location_first = slocation.first;
				int location_last = slocation.last;
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < location_first || new_name.finish > location_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:2499");
					}
				}
				int location_start = new_name.start;
				int location_finish = new_name.finish;
				if (gen == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:2499");
				}
				if (genF > 0)
				{
					throw new mgnat.adalib.program_error("parse_tree.adb:2499");
				}
				int location_length = location_finish - location_start + 1;
				if (location_length < 0)
				{
					location_length = 0;
				}
				var location_bytes = new byte[location_length];
				Array.Copy(slocation.all, location_start - slocation.first, location_bytes, 0, location_bytes.Length);
				gen.Emit_Load_Array_After_Index((mgnat.adalib.GNAT_libc.to_string_with_null(location_bytes)));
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
		/// Compiles the index expression first, then passes the upper-cased name to
		/// Compile_Helpers.Start_New_Declaration. Only when that call returns false does the
		/// generator declare the name, in its written case, as a one-dimensional array. When it
		/// returns true, nothing more happens.
		/// </summary>
		public static void compile_pass1(array_ref_expon This, typ gen, System.Int32 genF)
		{
			var __AR_SL = new __AR_parse_tree.compile_pass1_class53();
			try
			{
				var new_name = default(lexer.token);
				new_name = This.id;
				if (This.reference == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:3253");
				}
				// gen and genF reach the index's compile_pass1 before they are validated here.
				// They are checked only on the declaring branch below.
				This.reference.compile_pass1(gen, genF);
				var const_checked = false;
				var text = lexer_pkg.get_text();
				var vstring = new mgnat.adalib.standard.access_string();
				vstring.last = text.Length;
				vstring.first = 1;
				vstring.all = text;
				int text_first = vstring.first;
				int text_last = vstring.last;
				if (new_name == null)
				{
					throw new mgnat.adalib.constraint_error("parse_tree.adb:3255");
				}
				if (new_name.finish >= new_name.start)
				{
					if (new_name.start < text_first || new_name.finish > text_last)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:3255");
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
				// const_checked holds the negation of Start_New_Declaration's result.
				const_checked = !raptor.Compile_Helpers.Start_New_Declaration((mgnat.adalib.GNAT_libc.to_string_with_null((ada.characters.handling_pkg.to_upper__2(name_bytes, name_start, name_finish)))));
				if (const_checked)
				{
					var declared_text = lexer_pkg.get_text();
					var s1 = new mgnat.adalib.standard.access_string();
					s1.last = declared_text.Length;
					s1.first = 1;
					s1.all = declared_text;
					int declared_first = s1.first;
					int declared_last = s1.last;
					if (new_name == null)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:3256");
					}
					if (new_name.finish >= new_name.start)
					{
						if (new_name.start < declared_first || new_name.finish > declared_last)
						{
							throw new mgnat.adalib.constraint_error("parse_tree.adb:3256");
						}
					}
					int declared_start = new_name.start;
					int declared_finish = new_name.finish;
					if (gen == null)
					{
						throw new mgnat.adalib.constraint_error("parse_tree.adb:3256");
					}
					if (genF > 0)
					{
						throw new mgnat.adalib.program_error("parse_tree.adb:3256");
					}
					int declared_length = declared_finish - declared_start + 1;
					if (declared_length < 0)
					{
						declared_length = 0;
					}
					var declared_bytes = new byte[declared_length];
					Array.Copy(s1.all, declared_start - s1.first, declared_bytes, 0, declared_bytes.Length);
					gen.Declare_As_1D_Array((mgnat.adalib.GNAT_libc.to_string_with_null(declared_bytes)));
				}
				compile_pass1__clean(__AR_SL);
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
				object saved_occurrence = null;
				var occurrence = new Acc();
				ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
				saved_occurrence = occurrence.all;
				compile_pass1__clean(__AR_SL);
				GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
				compile_pass1__clean(__AR_SL);
			}
		}
		public override void compile_pass1(typ gen, System.Int32 genF)
		{
			compile_pass1(this, gen, genF);
		}
		/// <summary>
		/// Reports a fixed size of 0, and alignment of 4 below, for every instance.
		/// </summary>
		public static System.Int64 _size(array_ref_expon This)
		{
			return 0L;
		}
		public override System.Int64 _size()
		{
			return _size(this);
		}
		public static System.Int32 _alignment(array_ref_expon This)
		{
			return 4;
		}
		public override System.Int32 _alignment()
		{
			return _alignment(this);
		}
		/// <summary>
		/// Reads the inherited fields first and then the reference pointer. parseableSW writes in
		/// the same order, and the two must stay in step for a stream to round-trip.
		/// </summary>
		public static void parseableSR(array_ref_expon This, ada.streams.root_stream_type s)
		{
			id_expon.parseableSR(This, s);
			This.reference = ((expression)system.stream_attributes_pkg.i_as(s));
		}
		public override void parseableSR(ada.streams.root_stream_type s)
		{
			parseableSR(this, s);
		}
		public static void parseableSW(array_ref_expon This, ada.streams.root_stream_type s)
		{
			id_expon.parseableSW(This, s);
			system.stream_attributes_pkg.w_as(s, (system.stream_attributes.thin_pointer)(object)This.reference);
		}
		public override void parseableSW(ada.streams.root_stream_type s)
		{
			parseableSW(this, s);
		}
		/// <summary>
		/// Builds a fresh initialized instance, fills it from the stream and returns a separate
		/// copy of it. The receiving instance is not modified.
		/// </summary>
		public static parseable parseableSI(array_ref_expon This, ada.streams.root_stream_type s)
		{
			var Result = new array_ref_expon();
			parse_tree_pkg.array_ref_exponIP(Result, true);
			parseableSR(Result, s);
			return _deep_copy(null, Result);
		}
		public override parseable parseableSI(ada.streams.root_stream_type s)
		{
			return parseableSI(this, s);
		}
		/// <summary>
		/// Output writes the same fields as parseableSW, with nothing extra.
		/// </summary>
		public static void parseableSO(array_ref_expon This, ada.streams.root_stream_type s)
		{
			parseableSW(This, s);
		}
		public override void parseableSO(ada.streams.root_stream_type s)
		{
			parseableSO(this, s);
		}
		/// <summary>
		/// Casts y to array_ref_expon, so a y of another runtime type raises InvalidCastException.
		/// The reference must be the very same object, not merely an equal tree.
		/// </summary>
		public static System.Boolean Oeq(array_ref_expon This, parseable y)
		{
			return id_expon.Oeq(This, (array_ref_expon)y) && ((object)This.reference == (object)((array_ref_expon)y).reference);
		}
		public override bool Oeq(parseable y)
		{
			return Oeq(this, y);
		}
		/// <summary>
		/// Self-assignment is skipped; otherwise y's fields are copied into This. Any failure,
		/// including a bad cast, is re-raised as program_error.
		/// </summary>
		public static void _assign(array_ref_expon This, parseable y)
		{
			try
			{
				if ((!(object.ReferenceEquals(This , (array_ref_expon)y))))
				{
					_deep_copy(This, (array_ref_expon)y);
				}
			}
			catch (Exception E)
			{
				system.soft_links_pkg.update_exception(E);
				GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:131"));
			}
		}
		public override void _assign(parseable y)
		{
			_assign(this, y);
		}
		/// <summary>
		/// Cleanup hook that execute calls on both its normal and its exceptional path. It returns
		/// at once, and its catch only records an exception.
		/// </summary>
		public static void execute__clean(__AR_parse_tree.execute_class17 __AR_SL)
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
		public static void emit_code__clean(__AR_parse_tree.emit_code_class39 __AR_SL)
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
		public static void compile_pass1__clean(__AR_parse_tree.compile_pass1_class53 __AR_SL)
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
