using System;

/// <summary>
/// The parse tree's initialisation procedures, block clean-ups and text helpers that its nodes
/// call.
/// </summary>
public sealed partial class parse_tree_pkg {

    public static void _elabs() {
    }

    public static void _elabb() {
    }

    public static void xor_booleanIP(parse_tree.xor_boolean _init, bool P5s) {
        _init.left = null;
        _init.right = null;
    }

    public static void expr_outputIP(parse_tree.expr_output _init, bool P5s) {
        _init.expr = null;
    }

    public static void string_outputIP(parse_tree.string_output _init, bool P5s) {
        _init.str = null;
    }

    public static void boolean_reflectionIP(parse_tree.boolean_reflection _init, bool P5s) {
        _init.id = null;
    }

    public static void input_arrayIP(parse_tree.input_array _init, bool P5s) {
        _init.id = null;
        _init.reference = null;
    }

    public static void array_ref_exponIP(parse_tree.array_ref_expon _init, bool P5s) {
        _init.id = null;
        _init.reference = null;
    }

    public static void plugin_func_exponIP(parse_tree.plugin_func_expon _init, bool P5s) {
        _init.id = null;
        _init.parameters = null;
    }

    public static void plugin_proc_callIP(parse_tree.plugin_proc_call _init, bool P5s) {
        _init.id = null;
        _init.param_list = null;
    }

    public static void tabid_proc_callIP(parse_tree.tabid_proc_call _init, bool P5s) {
        _init.id = null;
        _init.param_list = null;
    }

    public static void execute_B_16__clean(__AR_parse_tree.execute_class27 __AR_SL) {
    }

    public static void execute_B555b__clean(__AR_parse_tree.execute_class19 __AR_SL) {
    }

    public static void execute_B568b__clean(__AR_parse_tree.execute_class19 __AR_SL) {
    }

    public static void execute_B581b__clean(__AR_parse_tree.execute_class19 __AR_SL) {
    }

    public static void execute_B594b__clean(__AR_parse_tree.execute_class19 __AR_SL) {
    }

    public static void execute_B607b__clean(__AR_parse_tree.execute_class19 __AR_SL) {
    }

    public static void get_string_B890b__clean(__AR_parse_tree.get_string_class26 __AR_SL) {
    }

    public static void get_string_B934b__clean(__AR_parse_tree.get_string_class29 __AR_SL) {
    }

    /// <summary>
    /// The bytes of the token's text in the lexer buffer, less trim characters at each end. A null
    /// token, or a non-empty span outside the lexer text, raises constraint_error tagged with the
    /// caller's check label; an empty span (finish < start) gives an empty array.
    /// </summary>
    public static byte[] token_text(lexer.token t, int trim, string check) {
        byte[] text = lexer_pkg.get_text();
        if (t == null) throw new mgnat.adalib.constraint_error(check);
        int first = t.start + trim;
        int last = t.finish - trim;
        if (last >= first && (first < 1 || last > text.Length))
            throw new mgnat.adalib.constraint_error(check);
        byte[] slice = new byte[Math.Max(last - first + 1, 0)];
        Array.Copy(text, first - 1, slice, 0, slice.Length);
        return slice;
    }

    /// <summary>
    /// The text of a string literal's inside s (first .. last): a doubled quote stands for one.
    /// </summary>
    public static byte[] dequote(byte[] s, int first, int last) {
        byte[] result = new byte[Math.Max(0, last - first + 1)];
        int length = 0;
        for (int i = 0; i < result.Length; i++) {
            result[length++] = s[i];
            if (s[i] == '"' && i + 1 < result.Length && s[i + 1] == '"') i++;
        }
        Array.Resize(ref result, length);
        return result;
    }

    /// <summary>
    /// Loads the prompt of the input statement being compiled, which the environment's generator
    /// holds, as a string constant.
    /// </summary>
    public static void emit_load_prompt(generate_interface.typ gen, int genF) {
        if (gen == null) throw new mgnat.adalib.constraint_error("parse_tree.adb: emit_load_prompt");
        if (genF > 0) throw new mgnat.adalib.program_error("parse_tree.adb: emit_load_prompt");
        gen.Emit_Load_String_Const(gen.Current_Prompt());
    }
}
