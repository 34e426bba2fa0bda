/*
 * Defines the parse-tree nodes for procedure-call and assignment statements: an abstract
 * procedure_call that holds a name token and a parameter list, two concrete kinds of call built on
 * it, and an abstract assignment that holds a name token. Each class pairs static helpers with
 * short virtual overrides that forward to them, so the same behaviour can be reached through
 * either. Running a call node takes the text of its name token and hands it, with the parameter
 * list, to a plugin or tab-procedure dispatcher. Emitting code passes the same data to a
 * generator, but only for plugin calls. Serialization writes the base statement part and then the
 * node's own fields in a fixed order, and reading them back must follow that same order.
 */
using System;
using lexer;
using mgnat.adalib;

namespace parse_tree
{
    /// <summary>
    /// A procedure call that is resolved through raptor.Plugins at run time and sent to the
    /// generator's Emit_Plugin_Call when code is emitted; it adds no fields beyond procedure_call.
    /// </summary>
    [Serializable]
    public class plugin_proc_call : procedure_call {
        // type plugin_proc_call=RECORD(parsing-tree/parse_tree.statement/procedure_call)
        //   id:token;
        //   param_list:^parse_tree.parameter_list;
        // END RECORD;
        public plugin_proc_call() {
        }

        /// <summary>
        /// Returns null for a null source. For a null target it allocates a new node, so the base
        /// copy below always receives a non-null target. The id and param_list references are
        /// assigned directly rather than cloned, so the copy shares them with the source.
        /// </summary>
        public static plugin_proc_call _deep_copy(plugin_proc_call _target, plugin_proc_call _source) {
            if (_source == null) return null;
            plugin_proc_call tmp = _target;
            if (tmp == null) tmp = new plugin_proc_call();
            tmp.id = _source.id;
            tmp.param_list = _source.param_list;
            // The base copy assigns id and param_list again and also copies the statement-level
            // fields, so a copy is complete only once this call returns.
            procedure_call._deep_copy(tmp, _source);
            return tmp;
        }
        public override parseable _deep_clone() { return _deep_copy(null, this); }

        static plugin_proc_call() {
        }

        //   procedure EXECUTE.
        public static void ci(plugin_proc_call proc) {
            // The frame is passed only to execute__clean, whose body is empty; it is cleaned both
            // on normal exit and before an exception is re-raised.
            __AR_parse_tree.execute_class8 frame = new __AR_parse_tree.execute_class8();
            try {
                lexer.token id = null;
                id = proc.id;
                // Token positions are 1-based in the lexer text.
                byte[] name = parse_tree_pkg.token_text(id, 0, "parse_tree.adb:660");
                // The name text becomes a string via to_string_with_null, and the plugin is looked
                // up by that string; the parameter list is passed as the node's own reference, not
                // a copy.
                raptor.Plugins.Invoke(mgnat.adalib.GNAT_libc.to_string_with_null(name), proc.param_list);
                execute__clean(frame);
            } catch (Exception E) {
                // On any failure, E is recorded as the current exception, that occurrence is saved
                // into an Acc holder, the frame is cleaned, and the saved occurrence is re-raised.
                system.soft_links_pkg.update_exception(E);
                System.Object occurrence = null;
                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                occurrence = saved.all;
                execute__clean(frame);
                GNAT_libc.reraise_occurrence_no_defer(occurrence);
                execute__clean(frame);
            }
        }
        public override void execute() { ci(this); }
        
        //   procedure EMIT_CODE.
        public static void cj(plugin_proc_call proc, generate_interface.typ gen, int genF) {
            __AR_parse_tree.emit_code_class31 frame = new __AR_parse_tree.emit_code_class31();
            try {
                lexer.token id = null;
                string nm = null;
                id = proc.id;
                // Name extraction happens before the generator checks, so a bad token fails here
                // even when gen is valid.
                byte[] name = parse_tree_pkg.token_text(id, 0, "parse_tree.adb:2418");
                nm = mgnat.adalib.GNAT_libc.to_string_with_null(name);
                // A null generator raises constraint_error; it is caught below and re-raised
                // through the same save-and-reraise path as any other failure.
                if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:2419");
                // Any positive genF is rejected with program_error, so Emit_Plugin_Call runs only
                // when genF is zero or negative.
                if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb:2419");
                // The generator receives the same null-terminated-derived name string and
                // parameter list that execute hands to the plugin dispatcher.
                gen.Emit_Plugin_Call(nm, proc.param_list);
                emit_code__clean(frame);
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                System.Object occurrence = null;
                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                occurrence = saved.all;
                emit_code__clean(frame);
                GNAT_libc.reraise_occurrence_no_defer(occurrence);
                emit_code__clean(frame);
            }
        }
        public override void emit_code(generate_interface.typ gen, int genF) { cj(this, gen, genF); }
        
