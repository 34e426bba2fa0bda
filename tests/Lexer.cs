/*
 * Tests of the lexer. Start turns a string into bytes and hands the lexer the range 1 through its
 * length, and tokens are then pulled one at a time with get_token. Tokens renders each token as
 * its kind's image followed by its start and finish positions, one token per line, up to and
 * including end_input. The static constructor runs the interpreter's elaboration once, before any
 * test in the class runs.
 */
using System;
using System.Linq;
using mgnat.adalib;
using Xunit;

/// <summary>
/// The interpreter's lexer on text it is given the way the parser gives it.
/// </summary>
public class Lexer
{
    static Lexer()
    {
        ada_interpreter_pkg.adainit();
    }

    public static void Start(string text)
    {
        // Positions count from 1: the text occupies bytes 1 through Length, and token starts and
        // finishes use the same numbering.
        lexer_pkg.initialize(Runtime.Bytes(text), 1, text.Length);
    }

    static string Tokens(string text)
    {
        Start(text);
        string result = "";
        for (lexer.token t = lexer_pkg.get_token(); ; t = lexer_pkg.get_token())
        {
            result += lexer_pkg.get_image(t.kind) + " " + t.start + " " + t.finish + "\n";
            // end_input is written before returning; it sits one past the text, e.g. at 63 for the
            // 62-character text below.
            if (lexer_pkg.get_image(t.kind) == "end_input") return result;
        }
    }

    [Fact]
    public void Every_token_family_gets_its_kind_and_place()
    {
        // ** and ^ both give exponent, and != and /= both give not_equal. The doubled quote stays
        // inside one string_t, MOD and abs are keywords in any case while PLUS is an id, and ".5"
        // is a number.
        Assert.Equal(
            "id 1 1\ncolon_equal 3 4\nsin 6 8\nleft_paren 9 9\nid 10 10\nexponent 12 13\nnumber 15 17\n" +
            "right_paren 18 18\nexponent 20 20\nnot_equal 22 23\nnot_equal 25 26\nstring_t 28 33\n" +
            "character_t 35 37\nless_equal 39 40\nand_t 42 43\nor_t 45 46\nmod_t 48 50\nid 52 55\n" +
            "abs_f 57 59\nnumber 61 62\nend_input 63 63\n",
            Tokens("x := Sin(y ** 2.5) ^ != /= \"a\"\"b\" 'c' <= && || MOD PLUS abs .5"));
    }

    [Theory]
    [InlineData("'ab'", "Bad character, expected something like 'x'")]
    [InlineData("\"open", "missing closing \" for string")]
    [InlineData("1.2.3", "number has two decimal points")]
    [InlineData(". ", "decimal point can only be used in a number")]
    [InlineData("5.", "number may not end with decimal point")]
    [InlineData("_x", "identifier can not begin with '_'")]
    [InlineData("a ! b", "expected !=, found !")]
    [InlineData("a & b", "expected &&, found &")]
    [InlineData("a | b", "expected ||, found |")]
    [InlineData("a : b", ": is not allowed")]
    [InlineData("a # b", "found invalid character: '#'")]
    public void Malformed_input_raises_bad_token_with_its_message(string text, string message)
    {
        Start(text);
        // Up to nine tokens are read so that an error after the first token, such as the character
        // following "a", is reached.
        var error = Assert.Throws<lexer.bad_token>(() => { for (int i = 0; i < 9; i++) lexer_pkg.get_token(); });
        Assert.Equal(message, error.Message);
    }

    [Fact]
    public void Ungetting_twice_raises_and_rewind_rescans()
    {
        Start("a b");
        lexer.token a = lexer_pkg.get_token();
        lexer_pkg.unget_token(a);
        // Only one token can be held back: a second unget raises twice_ungotten, and the next
        // get_token hands back the same object.
        Assert.Throws<lexer.unget_token.twice_ungotten>(() => lexer_pkg.unget_token(a));
        Assert.Same(a, lexer_pkg.get_token());
        lexer.token b = lexer_pkg.get_token();
        // rewind(a) makes the next get_token rescan b, after which the current location is 4, one
        // past b at position 3.
        lexer_pkg.rewind(a);
        Assert.Equal(b.start, lexer_pkg.get_token().start);
        Assert.Equal(4, lexer_pkg.get_current_location());
    }

    [Fact]
    public void Parameter_counts_and_kinds_of_built_in_names()
    {
        byte[] name = Runtime.Bytes("draw_line");
        // The arguments are the name's bytes, their first and last index, and the number of
        // parameters given. draw_line needs 5, so giving 2 raises bad_count.
        lexer_pkg.verify_parameter_count(name, 1, 9, 5);
        var error = Assert.Throws<lexer.bad_count>(() => lexer_pkg.verify_parameter_count(name, 1, 9, 2));
        Assert.Equal("draw_line should have 5 parameters.", error.Message);
        int draw_line = lexer_pkg.id_kind(name, 1, 9), pi = lexer_pkg.id_kind(Runtime.Bytes("pi"), 1, 2);
        Assert.True(lexer_pkg.is_procedure(draw_line) && lexer_pkg.has_parameters(draw_line));
        Assert.False(lexer_pkg.is_procedure(pi) || lexer_pkg.has_parameters(pi));
        // The id kind looked up for get_mouse_button has the image wait_for_mouse_button.
        Assert.Equal("wait_for_mouse_button", lexer_pkg.get_image(lexer_pkg.id_kind(Runtime.Bytes("get_mouse_button"), 1, 16)));
    }
}
