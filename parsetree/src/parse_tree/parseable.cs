/*
 * Defines the node classes of the parse tree and how each is executed, handed to a code generator,
 * streamed, compared and copied. Expression and condition nodes keep their operand in left and
 * forward execute, emit_code and compile_pass1 to it, raising constraint_error first when it is
 * null. Streaming goes base level first, then the level's own fields, with child nodes and tokens
 * written as handles by stream_attributes_pkg, so a tree read back resolves only in the process
 * that wrote it. Equality and the shallow copies compare and share children by reference.
 */
using System;
using ada.streams;
using thin_pointer = system.stream_attributes.thin_pointer;

namespace parse_tree
{
    /// <summary>
    /// The root of every parse-tree node. A node is streamed field by field (parseableSR and
    /// parseableSW), its children as access values; fe, ff and fg read, write and compare the
    /// fields of this level, which has none.
    /// </summary>
    [Serializable]
    public abstract class parseable : thin_pointer
    {
        /// <summary>
        /// Copies nothing and returns _target. _deep_clone passes null, so at this level, and
        /// wherever it is not overridden, a clone comes out null.
        /// </summary>
        public static parseable _deep_copy(parseable _target, parseable _source) { return _target; }
        public virtual parseable _deep_clone() { return _deep_copy(null, this); }
        public abstract void emit_code(generate_interface.typ gen, int genF);
        /// <summary>
        /// For id_expon, compile_pass1 does nothing and emit_code emits the load; expression and
        /// boolean_expression forward both calls to left.
        /// </summary>
        public abstract void compile_pass1(generate_interface.typ gen, int genF);
        public virtual long _size() { return 0; }
        public virtual int _alignment() { return 4; }
        /// <summary>
        /// This level has no fields, so fe reads nothing, ff writes nothing and fg is true. A
        /// subclass's equality then rests only on its own fields, and its read and write call these
        /// first to keep the same order.
        /// </summary>
        public static void fe(parseable b, root_stream_type s) { }
        public static void ff(parseable b, root_stream_type s) { }
        public static bool fg(parseable b, parseable y) { return true; }
        /// <summary>
        /// parseableSR and parseableSW read into and write from this existing node; parseableSI
        /// returns a newly read node and parseableSO writes this one.
        /// </summary>
        public virtual void parseableSR(root_stream_type s) { fe(this, s); }
        public virtual void parseableSW(root_stream_type s) { ff(this, s); }
        public abstract parseable parseableSI(root_stream_type s);
        public abstract void parseableSO(root_stream_type s);
        public virtual bool Oeq(parseable y) { return fg(this, y); }
        public virtual void _assign(parseable y) { }
    }

    /// <summary>
    /// A statement that runs for its effect.
    /// </summary>
    [Serializable]
    public abstract class statement : parseable
    {
        public abstract void execute();
        public static statement _deep_copy(statement _target, statement _source) { return _target; }
        /// <summary>
        /// statement has no fields of its own, so its read, write and compare just forward to the
        /// root's.
        /// </summary>
        public static void bs(statement b, root_stream_type s) { fe(b, s); }
        public static void bt(statement b, root_stream_type s) { ff(b, s); }
        public static bool bu(statement b, parseable y) { return fg(b, y); }
    }

    /// <summary>
    /// An input statement: id names the variable, execute asks with the environment's prompt.
    /// </summary>
    [Serializable]
    public abstract class input : parseable
    {
        public lexer.token id;
        public abstract void execute(string prompt);
        /// <summary>
        /// _target must not be null, or the assignment throws NullReferenceException; the token is
        /// shared, not copied.
        /// </summary>
        public static input _deep_copy(input _target, input _source)
        {
            _target.id = _source.id;
            return _target;
        }
        /// <summary>
        /// The read order, base fields then id, must match _parseableSW's write order, or id would
        /// be taken from the wrong bytes.
        /// </summary>
        public static void _parseableSR(input b, root_stream_type s)
        {
            fe(b, s);
            b.id = (lexer.token)system.stream_attributes_pkg.i_as(s);
        }
        public static void _parseableSW(input b, root_stream_type s)
        {
            ff(b, s);
            system.stream_attributes_pkg.w_as(s, b.id);
        }
        /// <summary>
        /// Casts y to input, so comparing with a node of another class throws InvalidCastException.
        /// Tokens compare by reference, so two tokens with equal start and finish still count as
        /// different.
        /// </summary>
        public static bool _Oeq(input b, parseable y) { return fg(b, y) && b.id == ((input)y).id; }
    }