        //   procedure COMPILE_PASS1.
        //   This does nothing for this Procedure Call Form.
        public static void ck(plugin_proc_call proc, generate_interface.typ gen, int genF) {
        }
        public override void compile_pass1(generate_interface.typ gen, int genF) { ck(this, gen, genF); }

        //   function SIZE return lex.storage_location;
        public static long cl(plugin_proc_call proc) {
            // Reports a storage size of zero, matching the base procedure_call.
            return 0;
        }
        public override long _size() { return cl(this); }

        //   function ALIGNMENT return lex.alignment_number;
        public static int cm(plugin_proc_call proc) { 
            // Alignment is the constant 4, the same value each class in this namespace returns.
            return 4;
        }
        public override int _alignment() { return cm(this); }

        //   procedure PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type);
        public static void cn(plugin_proc_call proc, ada.streams.root_stream_type s) {
            // Base type - Deserialize pointers:
            procedure_call.dr(proc, s);
        }
        /// <summary>
        /// Reads only the procedure_call part of the stream, because this type adds no fields of
        /// its own to serialize.
        /// </summary>
        public override void parseableSR(ada.streams.root_stream_type s) { cn(this, s); }

        //   procedure PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type);
        public static void co(plugin_proc_call proc, ada.streams.root_stream_type s) {
            // Base type - Serialize pointers:
            procedure_call.ds(proc, s);
        }
        public override void parseableSW(ada.streams.root_stream_type s) { co(this, s); }

        //   function PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type) return access parseable;
        public static parseable cp(plugin_proc_call proc, ada.streams.root_stream_type s) {
            plugin_proc_call temp;
            temp = new plugin_proc_call();
            // Initializes the fresh node before its fields are read; the true flag is passed
            // straight through to plugin_proc_callIP.
            parse_tree_pkg.plugin_proc_callIP(temp, true);
            // Base type - Deserialize pointers:
            cn(temp, s);
            // Returns a copy of the filled node rather than the node itself, so the caller gets an
            // object that nothing else refers to.
            return plugin_proc_call._deep_copy(null, temp);
        }
        /// <summary>
        /// The receiver is ignored; cp builds and returns a new node filled from the stream.
        /// </summary>
        public override parseable parseableSI(ada.streams.root_stream_type s) { return cp(this, s); }

        //   function PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type) return access parseable;
        public static void cq(plugin_proc_call proc, ada.streams.root_stream_type s) {
            // The output path matches parseableSW, writing only the inherited procedure_call
            // fields.
            co(proc, s);
        }
        public override void parseableSO(ada.streams.root_stream_type s) { cq(this, s); }

        //   function PARSEABLE."=" (left,right: plugin_proc_call) return boolean;
        public static bool cr(plugin_proc_call proc, parseable y) {
            // If y is not a plugin_proc_call, the cast throws InvalidCastException. Otherwise
            // equality is decided by procedure_call.dt on the statement part, id and param_list.
            return procedure_call.dt(proc, (parse_tree.plugin_proc_call)y);
        }
        public override bool Oeq(parseable y) { return cr(this, y); }
    
        //   procedure PARSEABLE."ASSIGN" (lhs: in out plugin_proc_call; rhs: in parseable'class);
        public static void cs(plugin_proc_call proc, parseable y) {
            try {
                // Both the cast and the copy are inside the try block. An argument of the wrong
                // type therefore reaches the caller as program_error rather than as
                // InvalidCastException.
                if (proc != ( (plugin_proc_call)y ) ) { // in case "X = X;"
                        _deep_copy(proc, (plugin_proc_call)y);
                }
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                // Whatever failed, the caller sees program_error, and the original exception is
                // only recorded through update_exception.
                GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:47"));
            }
        }
        public override void _assign(parseable y) { cs(this, y); }
        /// <summary>
        /// Paired with the frame created in ci; its body is empty, so these calls currently have no
        /// effect.
        /// </summary>
        public static void execute__clean(__AR_parse_tree.execute_class8 __AR_SL) {
        }
        public static void emit_code__clean(__AR_parse_tree.emit_code_class31 __AR_SL) {
        }
    }
    /// <summary>
    /// A procedure call that runs through Step_Helpers.Invoke_Tab_Procedure, reports is_tab_call as
    /// true, and emits no code.
    /// </summary>
    [Serializable]
    public class tabid_proc_call : procedure_call {
        // type tabid_proc_call=RECORD(parsing-tree/parse_tree.statement/procedure_call)
        //   id:token;
        //   param_list:^parse_tree.parameter_list;
        // END RECORD;
        public tabid_proc_call() {
        }

