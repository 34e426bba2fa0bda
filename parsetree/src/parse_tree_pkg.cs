public sealed partial class parse_tree_pkg {
    public static void emit_store_dotnetgraph_int_func(parse_tree.output @this, generate_interface.typ gen, int func, int genF) {
        string name = null;
        try {
            // Only an expr_output carries an expression; any other output kind throws here and
            // ends up as the runtime_error raised by the catch below.
            parse_tree.expression expr = @this is parse_tree.expr_output
                ? ((parse_tree.expr_output)@this).expr
                : throw new global::System.Exception("parse_tree.adb:1653");
            // Top-level addition or subtraction means the parameter is a computed value, not a
            // place to store into, so it cannot receive the result.
            if (expr is parse_tree.add_expression || expr is parse_tree.minus_expression) {
                throw new parse_tree.runtime_error("Can't have arithmetic operator here.");
            }
            {
                // Each level of the tree is checked the same way: reject the operator variants of
                // the node first, then require the plain node and descend into its left side.
                parse_tree.value_parseable lhs = expr.left;
                if (lhs is parse_tree.div_add || lhs is parse_tree.mod_add || lhs is parse_tree.rem_add || lhs is parse_tree.mult_add) {
                    throw new parse_tree.runtime_error("Can't have arithmetic operator here.");
                }
                {
                    // After the operator checks, the left side must be a plain @add; any other
                    // kind throws, and the catch converts that into the runtime_error.
                    parse_tree.value_parseable lhs2 = lhs is parse_tree.@add
                        ? ((parse_tree.@add)lhs).left
                        : throw new global::System.Exception("parse_tree.adb:1665");
                    if (lhs2 is parse_tree.expon_mult) {
                        throw new parse_tree.runtime_error("Can't have arithmetic operator here.");
                    }
                    {
                        parse_tree.value_parseable target = lhs2 is parse_tree.mult
                            ? ((parse_tree.mult)lhs2).left
                            : throw new global::System.Exception("parse_tree.adb:1669");
                        // Only identifier-style nodes can name a storage target. The function
                        // checks below run after this one, so they only ever see id_expon values.
                        if (!(target is parse_tree.id_expon)) {
                            throw new parse_tree.runtime_error("Can't have arithmetic operator here.");
                        }
                        if (target is parse_tree.func0_expon || target is parse_tree.func_expon
                                || target is parse_tree.plugin_func_expon) {
                            throw new parse_tree.runtime_error("Can't have function here.");
                        }
                        // The 2D case is tested before the 1D case. For a 2D target the calls run
                        // in this order: Array_2D_Assignment_Start(name), first index code,
                        // Between_Indices, second index code, After_Indices, Emit_Get_Click(func),
                        // PastRHS.
                        if (target is parse_tree.array_2d_ref_expon) {
                            lexer.token id = target is parse_tree.array_2d_ref_expon ? ((parse_tree.array_2d_ref_expon)target).id : null;
                            {
                                // The token text becomes the string passed to the generator; name
                                // is assigned the same way in all three branches.
                                byte[] name_ptr = token_text(id, 0, "parse_tree.adb:1681");
                                name = mgnat.adalib.GNAT_libc.to_string_with_null(name_ptr);
                                // A null gen throws a plain exception here, which the catch then
                                // turns into the runtime_error.
                                if (gen == null) throw new global::System.Exception("parse_tree.adb:1682");
                                gen.Array_2D_Assignment_Start(name);
                                if (!(target is parse_tree.array_2d_ref_expon)) {
                                    throw new global::System.Exception("parse_tree.adb:1683");
                                }
                                // Each index subtree must be present before its code is emitted; a
                                // missing one throws and is reported through the catch.
                                if (((parse_tree.array_2d_ref_expon)target).reference == null) {
                                    throw new global::System.Exception("parse_tree.adb:1683");
                                }
                                ((parse_tree.array_2d_ref_expon)target).reference.emit_code(gen, genF);
                                if (gen == null) throw new global::System.Exception("parse_tree.adb:1684");
                                gen.Array_2D_Assignment_Between_Indices();
                                if (!(target is parse_tree.array_2d_ref_expon)) {
                                    throw new global::System.Exception("parse_tree.adb:1685");
                                }
                                if (((parse_tree.array_2d_ref_expon)target).reference2 == null) {
                                    throw new global::System.Exception("parse_tree.adb:1685");
                                }
                                ((parse_tree.array_2d_ref_expon)target).reference2.emit_code(gen, genF);
                                if (gen == null) throw new global::System.Exception("parse_tree.adb:1686");
                                gen.Array_2D_Assignment_After_Indices();
                                if (gen == null) throw new global::System.Exception("parse_tree.adb:1687");
                                // The stored value is whatever Emit_Get_Click(func) emits, placed
                                // after both indices and before PastRHS is called.
                                gen.Emit_Get_Click(func);
                                if (gen == null) throw new global::System.Exception("parse_tree.adb:1688");
                                gen.Array_2D_Assignment_PastRHS();
                            }
                        } else if (target is parse_tree.array_ref_expon) {
                            // One-dimensional case: the same pattern with a single index, emitted
                            // between Array_1D_Assignment_Start and
                            // Array_1D_Assignment_After_Index.
                            lexer.token id1 = target is parse_tree.array_ref_expon ? ((parse_tree.array_ref_expon)target).id : null;
                            byte[] name_ptr1 = token_text(id1, 0, "parse_tree.adb:1691");
                            name = mgnat.adalib.GNAT_libc.to_string_with_null(name_ptr1);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1692");
                            gen.Array_1D_Assignment_Start(name);
                            if (!(target is parse_tree.array_ref_expon)) {
                                throw new global::System.Exception("parse_tree.adb:1693");
                            }
                            if (((parse_tree.array_ref_expon)target).reference == null) {
                                throw new global::System.Exception("parse_tree.adb:1693");
                            }
                            ((parse_tree.array_ref_expon)target).reference.emit_code(gen, genF);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1694");
                            gen.Array_1D_Assignment_After_Index();
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1695");
                            gen.Emit_Get_Click(func);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1696");
                            gen.Array_1D_Assignment_PastRHS();
                        } else {
                            // Plain variable target: there is no index code, so the sequence is
                            // only Variable_Assignment_Start(name), Emit_Get_Click(func),
                            // Variable_Assignment_PastRHS.
                            if (!(target is parse_tree.id_expon)) {
                                throw new global::System.Exception("parse_tree.adb:1698");
                            }
                            lexer.token id2 = target is parse_tree.id_expon ? ((parse_tree.id_expon)target).id : null;
                            byte[] name_ptr2 = token_text(id2, 0, "parse_tree.adb:1699");
                            name = mgnat.adalib.GNAT_libc.to_string_with_null(name_ptr2);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1700");
                            gen.Variable_Assignment_Start(name);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1701");
                            gen.Emit_Get_Click(func);
                            if (gen == null) throw new global::System.Exception("parse_tree.adb:1702");
                            gen.Variable_Assignment_PastRHS();
                        }
                    }
                }
            }
        } catch (global::System.Exception) {
            // Every exception raised in the try is replaced by one runtime_error with this
            // message, including the more specific runtime_error messages above. Callers therefore
            // see only this text.
            throw new parse_tree.runtime_error("bad parameter to get_mouse_button");
        }
    }
    /// <summary>
    /// Emits one or two Emit_Method calls for a numeric code in 0..7. The method names come from
    /// byte strings converted with to_string_with_null. Every case passes the same first argument,
    /// and the code alone selects the second argument and how many calls are emitted.
    /// </summary>
    public static void emit_conversion(int name, raptor.Generate_IL gen) {
        int x = name;
        // Values outside 0..7 throw before the switch; for example, 8 or -1 never reaches any
        // case.
        bool tmp1 = x >= 0 && x <= 7;
        if (!(tmp1)) {
            throw new global::System.Exception("parse_tree.adb:1712");
        }
        switch (x) {
            // Codes 6 and 7 emit two calls each, in the order written.
            case ((int)6):
                {
                    // Unlike the first method, this one has no catch, so a null gen surfaces as
                    // this plain exception to the caller.
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1714");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] { 99, 104, 97, 114, 97, 99, 116, 101, 114, 95, 111, 102 }));
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1717");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        109, 97, 107, 101, 95, 118, 97, 108, 117, 101, 95, 95, 51
                    }));
                    break;
                }
            // Code 7's first call uses the same second argument as codes 0, 4 and 5, then adds a
            // second call.
            case ((int)7):
                {
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1721");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] { 105, 110, 116, 101, 103, 101, 114, 95, 111, 102 }));
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1724");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        109, 97, 107, 101, 95, 118, 97, 108, 117, 101, 95, 95, 52
                    }));
                    break;
                }
            // Codes 0, 4 and 5 share one body and emit a single call.
            case ((int)0):
            case ((int)4):
            case ((int)5):
                {
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1728");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] { 105, 110, 116, 101, 103, 101, 114, 95, 111, 102 }));
                    break;
                }
            // Codes 1 and 2 each emit a single call with their own second argument.
            case ((int)1):
                {
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1732");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        108, 111, 110, 103, 95, 102, 108, 111, 97, 116, 95, 111, 102
                    }));
                    break;
                }
            case ((int)2):
                {
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1736");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] { 115, 116, 114, 105, 110, 103, 95, 111, 102 }));
                    break;
                }
            // Because of the range check, only code 3 reaches the default; for example, name = 3
            // passes the 0..7 test and matches no case label.
            default: {
                    if (gen == null) throw new global::System.Exception("parse_tree.adb:1740");
                    gen.Emit_Method(mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        110, 117, 109, 98, 101, 114, 115, 95, 112, 107, 103
                    }), mgnat.adalib.GNAT_libc.to_string_with_null(new byte[] {
                        109, 115, 115, 116, 114, 105, 110, 103, 95, 105, 109, 97, 103, 101
                    }));
                    break;
                }
        }
    }
}