    /// <summary>
    /// A condition: execute answers true or false.
    /// </summary>
    [Serializable]
    public abstract class boolean_parseable : parseable
    {
        public abstract bool execute();
        public static boolean_parseable _deep_copy(boolean_parseable _target, boolean_parseable _source) { return _target; }
        public static bool j(boolean_parseable b, parseable y) { return fg(b, y); }
    }

    /// <summary>
    /// A condition whose value is that of left, its first operand; the forms that combine it with
    /// more operands derive from it.
    /// </summary>
    [Serializable]
    public class boolean_expression : boolean_parseable
    {
        public boolean_parseable left;
        /// <summary>
        /// This level carries no negation: remove_negation gives the node itself and
        /// top_level_negated is false.
        /// </summary>
        public virtual boolean_expression remove_negation() { return this; }
        public virtual bool top_level_negated() { return false; }
        public static boolean_expression _deep_copy(boolean_expression _target, boolean_expression _source)
        {
            _target.left = _source.left;
            return _target;
        }
        public static void ao(boolean_expression b, root_stream_type s)
        {
            fe(b, s);
            // The child is read as a handle and cast; a handle to anything that is not a
            // boolean_parseable throws InvalidCastException.
            b.left = (boolean_parseable)system.stream_attributes_pkg.i_as(s);
        }
        public static void ap(boolean_expression b, root_stream_type s)
        {
            ff(b, s);
            system.stream_attributes_pkg.w_as(s, b.left);
        }
        public static bool at(boolean_expression b, parseable y) { return fg(b, y) && b.left == ((boolean_expression)y).left; }
        public override bool execute()
        {
            // A null operand raises constraint_error here, as it does in emit_code and
            // compile_pass1, before any call is made on it.
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            return left.execute();
        }
        public override void emit_code(generate_interface.typ gen, int genF)
        {
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            left.emit_code(gen, genF);
        }
        public override void compile_pass1(generate_interface.typ gen, int genF)
        {
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            left.compile_pass1(gen, genF);
        }
        public override void parseableSR(root_stream_type s) { ao(this, s); }
        public override void parseableSW(root_stream_type s) { ap(this, s); }
        /// <summary>
        /// Always builds a plain boolean_expression, whatever the runtime class of this, and reads
        /// its fields in ao's order.
        /// </summary>
        public override parseable parseableSI(root_stream_type s)
        {
            boolean_expression b = new boolean_expression();
            ao(b, s);
            return b;
        }
        public override void parseableSO(root_stream_type s) { ap(this, s); }
        public override bool Oeq(parseable y) { return at(this, y); }
        /// <summary>
        /// The clone gets the same left node, not a copy of it.
        /// </summary>
        public override parseable _deep_clone() { return _deep_copy(new boolean_expression(), this); }
        /// <summary>
        /// y must be a boolean_expression or the cast throws; this node then shares y's left.
        /// </summary>
        public override void _assign(parseable y) { _deep_copy(this, (boolean_expression)y); }
    }

    /// <summary>
    /// A part of an expression: execute computes its value.
    /// </summary>
    [Serializable]
    public abstract class value_parseable : parseable
    {
        public abstract numbers.value execute();
    }

    /// <summary>
    /// An expression whose value is that of left; add (a term) and mult (a factor) are the same
    /// shape one level down.
    /// </summary>
    [Serializable]
    public class expression : value_parseable
    {
        /// <summary>
        /// A null operand is not checked until execute, emit_code or compile_pass1, each of which
        /// raises constraint_error.
        /// </summary>
        public value_parseable left;
        public override numbers.value execute()
        {
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            return left.execute();
        }
        public override void emit_code(generate_interface.typ gen, int genF)
        {
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            left.emit_code(gen, genF);
        }
        public override void compile_pass1(generate_interface.typ gen, int genF)
        {
            if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: left");
            left.compile_pass1(gen, genF);
        }
        public override void parseableSR(root_stream_type s)
        {
            fe(this, s);
            left = (value_parseable)system.stream_attributes_pkg.i_as(s);
        }
        public override void parseableSW(root_stream_type s)
        {
            ff(this, s);
            system.stream_attributes_pkg.w_as(s, left);
        }
        /// <summary>
        /// MemberwiseClone keeps the runtime class of this, so an add reads back as an add; its
        /// fields are then overwritten from the stream.
        /// </summary>
        public override parseable parseableSI(root_stream_type s)
        {
            expression b = (expression)MemberwiseClone();
            b.parseableSR(s);
            return b;
        }
        public override void parseableSO(root_stream_type s) { parseableSW(s); }
        public override bool Oeq(parseable y) { return fg(this, y) && left == ((expression)y).left; }
        public override parseable _deep_clone() { return (parseable)MemberwiseClone(); }
        public override void _assign(parseable y) { left = ((expression)y).left; }
    }