        /// <summary>
        /// Same shape as plugin_proc_call._deep_copy: allocate on a null target, share id and
        /// param_list, then let the base copy fill the statement fields.
        /// </summary>
        public static tabid_proc_call _deep_copy(tabid_proc_call _target, tabid_proc_call _source) {
            if (_source == null) return null;
            tabid_proc_call tmp = _target;
            if (tmp == null) tmp = new tabid_proc_call();
            tmp.id = _source.id;
            tmp.param_list = _source.param_list;
            procedure_call._deep_copy(tmp, _source);
            return tmp;
        }
        public override parseable _deep_clone() { return _deep_copy(null, this); }

        static tabid_proc_call() {
        }

        //   procedure EXECUTE.
        public static void ct(tabid_proc_call proc) {
            __AR_parse_tree.execute_class9 frame = new __AR_parse_tree.execute_class9();
            try {
                lexer.token id = null;
                id = proc.id;
                byte[] name = parse_tree_pkg.token_text(id, 0, "parse_tree.adb:668");
                // Dispatches by name text to the tab-procedure helper instead of the plugin
                // registry; failures follow the same save, clean and re-raise path as plugin
                // calls.
                raptor.Step_Helpers.Invoke_Tab_Procedure(mgnat.adalib.GNAT_libc.to_string_with_null(name), proc.param_list);
                execute__clean(frame);
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                System.Object occurrence = null;
                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                occurrence = saved.all;
                execute__clean(frame);
                GNAT_libc.reraise_occurrence_no_defer(occurrence);
                execute__clean(frame);
            }
        }
        public override void execute() { ct(this); }
        
        //   procedure EMIT_CODE.
        public static void cu(tabid_proc_call proc, generate_interface.typ gen, int genF) {
        }
        /// <summary>
        /// cu has an empty body, so a tab call contributes nothing to generated output and never
        /// checks gen or genF.
        /// </summary>
        public override void emit_code(generate_interface.typ gen, int genF) { cu(this, gen, genF); }

        //   procedure COMPILE_PASS1.
        //   This does nothing for this Procedure Call Form.
        public static void cv(tabid_proc_call proc, generate_interface.typ gen, int genF) {
        }
        public override void compile_pass1(generate_interface.typ gen, int genF) { cv(this, gen, genF); }

        //   function IS_TAB_CALL return boolean;
        public static bool cw(tabid_proc_call proc) {
            // Overrides the base default of false; this is the only override of is_tab_call in
            // this file.
            return true;
        }
        public override bool is_tab_call() { return cw(this); }

        //   function SIZE return lex.storage_location;
        public static long cx(tabid_proc_call proc) {
            return 0;
        }
        public override long _size() { return cx(this); }

        //   function ALIGNMENT return lex.alignment_number;
        public static int cy(tabid_proc_call proc) { 
            return 4;
        }
        public override int _alignment() { return cy(this); }

        //   procedure PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type);
        public static void cz(tabid_proc_call proc, ada.streams.root_stream_type s) {
            // Base type - Deserialize pointers:
            procedure_call.dr(proc, s);
        }
        public override void parseableSR(ada.streams.root_stream_type s) { cz(this, s); }

        //   procedure PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type);
        public static void da(tabid_proc_call proc, ada.streams.root_stream_type s) {
            // Base type - Serialize pointers:
            procedure_call.ds(proc, s);
        }
        public override void parseableSW(ada.streams.root_stream_type s) { da(this, s); }

        //   function PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type) return access parseable;
        public static parseable db(tabid_proc_call proc, ada.streams.root_stream_type s) {
            tabid_proc_call temp;
            temp = new tabid_proc_call();
            // The new node is initialized through tabid_proc_callIP before its inherited fields
            // are read from the stream.
            parse_tree_pkg.tabid_proc_callIP(temp, true);
            // Base type - Deserialize pointers:
            cz(temp, s);
            // As with plugin calls, the caller receives a copy of the filled node, not the
            // temporary node itself.
            return tabid_proc_call._deep_copy(null, temp);
        }
        public override parseable parseableSI(ada.streams.root_stream_type s) { return db(this, s); }

        //   function PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type) return access parseable;
        public static void dc(tabid_proc_call proc, ada.streams.root_stream_type s) {
            da(proc, s);
        }
        public override void parseableSO(ada.streams.root_stream_type s) { dc(this, s); }

