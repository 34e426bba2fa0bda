/*
 * Tests compare, line by line and in order, the calls that parse-tree nodes and parse_tree_pkg
 * routines make on a recording raptor.Generate_IL. Each recorded call is a string: the call's
 * name, then its arguments joined by spaces. Emitted clears that listing, runs one action and
 * returns only the lines that action produced, so a test can check several emissions against the
 * same generator. Nodes are built by hand from the tokens of a short source text, with their
 * fields set directly, and each test picks its tokens by their index in that text.
 */
using System;
using System.Linq;
using parse_tree;
using Xunit;

/// <summary>
/// Code generation: what the nodes and parse_tree_pkg emit into the environment's generator.
/// </summary>
public class CodeGeneration
{
    /// <summary>
    /// xUnit makes a new instance of the test class for each test, so every test starts with its
    /// own empty generator and its own empty prompt.
    /// </summary>
    readonly raptor.Generate_IL gen = new raptor.Generate_IL();

    public CodeGeneration()
    {
        // adainit runs for every test instance, before any node or parse_tree_pkg routine is
        // called.
        ada_interpreter_pkg.adainit();
    }

    /// <summary>
    /// The forms the parser makes of the abstract node classes.
    /// </summary>
    class grid_ref : array_2d_ref_expon { }
    /// <summary>
    /// sum is an add_expression rather than a plain expression; the mouse-button test uses it to
    /// build a target that must be refused.
    /// </summary>
    class sum : add_expression { }

    /// <summary>
    /// The listing is cleared before emit runs, so lines left by earlier calls never leak into the
    /// result.
    /// </summary>
    string[] Emitted(Action emit)
    {
        gen.listing.Clear();
        emit();
        return gen.listing.ToArray();
    }

    [Fact]
    public void Input_array_is_declared_once_per_compile_and_asks_with_the_prompt()
    {
        // Tokens of "A[I]": t[0] is A, t[1] is the bracket and t[2] is I, which becomes the index
        // expression.
        var t = ParseTree.Tokens("A[I]");
        var input = new input_array { id = t[0], reference = ParseTree.Var(t[2]) };
        gen.prompt = "Enter A";
        raptor.Compile_Helpers.Start_Compile();
        // Both pass-one calls fall in the compile that Start_Compile began, so A is declared on
        // the first call and the second call emits nothing.
        Assert.Equal(new[] { "Declare_As_1D_Array A" }, Emitted(() =>
        {
            input.compile_pass1(gen, 0);
            input.compile_pass1(gen, 0);
        }));
        // The index code is emitted between the start call and the prompt, and the prompt string
        // comes from the generator's prompt field.
        Assert.Equal(new[] { "Input_Start_Array_1D A", "Emit_Load I", "Emit_Load_String_Const Enter A", "Input_Past_Prompt" },
            Emitted(() => input.emit_code(gen, 0)));
    }

    [Fact]
    public void Nodes_emit_their_calls_in_order()
    {
        // Token indexes: t[0] is the string literal, t[1] is X, t[2] is A, t[4] is I, t[6] is Draw
        // and t[10] is Size; the brackets and parentheses take the indexes in between.
        var t = ParseTree.Tokens("\"a\"\"b\" X A[I] Draw(X) Size(X)");
        // The doubled quote inside the literal is emitted as a single one, so "a""b" gives a"b.
        // The two flags are new_line and is_string; expr_output, which leaves new_line unset,
        // gives False False.
        Assert.Equal(new[] { "Output_Start True True", "Emit_Load_String_Const a\"b", "Output_Past_Expr True True" },
            Emitted(() => new string_output { str = t[0], new_line = true }.emit_code(gen, 0)));
        Assert.Equal(new[] { "Output_Start False False", "Emit_Load X", "Output_Past_Expr False False" },
            Emitted(() => new expr_output { expr = ParseTree.Var(t[1]) }.emit_code(gen, 0)));
        Assert.Equal(new[] { "Emit_Is_Number X", "Emit_Is_String X", "Emit_Is_Character X", "Emit_Is_Array X", "Emit_Is_Array2D X" },
            Emitted(() =>
            {
                // Kinds 124 through 128 map in order to the five type tests: number, string,
                // character, array and 2-D array.
                for (int kind = 124; kind <= 128; kind++) new boolean_reflection { kind = kind, id = t[1] }.emit_code(gen, 0);
            }));
        var is_number = new boolean_reflection { kind = 124, id = t[1] };
        // The right side is a boolean_expression that wraps the same node, so Emit_Is_Number X
        // appears twice, with Emit_Xor after both operands.
        Assert.Equal(new[] { "Emit_Is_Number X", "Emit_Is_Number X", "Emit_Xor" },
            Emitted(() => new xor_boolean { left = is_number, right = new boolean_expression { left = is_number } }.emit_code(gen, 0)));
        Assert.Equal(new[] { "Emit_Load_Array_Start A", "Emit_Load I", "Emit_Load_Array_After_Index A" },
            Emitted(() => new array_ref_expon { id = t[2], reference = ParseTree.Var(t[4]) }.emit_code(gen, 0)));
        // The same one-element parameter list serves both calls; each call's line is followed by
        // the code of its parameter.
        var x = new parameter_list { parameter = ParseTree.Var(t[1]) };
        Assert.Equal(new[] { "Emit_Plugin_Call Draw", "Emit_Load X", "Emit_Plugin_Call Size", "Emit_Load X" }, Emitted(() =>
        {
            new plugin_proc_call { id = t[6], param_list = x }.emit_code(gen, 0);
            new plugin_func_expon { id = t[10], parameters = x }.emit_code(gen, 0);
        }));
    }

