using System;
using mgnat.adalib;

/// <summary>
/// Reads one line and prints each of its tokens: the kind's image, its start and its finish.
/// </summary>
public class lex_line
{
    public static int Main()
    {
        ada_interpreter_pkg.adainit();
        string line = Console.ReadLine() ?? "";
        byte[] text = new byte[line.Length];
        GNAT_libc.getBytes(line, 0, line.Length, text, 0);
        lexer_pkg.initialize(text, 1, text.Length);
        try
        {
            lexer.token token;
            do
            {
                token = lexer_pkg.get_token();
                Console.WriteLine(lexer_pkg.get_image(token.kind) + " " + token.start + " " + token.finish);
            } while (lexer_pkg.get_image(token.kind) != "end_input");
            return 0;
        }
        catch (lexer.bad_token e)
        {
            Console.WriteLine("bad token: " + e.Message);
            return 1;
        }
    }
}