        //   function PARSEABLE."=" (left,right: tabid_proc_call) return boolean;
        public static bool dd(tabid_proc_call proc, parseable y) {
            // A right-hand side that is not a tabid_proc_call makes the cast throw
            // InvalidCastException.
            return procedure_call.dt(proc, (parse_tree.tabid_proc_call)y);
        }
        public override bool Oeq(parseable y) { return dd(this, y); }
    
        //   procedure PARSEABLE."ASSIGN" (lhs: in out tabid_proc_call; rhs: in parseable'class);
        public static void de(tabid_proc_call proc, parseable y) {
            try {
                // Self-assignment is skipped by reference comparison; a failed cast or copy inside
                // this block becomes program_error.
                if (proc != ( (tabid_proc_call)y ) ) { // in case "X = X;"
                        _deep_copy(proc, (tabid_proc_call)y);
                }
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:53"));
            }
        }
        public override void _assign(parseable y) { de(this, y); }
        public static void execute__clean(__AR_parse_tree.execute_class9 __AR_SL) {
        }
    }
    /// <summary>
    /// An abstract statement that carries the token naming the assigned target. Its concrete
    /// subclasses must supply execute, parseableSI and parseableSO.
    /// </summary>
    [Serializable]
    public abstract class assignment : statement {
        public lexer.token id;

        // type assignment is abstract new parsing-tree/parse_tree.statement.statement with record
        //   id:token;
        // end record;
        public abstract override void execute();

        public abstract override parseable parseableSI(ada.streams.root_stream_type s);
        public abstract override void parseableSO(ada.streams.root_stream_type s);
        public assignment() {
        }

        /// <summary>
        /// Copies onto an existing target and never allocates one, since the type is abstract. The
        /// statement fields are copied first, then the id reference.
        /// </summary>
        public static assignment _deep_copy(assignment _target, assignment _source) {
            assignment tmp = (_target);
            statement._deep_copy(tmp, _source);
            tmp.id = _source.id;
            return tmp;
        }

        public override parseable _deep_clone() { return _deep_copy(null, this); }

        static assignment() {
        }

        //   function GET_NAME(a: assignment) return byte_array;
        public static byte[] df(assignment a) {
            lexer.token t = null;
            t = a.id;
            // get_name reads the assigned name from the id token in the same way that
            // procedure_call.get_name reads a callee name.
            byte[] result = parse_tree_pkg.token_text(t, 0, "parse_tree.adb:3552");
            return result;
        }
        public virtual byte[] get_name() { return df(this); }
        
        public static long dg(assignment a) {
            return 0;
        }
        public override long _size() { return dg(this); }

        //   function ALIGNMENT return lex.alignment_number;
        public static int dh(assignment a) { 
            return 4;
        }
        public override int _alignment() { return dh(this); }

        //   procedure PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type);
        public static void di(assignment a, ada.streams.root_stream_type s) {
            // Base type - Deserialize pointers:
            statement.bs(a, s);
            // The statement part is read first and then id, mirroring the write order in dj;
            // changing either side alone would misalign the stream.
            a.id = (lexer.token) system.stream_attributes_pkg.i_as(s);
        }
        public override void parseableSR(ada.streams.root_stream_type s) { di(this, s); }
        
        //   procedure PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type);
        public static void dj(assignment a, ada.streams.root_stream_type s) {
            // Base type - Serialize pointers:
            statement.bt(a, s);
            // id is written after the statement part, which is the order di expects when reading.
            system.stream_attributes_pkg.w_as(s, a.id);
        }
        public override void parseableSW(ada.streams.root_stream_type s) { dj(this, s); }
        
        //   function PARSEABLE."=" (left,right: assignment) return boolean;
        public static bool dk(assignment a, parseable y) {
            // Equal only when the statement parts are equal and both id fields compare equal with
            // ==. The ternary simply yields that boolean.
            return ( statement.bu(a, (assignment)y) && a.id == ((assignment)y).id ) ? 1 != 0 : 0 != 0;
        }
        public override bool Oeq(parseable y) { return dk(this, y); }
    
        //   procedure PARSEABLE."ASSIGN" (lhs: in out assignment; rhs: in parseable'class);
        public static void dl(assignment a, parseable y) {
            try {
                // Skips copying when the node is assigned to itself; any failure in the cast or
                // the copy becomes program_error.
                if (a != ( (assignment)y ) ) { // in case "X = X;"
                        _deep_copy(a, (assignment)y);
                }
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:62"));
            }
        }
        public override void _assign(parseable y) { dl(this, y); }
    }
    /// <summary>
    /// Base for call statements: it holds the callee's name token and its parameter list, and it
    /// defines how both are serialized, compared and copied.
    /// </summary>
    [Serializable]
    public abstract class procedure_call : statement {
        public lexer.token id;
        public parameter_list param_list;

