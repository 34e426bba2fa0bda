/*
 * Tests that build parse-tree nodes by hand from lexer tokens and run them against the variables
 * held by raptor.Runtime. Tokens sets the lexer's text and collects its tokens. Var wraps an
 * identifier token in the expression, add, mult and id_expon chain that stands for a lone
 * variable. Output captures what an action prints to the console. memory_stream is a byte queue
 * into which nodes are written and from which they are read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using parse_tree;
using Xunit;

/// <summary>
/// Parse-tree statements and expressions run against the variable store; nodes are built the way
/// the parser builds them, from the tokens of the lexer's current text.
/// </summary>
public class ParseTree
{
    public ParseTree()
    {
        ada_interpreter_pkg.adainit();
    }

    /// <summary>
    /// Sets the lexer's text and returns its tokens.
    /// </summary>
    public static lexer.token[] Tokens(string text)
    {
        Lexer.Start(text);
        var tokens = new List<lexer.token>();
        // The loop stops at the first token starting past the text, which is end_input, so that
        // token is not in the array.
        for (var t = lexer_pkg.get_token(); t.start <= text.Length; t = lexer_pkg.get_token()) tokens.Add(t);
        return tokens.ToArray();
    }

    /// <summary>
    /// The expression that is a lone variable.
    /// </summary>
    public static expression Var(lexer.token id)
    {
        // Each level holds only its left operand, so evaluating the expression yields the
        // variable's value.
        return new expression { left = new add { left = new mult { left = new id_expon { id = id } } } };
    }

    public static string Output(Action action)
    {
        var saved = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // Console.Out is restored in finally, so an exception from action does not leave later
        // output captured.
        try { action(); } finally { Console.SetOut(saved); }
        return output.ToString();
    }

    /// <summary>
    /// A stream in memory, which the environment would hand in.
    /// </summary>
    class memory_stream : ada.streams.root_stream_type
    {
        readonly Queue<byte> bytes = new Queue<byte>();
        public override void read(byte[] item, int first, int last, mgnat.adalib.Int last_read)
        {
            // last_read follows the Ada convention, where first - 1 means nothing was read. Each
            // byte taken raises it by one, up to last or until the queue is empty: with first 1,
            // last 4 and three bytes queued it ends at 3.
            last_read.all = first - 1;
            while (last_read.all < last && bytes.Count > 0) item[++last_read.all - first] = bytes.Dequeue();
        }
        public override void write(byte[] item, int first, int last)
        {
            // Bytes are taken from item[0] on, last - first + 1 of them, matching the zero-based
            // index read uses.
            for (int i = 0; i <= last - first; i++) bytes.Enqueue(item[i]);
        }
    }

    [Fact]
    public void String_output_prints_the_literal_without_its_quotes()
    {
        // The token holds the literal with its outer quotes and doubled inner quotes; execute
        // prints it without the outer quotes and with each doubled quote as one.
        var t = Tokens("\"say \"\"hi\"\"\"");
        // \r is dropped because the line ending may be \r\n.
        Assert.Equal("say \"hi\"\n", Output(() => new string_output { str = t[0], new_line = true }.execute()).Replace("\r", ""));
        Assert.Equal("say \"hi\"", Output(() => new string_output { str = t[0] }.execute()));
    }

    [Fact]
    public void Expr_output_prints_each_kind_of_value()
    {
        var t = Tokens("w f s c");
        // The variables are stored under upper-case names while the tokens are lower case, so the
        // lookup here does not depend on case.
        raptor.Runtime.setVariable("W", numbers_pkg.make_value__2(42));
        raptor.Runtime.setVariable("F", numbers_pkg.make_value__2(-2.5));
        raptor.Runtime.setVariable("S", numbers_pkg.make_string_value("text"));
        raptor.Runtime.setVariable("C", numbers_pkg.make_value__4('x'));
        string printed = Output(() =>
        {
            foreach (var id in t) new expr_output { expr = Var(id) }.execute();
        });
        // A whole number prints with no decimals, -2.5 with four decimal places, and the string
        // and the character as they are, with nothing between values.
        Assert.Equal("42-2.5000textx", printed);
    }

    [Fact]
    public void Input_array_stores_the_answer_at_a_whole_index_only()
    {
        string answers = Path.GetTempFileName();
        File.WriteAllText(answers, "42\n");
        var t = Tokens("A[I]");
        // The index variable is set as "i" but read through the token "I".
        raptor.Runtime.setVariable("i", numbers_pkg.make_value__2(1));
        var input = new input_array { id = t[0], reference = Var(t[2]) };
        raptor_files_pkg.redirect_input(answers);
        try
        {
            input.execute("Enter A");
            Assert.Equal(42.0, raptor.Runtime.getArrayElement("a", 1).v);
            Assert.Equal(42.0, new array_ref_expon { id = t[0], reference = Var(t[2]) }.execute().v);
            raptor.Runtime.setVariable("I", numbers_pkg.make_value__2(1.5));
            // An index of 1.5 is refused with runtime_error.
            var error = Assert.Throws<runtime_error>(() => input.execute("Enter A"));
            Assert.EndsWith(" not a valid array location--must be integer", error.Message);
            raptor.Runtime.setVariable("I", numbers_pkg.make_value__2(7));
            // Reading A[7], which was never stored, raises runtime_error.
            Assert.Throws<runtime_error>(() => new array_ref_expon { id = t[0], reference = Var(t[2]) }.execute());
        }
        finally
        {
            raptor_files_pkg.close_files();
            File.Delete(answers);
        }
    }

    [Fact]
    public void Boolean_reflection_tells_the_kind_of_a_variable_and_xor_combines_two()
    {
        var t = Tokens("n s c a m");
        raptor.Runtime.setVariable("N", numbers_pkg.make_value__2(1));
        raptor.Runtime.setVariable("S", numbers_pkg.make_string_value("s"));
        raptor.Runtime.setVariable("C", numbers_pkg.make_value__4('c'));
        raptor.Runtime.setArrayElement("A", 2, numbers_pkg.make_value__2(1));
        raptor.Runtime.set2DArrayElement("M", 1, 2, numbers_pkg.make_value__2(1));
        // Kinds 124 to 128 match number, string, character, one-dimensional array and
        // two-dimensional array, which is the order of n s c a m. Each node is true only for the
        // variable at position kind - 124, so kind 127 is true only for a.
        for (int kind = 124; kind <= 128; kind++)
        {
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(kind - 124 == i, new boolean_reflection { kind = kind, id = t[i] }.execute());
            }
        }
        var is_number = new boolean_reflection { kind = 124, id = t[0] };
        var is_string = new boolean_reflection { kind = 125, id = t[0] };
        // A boolean_expression with only a left operand takes that operand's value; true xor false
        // is true, and true xor true is false.
        Assert.True(new xor_boolean { left = is_number, right = new boolean_expression { left = is_string } }.execute());
        Assert.False(new xor_boolean { left = is_number, right = new boolean_expression { left = is_number } }.execute());
        // Kind 123 is below that range and raises constraint_error.
        Assert.Throws<mgnat.adalib.constraint_error>(() => new boolean_reflection { kind = 123, id = t[0] }.execute());
    }

    [Fact]
    public void Nodes_written_to_a_stream_read_back_equal()
    {
        var t = Tokens("\"x\" a");
        var stream = new memory_stream();
        parseable[] nodes =
        {
            new string_output { str = t[0], new_line = true },
            new expr_output { expr = Var(t[1]) },
            new boolean_reflection { kind = 127, id = t[1] },
            new xor_boolean { left = new boolean_reflection(), right = new boolean_expression() },
        };
        foreach (var node in nodes)
        {
            // SW and SR write and read the fields of an existing node, so an empty node of the
            // same type is created for SR to fill. SO and SI form a second pair: SI reads back a
            // node that must also equal the original.
            node.parseableSW(stream);
            var copy = (parseable)Activator.CreateInstance(node.GetType());
            copy.parseableSR(stream);
            Assert.True(copy.Oeq(node));
            Assert.True(node.Oeq(node.parseableSI(Write(node, stream))));
        }
        // Oeq compares contents: string_output nodes holding different tokens are unequal.
        Assert.False(new string_output { str = t[0] }.Oeq(new string_output { str = t[1] }));
    }

    /// <summary>
    /// Returning the stream lets SO write before SI reads within the same expression.
    /// </summary>
    static ada.streams.root_stream_type Write(parseable node, ada.streams.root_stream_type stream)
    {
        node.parseableSO(stream);
        return stream;
    }
}