    [Fact]
    public void Null_generator_and_positive_genF_are_refused()
    {
        var t = ParseTree.Tokens("\"s\" X");
        // Four node kinds are checked, and each must refuse both kinds of bad argument.
        parseable[] nodes =
        {
            new string_output { str = t[0] }, new expr_output { expr = ParseTree.Var(t[1]) },
            new boolean_reflection { kind = 124, id = t[1] },
            new xor_boolean { left = new boolean_reflection { kind = 124, id = t[1] }, right = new boolean_expression { left = new boolean_reflection { kind = 125, id = t[1] } } },
        };
        foreach (var node in nodes)
        {
            // A null generator gives constraint_error and a genF of 1 gives program_error, the
            // same checks emit_load_prompt makes.
            Assert.Throws<mgnat.adalib.constraint_error>(() => node.emit_code(null, 0));
            Assert.Throws<mgnat.adalib.program_error>(() => node.emit_code(gen, 1));
        }
    }

    [Fact]
    public void Built_in_calls_push_their_default_arguments()
    {
        // Code 29 with one argument pushes two_pi as a default before calling sin, and with two
        // arguments it pushes nothing extra. Code 36 with one argument pushes both one and two_pi.
        Assert.Equal(new[] { "Emit_Load_Static numbers_pkg two_pi", "Emit_Method numbers_pkg sin" },
            Emitted(() => parse_tree_pkg.emit_method_call_il(29, 1, gen)));
        Assert.Equal(new[] { "Emit_Method numbers_pkg sin" }, Emitted(() => parse_tree_pkg.emit_method_call_il(29, 2, gen)));
        Assert.Equal(new[] { "Emit_Load_Static numbers_pkg one", "Emit_Load_Static numbers_pkg two_pi", "Emit_Method numbers_pkg arctan" },
            Emitted(() => parse_tree_pkg.emit_method_call_il(36, 1, gen)));
        Assert.Equal(new[] { "Emit_Load_Number 4" }, Emitted(() => parse_tree_pkg.emit_method_call_il(62, 0, gen)));
        Assert.Equal(new[] { "Emit_Method dotnetgraphlibrary.dotnetgraph Display_Number" }, Emitted(() => parse_tree_pkg.emit_method_call_il(102, 3, gen)));
        Assert.Equal(new[] { "Emit_Method dotnetgraphlibrary.dotnetgraph Display_Text" }, Emitted(() => parse_tree_pkg.emit_method_call_il(103, 3, gen)));
        // Codes 53 and 28 with one argument are refused, and so is a null generator.
        Assert.Throws<mgnat.adalib.constraint_error>(() => parse_tree_pkg.emit_method_call_il(53, 1, gen));
        Assert.Throws<mgnat.adalib.constraint_error>(() => parse_tree_pkg.emit_method_call_il(28, 1, gen));
        Assert.Throws<mgnat.adalib.constraint_error>(() => parse_tree_pkg.emit_method_call_il(29, 1, null));
    }