        // type procedure_call is abstract new statement with record
        //   id:token;
        //   param_list:parameter_list;
        // end record;
        public abstract override parseable parseableSI(ada.streams.root_stream_type s);
        public abstract override void parseableSO(ada.streams.root_stream_type s);

        public procedure_call() {
        }
        /// <summary>
        /// Requires a non-null target and copies into it in order: statement fields first, then the
        /// id and param_list references, which are shared rather than cloned.
        /// </summary>
        public static procedure_call _deep_copy(procedure_call _target, procedure_call _source) {
            procedure_call tmp = (_target);
            statement._deep_copy(tmp, _source);
            tmp.id = _source.id;
            tmp.param_list = _source.param_list;
            return tmp;
        }

        public override parseable _deep_clone() { return _deep_copy(null, this); }

        static procedure_call() {
        }

        //   function IS_TAB_CALL(p: in procedure_call) return boolean;
        public static bool dm(procedure_call p) {
            // The default for every call form; only tabid_proc_call overrides it to return true.
            return false;
        }
        public virtual bool is_tab_call() { return dm(this); }

        //   function GET_NAME(p: in procedure_call) return byte_array;
        public static byte[] dn(procedure_call p) {
            lexer.token t = null;
            t = p.id;
            // The callee name is the text of the id token, as computed by
            // parse_tree_pkg.token_text.
            byte[] result = parse_tree_pkg.token_text(t, 0, "parse_tree.adb:686");
            return result;
        }
        public virtual byte[] get_name() { return dn(this); }

        //   function SIZE return lex.storage_location;
        public static long dp(procedure_call p) {
            return 0;
        }
        public override long _size() { return dp(this); }

        //   function ALIGNMENT return lex.alignment_number;
        public static int dq(procedure_call p) { 
            return 4;
        }
        public override int _alignment() { return dq(this); }

        //   procedure PARSEABLE.Deserialize_pointers (stream: access ada.streams.root_stream_type);
        public static void dr(procedure_call p, ada.streams.root_stream_type s) {
            // Base type - Deserialize pointers:
            statement.bs(p, s);
            // The order is statement part, then id, then param_list. It must match ds exactly,
            // because each value is read back by position with i_as and cast.
            p.id = (lexer.token)  system.stream_attributes_pkg.i_as(s);
            p.param_list =  (parameter_list) system.stream_attributes_pkg.i_as(s);
        }
        public override void parseableSR(ada.streams.root_stream_type s) { dr(this, s); }

        //   procedure PARSEABLE.Serialize_pointers (stream: access ada.streams.root_stream_type);
        public static void ds(procedure_call p, ada.streams.root_stream_type s) {
            // Base type - Serialize pointers:
            statement.bt(p, s);
            system.stream_attributes_pkg.w_as(s,p.id);
            // param_list is written last, after the statement part and id, which is where dr
            // expects to read it.
            system.stream_attributes_pkg.w_as( s, p.param_list);
        }
        public override void parseableSW(ada.streams.root_stream_type s) { ds(this, s); }

        //   function PARSEABLE."=" (left,right: procedure_call) return boolean;
        public static bool dt(procedure_call p, parseable y) {
            // Two calls are equal only when their statement parts match and both id and param_list
            // compare equal with ==.
            return ( statement.bu(p, (procedure_call)y) && p.id == ((procedure_call)y).id && p.param_list == ((procedure_call)y).param_list ) ? 1 != 0 : 0 != 0;
        }
        public override bool Oeq(parseable y) { return dt(this, y); }
    
        //   procedure PARSEABLE."ASSIGN" (lhs: in out procedure_call; rhs: in parseable'class);
        public static void du(procedure_call p, parseable y) {
            try {
                // The reference check prevents copying a node onto itself; a right-hand side of
                // the wrong type fails the cast inside the try.
                if (p != ( (procedure_call)y ) ) { // in case "X = X;"
                        _deep_copy(p, (procedure_call)y);
                }
            } catch (Exception E) {
                system.soft_links_pkg.update_exception(E);
                // Any failure during assignment reaches the caller as program_error, while the
                // original exception is recorded through update_exception.
                GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("parse_tree.ads:34"));
            }
        }
        public override void _assign(parseable y) { du(this, y); }
    }
}