    [Serializable]
    public class add : expression { }

    [Serializable]
    public class mult : expression { }

    /// <summary>
    /// These abstract classes, like add and mult above, add no members here; they inherit left and
    /// all of the behavior of expression.
    /// </summary>
    [Serializable]
    public abstract class add_expression : expression { }

    [Serializable]
    public abstract class minus_expression : expression { }

    [Serializable]
    public abstract class div_add : add { }

    [Serializable]
    public abstract class mod_add : add { }

    [Serializable]
    public abstract class rem_add : add { }

    [Serializable]
    public abstract class mult_add : add { }

    [Serializable]
    public abstract class expon_mult : mult { }

    /// <summary>
    /// A variable: id is its name in the lexer's text; it is read from the variable store.
    /// </summary>
    [Serializable]
    public class id_expon : value_parseable
    {
        /// <summary>
        /// A token whose start and finish index the lexer's current text, 1-based and inclusive.
        /// </summary>
        public lexer.token id;
        public static id_expon _deep_copy(id_expon _target, id_expon _source)
        {
            _target.id = _source.id;
            return _target;
        }
        public override parseable _deep_clone() { return (parseable)MemberwiseClone(); }
        /// <summary>
        /// Copies the token's slice out of lexer_pkg.get_text: start 3, finish 5 takes text[2..4],
        /// three bytes. A null token, a start below 1 or a finish past the end of the text raises
        /// constraint_error; finish = start - 1 gives an empty name.
        /// </summary>
        public static byte[] name(id_expon b)
        {
            byte[] text = lexer_pkg.get_text();
            if (b.id == null || b.id.start < 1 || b.id.finish > text.Length) throw new mgnat.adalib.constraint_error("parse_tree.adb: id");
            byte[] name = new byte[Math.Max(0, b.id.finish - b.id.start + 1)];
            Array.Copy(text, b.id.start - 1, name, 0, name.Length);
            return name;
        }
        /// <summary>
        /// Looks the variable up by name on every call, so the value is whatever the store holds at
        /// that moment.
        /// </summary>
        public override numbers.value execute()
        {
            return raptor.Runtime.getVariable(mgnat.adalib.GNAT_libc.to_string_with_null(name(this)));
        }
        public override void emit_code(generate_interface.typ gen, int genF)
        {
            if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: gen");
            // Only a genF of zero or below is accepted; a positive one raises program_error before
            // anything is emitted.
            if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb: genF");
            gen.Emit_Load(mgnat.adalib.GNAT_libc.to_string_with_null(name(this)));
        }
        public override void compile_pass1(generate_interface.typ gen, int genF) { }
        public static void parseableSR(id_expon b, root_stream_type s)
        {
            fe(b, s);
            b.id = (lexer.token)system.stream_attributes_pkg.i_as(s);
        }
        public static void parseableSW(id_expon b, root_stream_type s)
        {
            ff(b, s);
            system.stream_attributes_pkg.w_as(s, b.id);
        }
        public static bool Oeq(id_expon b, parseable y) { return fg(b, y) && b.id == ((id_expon)y).id; }
        /// <summary>
        /// The instance members call the static overloads of the same name, which C# tells apart by
        /// their parameter lists.
        /// </summary>
        public override void parseableSR(root_stream_type s) { parseableSR(this, s); }
        public override void parseableSW(root_stream_type s) { parseableSW(this, s); }
        public override parseable parseableSI(root_stream_type s)
        {
            id_expon b = new id_expon();
            parseableSR(b, s);
            return b;
        }
        public override void parseableSO(root_stream_type s) { parseableSW(this, s); }
        public override bool Oeq(parseable y) { return Oeq(this, y); }
        public override void _assign(parseable y) { id = ((id_expon)y).id; }
    }

    [Serializable]
    public abstract class func0_expon : id_expon { }

    [Serializable]
    public abstract class func_expon : id_expon { }

    /// <summary>
    /// Adds two expressions, reference and reference2, to the token that id_expon already holds.
    /// </summary>
    [Serializable]
    public abstract class array_2d_ref_expon : id_expon
    {
        public expression reference;
        public expression reference2;
    }

    /// <summary>
    /// The parameters of a call, a list of expressions.
    /// </summary>
    [Serializable]
    public class parameter_list : thin_pointer
    {
        /// <summary>
        /// A singly linked list: each cell holds one parameter expression and the rest of the list
        /// in next.
        /// </summary>
        public expression parameter;
        public parameter_list next;
    }
}