    [Fact]
    public void Conversions_call_value_methods_and_refuse_unknown_codes()
    {
        // Conversion codes 0 through 7 are each emitted on their own, with a cleared listing every
        // time.
        var calls = Enumerable.Range(0, 8).Select(code => Emitted(() => parse_tree_pkg.emit_conversion(code, gen))).ToArray();
        // The class name is read from the second word of the Emit_Method line that code 48 emits,
        // so the test does not fix the class name itself.
        string numbers = Emitted(() => parse_tree_pkg.emit_method_call_il(48, 1, gen))[0].Split(' ')[1];
        foreach (string line in calls.SelectMany(c => c))
        {
            string[] call = line.Split(' ');
            // Each conversion line must be an Emit_Method call on that class, and its method must
            // exist on numbers_pkg.
            Assert.Equal(new[] { "Emit_Method", numbers }, call.Take(2));
            Assert.NotNull(typeof(numbers_pkg).GetMethod(call[2]));
        }
        // Codes 6 and 7 emit two calls, the others one. Codes 4 and 5 repeat code 0, code 7 starts
        // with code 0's call, and codes 0 to 3 all differ.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 2, 2 }, calls.Select(c => c.Length));
        Assert.Equal(calls[0], calls[4]);
        Assert.Equal(calls[0], calls[5]);
        Assert.Equal(calls[0][0], calls[7][0]);
        Assert.Equal(4, new[] { calls[0][0], calls[1][0], calls[2][0], calls[3][0] }.Distinct().Count());
        Assert.ThrowsAny<Exception>(() => parse_tree_pkg.emit_conversion(8, gen));
    }

    [Fact]
    public void Mouse_button_result_is_stored_in_a_variable_or_an_element()
    {
        var t = ParseTree.Tokens("X A[I] M[I,J] Size(X)");
        var variable = new expr_output { expr = ParseTree.Var(t[0]) };
        Assert.Equal(new[] { "Variable_Assignment_Start X", "Emit_Get_Click 7", "Variable_Assignment_PastRHS" },
            Emitted(() => parse_tree_pkg.emit_store_dotnetgraph_int_func(variable, gen, 7, 0)));
        // The array reference sits under expression, add and mult, each as the left field; the
        // routine follows that chain down to the element it assigns.
        var element = new expr_output { expr = new expression { left = new add { left = new mult { left = new array_ref_expon { id = t[1], reference = ParseTree.Var(t[3]) } } } } };
        Assert.Equal(new[] { "Array_1D_Assignment_Start A", "Emit_Load I", "Array_1D_Assignment_After_Index", "Emit_Get_Click 7", "Array_1D_Assignment_PastRHS" },
            Emitted(() => parse_tree_pkg.emit_store_dotnetgraph_int_func(element, gen, 7, 0)));
        var cell = new expr_output { expr = new expression { left = new add { left = new mult { left = new grid_ref { id = t[5], reference = ParseTree.Var(t[7]), reference2 = ParseTree.Var(t[9]) } } } } };
        // For a 2-D element, both index codes come before Emit_Get_Click, with the between-indices
        // call separating them.
        Assert.Equal(new[] { "Array_2D_Assignment_Start M", "Emit_Load I", "Array_2D_Assignment_Between_Indices", "Emit_Load J",
            "Array_2D_Assignment_After_Indices", "Emit_Get_Click 7", "Array_2D_Assignment_PastRHS" },
            Emitted(() => parse_tree_pkg.emit_store_dotnetgraph_int_func(cell, gen, 7, 0)));
        var function = new expr_output { expr = new expression { left = new add { left = new mult { left = new plugin_func_expon { id = t[11] } } } } };
        var arithmetic = new expr_output { expr = new sum { left = new add { left = new mult { left = new id_expon { id = t[0] } } } } };
        // A plugin function call, or a term under an add_expression instead of a plain expression,
        // cannot be assigned, and both give the same runtime_error message.
        foreach (var target in new[] { function, arithmetic })
        {
            Assert.Equal("bad parameter to get_mouse_button",
                Assert.Throws<runtime_error>(() => parse_tree_pkg.emit_store_dotnetgraph_int_func(target, gen, 7, 0)).Message);
        }
    }
}
