/*
 * Turns a numeric built-in code and its argument count into IL through a Generate_IL generator.
 * emit_method_call_il first range-checks the code. A switch then does one of several things:
 * raises constraint_error, emits nothing, loads a constant or random value, or emits calls and
 * static loads against the graph, numbers and runtime classes. Every path that emits checks the
 * generator first through check_call_il_generator, and every class, method and field name passes
 * through to_call_il_string before it reaches the generator. No state is kept between calls, so
 * each result depends only on the arguments.
 */
using mgnat.adalib;
using Generate_IL = raptor.Generate_IL;

public sealed partial class parse_tree_pkg
{
    /// <summary>
    /// Turns a managed string into the form the Generate_IL emit methods receive. It fills a byte
    /// buffer from the text and hands that buffer to GNAT_libc.to_string_with_null, and every name
    /// emitted below goes through this path.
    /// </summary>
    private static string to_call_il_string(string text)
    {
        // The buffer holds exactly text.Length bytes, one per character, and getBytes fills it
        // from offset 0 of both the text and the buffer.
        byte[] bytes = new byte[text.Length];
        mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, bytes, 0);
        return mgnat.adalib.GNAT_libc.to_string_with_null(bytes);
    }

    /// <summary>
    /// Guard used before every generator call: a null generator raises constraint_error carrying
    /// the location tag, so a failure can be traced to the specific emit step that hit it, and a
    /// non-null generator passes through untouched.
    /// </summary>
    private static void check_call_il_generator(Generate_IL gen, string location)
    {
        if (gen == null) throw new constraint_error(location);
    }

    /// <summary>
    /// Emits a call to class_name.method_name after the null check, converting both names with
    /// to_call_il_string; almost every case in the switch is built from this helper.
    /// </summary>
    private static void emit_call_il_method(Generate_IL gen, string location, string class_name, string method_name)
    {
        check_call_il_generator(gen, location);
        gen.Emit_Method(to_call_il_string(class_name), to_call_il_string(method_name));
    }

    /// <summary>
    /// Emits a load of the static field class_name.field_name, used for numbers constants such as
    /// pi, e, one and two_pi that must be placed ahead of a following call.
    /// </summary>
    private static void emit_call_il_static(Generate_IL gen, string location, string class_name, string field_name)
    {
        check_call_il_generator(gen, location);
        gen.Emit_Load_Static(to_call_il_string(class_name), to_call_il_string(field_name));
    }

    /// <summary>
    /// Emits the IL for one built-in identified by name, using parameter_count only where a
    /// function accepts a variable number of arguments. Most cases end in a single Emit_Method.
    /// Getter cases add a numbers conversion call after the graph call, and the trigonometric and
    /// logarithm cases may push extra static operands before calling.
    /// </summary>
    public static void emit_method_call_il(int name, int parameter_count, Generate_IL gen)
    {
        // Class names that the emitted calls and static loads target; runtime and ada_runtime are
        // distinct classes and are used by different cases.
        const string graph = "dotnetgraphlibrary.dotnetgraph";
        const string numbers = "numbers_pkg";
        const string runtime = "raptor.Runtime";
        const string ada_runtime = "ada_runtime_pkg";

        // Codes outside 29..135 raise constraint_error with no location tag before any IL is
        // emitted, so the switch only ever sees in-range values.
        if (name < 29 || name > 135) throw new constraint_error();

        switch (name)
        {
            // Codes 53, 98, 119 and 124 through 128 are rejected here with a location-tagged
            // constraint_error instead of producing IL.
            case 53:
                throw new constraint_error("parse_tree.adb:1752");
            case 124:
            case 125:
            case 126:
            case 127:
            case 128:
                throw new constraint_error("parse_tree.adb:1754");
            case 98:
                throw new constraint_error("parse_tree.adb:1756");
            // Code 57 emits the generator's parameterless random; codes 80 and 81 instead use
            // Emit_Random_2 with fixed bounds of 0.0 to 16.0 and 0.0 to 242.0.
            case 57:
                check_call_il_generator(gen, "parse_tree.adb:1758");
                gen.Emit_Random();
                return;
            case 80:
                check_call_il_generator(gen, "parse_tree.adb:1760");
                gen.Emit_Random_2(0.0, 16.0);
                return;
            case 81:
                check_call_il_generator(gen, "parse_tree.adb:1762");
                gen.Emit_Random_2(0.0, 242.0);
                return;
            // Codes 51 and 52 return without touching the generator, so they add no IL and do not
            // even trigger the null check.
            case 51:
            case 52:
                return;
            // Input and output redirection go to ada_runtime, while console clearing on the next
            // case goes to runtime, not to the graph class.
            case 99:
                emit_call_il_method(gen, "parse_tree.adb:1768", ada_runtime, "redirect_input");
                return;
            case 100:
                emit_call_il_method(gen, "parse_tree.adb:1772", ada_runtime, "redirect_output");
                return;
            case 97:
                emit_call_il_method(gen, "parse_tree.adb:1776", runtime, "consoleClear");
                return;
            // Graph window and drawing procedures each map to exactly one method on the graph
            // class, with no conversion call afterwards.
            case 101:
                emit_call_il_method(gen, "parse_tree.adb:1778", graph, "Clear_Window");
                return;
            case 105:
                emit_call_il_method(gen, "parse_tree.adb:1781", graph, "Close_Graph_Window");
                return;
            case 106:
                emit_call_il_method(gen, "parse_tree.adb:1784", graph, "FreezeGraphWindow");
                return;
            case 108:
                emit_call_il_method(gen, "parse_tree.adb:1787", graph, "UnfreezeGraphWindow");
                return;
            case 107:
                emit_call_il_method(gen, "parse_tree.adb:1790", graph, "UpdateGraphWindow");
                return;
            case 120:
                emit_call_il_method(gen, "parse_tree.adb:1793", graph, "SetFontSize");
                return;
            case 102:
                emit_call_il_method(gen, "parse_tree.adb:1796", graph, "Display_Number");
                return;
            case 103:
                emit_call_il_method(gen, "parse_tree.adb:1799", graph, "Display_Text");
                return;
            case 109:
                emit_call_il_method(gen, "parse_tree.adb:1802", graph, "Draw_Bitmap");
                return;
            case 104:
                emit_call_il_method(gen, "parse_tree.adb:1805", graph, "Draw_Arc");
                return;
            case 110:
                emit_call_il_method(gen, "parse_tree.adb:1808", graph, "Draw_Box");
                return;
            case 111:
                emit_call_il_method(gen, "parse_tree.adb:1811", graph, "Draw_Circle");
                return;
            case 112:
                emit_call_il_method(gen, "parse_tree.adb:1814", graph, "Draw_Ellipse");
                return;
            case 113:
                emit_call_il_method(gen, "parse_tree.adb:1817", graph, "Draw_Ellipse_Rotate");
                return;
            case 114:
                emit_call_il_method(gen, "parse_tree.adb:1820", graph, "Draw_Line");
                return;
            case 115:
                emit_call_il_method(gen, "parse_tree.adb:1823", graph, "Flood_Fill");
                return;
            // Opening the window emits three steps in order: the open call, a load of the string
            // constant, and a Set_Window_Title call. The title must be loaded before
            // Set_Window_Title is emitted so that the call receives it as its operand. The
            // constant carries an explicit trailing NUL character, so its conversion buffer is one
            // byte longer than the visible text.
            case 116:
                emit_call_il_method(gen, "parse_tree.adb:1826", graph, "Open_Graph_Window");
                check_call_il_generator(gen, "parse_tree.adb:1828");
                gen.Emit_Load_String_Const(to_call_il_string("RAPTORGraph\0"));
                emit_call_il_method(gen, "parse_tree.adb:1830", graph, "Set_Window_Title");
                return;
            case 117:
                emit_call_il_method(gen, "parse_tree.adb:1833", graph, "Wait_For_Key");
                return;
            case 118:
                emit_call_il_method(gen, "parse_tree.adb:1836", graph, "Wait_For_Mouse_Button");
                return;
            case 121:
                emit_call_il_method(gen, "parse_tree.adb:1839", graph, "Put_Pixel");
                return;
            case 123:
                emit_call_il_method(gen, "parse_tree.adb:1842", graph, "Set_Window_Title");
                return;
            case 122:
                emit_call_il_method(gen, "parse_tree.adb:1845", graph, "Save_Bitmap");
                return;
            case 119:
                throw new constraint_error("parse_tree.adb:1848");
            // pi and e are emitted as static field loads from numbers rather than as literal
            // numbers.
            case 56:
                emit_call_il_static(gen, "parse_tree.adb:1850", numbers, "pi");
                return;
            case 55:
                emit_call_il_static(gen, "parse_tree.adb:1853", numbers, "e");
                return;
            // The sixteen codes 58 through 73 load a number equal to the code's offset from 58;
            // for example 58 loads 0.0, 61 loads 3.0 and 73 loads 15.0.
            case 58:
            case 59:
            case 60:
            case 61:
            case 62:
            case 63:
            case 64:
            case 65:
            case 66:
            case 67:
            case 68:
            case 69:
            case 70:
            case 71:
            case 72:
            case 73:
                check_call_il_generator(gen, "parse_tree.adb:1856");
                gen.Emit_Load_Number(name - 58.0);
                return;
            // Codes 82 and 83 load the fixed numbers 0.0 and 1.0.
            case 82:
                check_call_il_generator(gen, "parse_tree.adb:1859");
                gen.Emit_Load_Number(0.0);
                return;
            case 83:
                check_call_il_generator(gen, "parse_tree.adb:1861");
                gen.Emit_Load_Number(1.0);
                return;
            // The even codes 74, 76 and 78 load 1.0, and the odd codes 75, 77 and 79 on the next
            // case load 0.0.
            case 74:
            case 76:
            case 78:
                check_call_il_generator(gen, "parse_tree.adb:1863");
                gen.Emit_Load_Number(1.0);
                return;
            case 75:
            case 77:
            case 79:
                check_call_il_generator(gen, "parse_tree.adb:1865");
                gen.Emit_Load_Number(0.0);
                return;
            // Each graph query is followed by a numbers make_value__3 call, so its result is
            // passed through that conversion before the expression continues.
            case 89:
                emit_call_il_method(gen, "parse_tree.adb:1867", graph, "Get_Window_Height");
                emit_call_il_method(gen, "parse_tree.adb:1869", numbers, "make_value__3");
                return;
            case 88:
                emit_call_il_method(gen, "parse_tree.adb:1872", graph, "Get_Window_Width");
                emit_call_il_method(gen, "parse_tree.adb:1874", numbers, "make_value__3");
                return;
            case 93:
                emit_call_il_method(gen, "parse_tree.adb:1877", graph, "Get_Font_Height");
                emit_call_il_method(gen, "parse_tree.adb:1879", numbers, "make_value__3");
                return;
            case 92:
                emit_call_il_method(gen, "parse_tree.adb:1882", graph, "Get_Font_Width");
                emit_call_il_method(gen, "parse_tree.adb:1884", numbers, "make_value__3");
                return;
            case 84:
                emit_call_il_method(gen, "parse_tree.adb:1887", graph, "Get_Max_X");
                emit_call_il_method(gen, "parse_tree.adb:1889", numbers, "make_value__3");
                return;
            case 85:
                emit_call_il_method(gen, "parse_tree.adb:1892", graph, "Get_Max_Y");
                emit_call_il_method(gen, "parse_tree.adb:1894", numbers, "make_value__3");
                return;
            case 86:
                emit_call_il_method(gen, "parse_tree.adb:1897", graph, "Get_Mouse_X");
                emit_call_il_method(gen, "parse_tree.adb:1899", numbers, "make_value__3");
                return;
            case 87:
                emit_call_il_method(gen, "parse_tree.adb:1902", graph, "Get_Mouse_Y");
                emit_call_il_method(gen, "parse_tree.adb:1904", numbers, "make_value__3");
                return;
            // Get_Key gets an extra Emit_To_Integer between the graph call and make_value__3,
            // unlike the other queries.
            case 90:
                emit_call_il_method(gen, "parse_tree.adb:1907", graph, "Get_Key");
                check_call_il_generator(gen, "parse_tree.adb:1909");
                gen.Emit_To_Integer();
                emit_call_il_method(gen, "parse_tree.adb:1910", numbers, "make_value__3");
                return;
            // The string-returning key query is wrapped with make_string_value instead of
            // make_value__3.
            case 91:
                emit_call_il_method(gen, "parse_tree.adb:1913", graph, "Get_Key_String");
                emit_call_il_method(gen, "parse_tree.adb:1915", numbers, "make_string_value");
                return;
            case 95:
                emit_call_il_method(gen, "parse_tree.adb:1918", graph, "Get_Pixel");
                emit_call_il_method(gen, "parse_tree.adb:1920", numbers, "make_value__3");
                return;
            case 94:
                emit_call_il_method(gen, "parse_tree.adb:1923", graph, "Load_Bitmap");
                emit_call_il_method(gen, "parse_tree.adb:1925", numbers, "make_value__3");
                return;
            case 96:
                emit_call_il_method(gen, "parse_tree.adb:1928", graph, "Closest_Color");
                emit_call_il_method(gen, "parse_tree.adb:1930", numbers, "make_value__3");
                return;
            // One-to-one numeric functions emit a single call on numbers with no extra operands.
            case 40:
                emit_call_il_method(gen, "parse_tree.adb:1933", numbers, "sinh");
                return;
            case 41:
                emit_call_il_method(gen, "parse_tree.adb:1936", numbers, "tanh");
                return;
            case 42:
                emit_call_il_method(gen, "parse_tree.adb:1939", numbers, "cosh");
                return;
            case 43:
                emit_call_il_method(gen, "parse_tree.adb:1942", numbers, "arccosh");
                return;
            case 44:
                emit_call_il_method(gen, "parse_tree.adb:1945", numbers, "arcsinh");
                return;
            case 45:
                emit_call_il_method(gen, "parse_tree.adb:1948", numbers, "arctanh");
                return;
            case 46:
                emit_call_il_method(gen, "parse_tree.adb:1951", numbers, "coth");
                return;
            case 47:
                emit_call_il_method(gen, "parse_tree.adb:1954", numbers, "arccoth");
                return;
            case 48:
                emit_call_il_method(gen, "parse_tree.adb:1957", numbers, "sqrt");
                return;
            case 49:
                emit_call_il_method(gen, "parse_tree.adb:1960", numbers, "floor");
                return;
            case 50:
                emit_call_il_method(gen, "parse_tree.adb:1963", numbers, "ceiling");
                return;
            case 54:
                emit_call_il_method(gen, "parse_tree.adb:1966", numbers, "Oabs");
                return;
            // With exactly one parameter, the static e is loaded just before log is called, giving
            // log an extra operand. Any other count emits the log call alone.
            case 35:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:1970", numbers, "e");
                }
                emit_call_il_method(gen, "parse_tree.adb:1974", numbers, "log");
                return;
            case 38:
                emit_call_il_method(gen, "parse_tree.adb:1977", numbers, "min");
                return;
            case 39:
                emit_call_il_method(gen, "parse_tree.adb:1980", numbers, "max");
                return;
            // For the trigonometric functions sin through arccos, a parameter_count of 1 loads
            // two_pi before the call; any other count emits only the call.
            case 29:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:1984", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:1988", numbers, "sin");
                return;
            case 30:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:1992", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:1996", numbers, "cos");
                return;
            case 31:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2000", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2004", numbers, "tan");
                return;
            case 32:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2008", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2012", numbers, "cot");
                return;
            case 33:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2016", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2020", numbers, "arcsin");
                return;
            case 34:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2024", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2028", numbers, "arccos");
                return;
            // arctan, and arccot on the next case, add operands by count. A count of 1 loads one
            // and then two_pi, a count of 2 loads only two_pi, and any other count, such as 3,
            // loads nothing extra. The call itself is emitted in every case.
            case 36:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2032", numbers, "one");
                    emit_call_il_static(gen, "parse_tree.adb:2035", numbers, "two_pi");
                }
                else if (parameter_count == 2)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2039", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2043", numbers, "arctan");
                return;
            case 37:
                if (parameter_count == 1)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2047", numbers, "one");
                    emit_call_il_static(gen, "parse_tree.adb:2050", numbers, "two_pi");
                }
                else if (parameter_count == 2)
                {
                    emit_call_il_static(gen, "parse_tree.adb:2054", numbers, "two_pi");
                }
                emit_call_il_method(gen, "parse_tree.adb:2058", numbers, "arccot");
                return;
            // Predicates on window, key and mouse state each emit one graph call with no
            // conversion step afterwards.
            case 133:
                emit_call_il_method(gen, "parse_tree.adb:2061", graph, "Is_Open");
                return;
            case 134:
                emit_call_il_method(gen, "parse_tree.adb:2064", graph, "Key_Hit");
                return;
            case 131:
                emit_call_il_method(gen, "parse_tree.adb:2067", graph, "Key_Down_String");
                return;
            // End_Of_Input is the only predicate emitted against runtime rather than graph.
            case 135:
                emit_call_il_method(gen, "parse_tree.adb:2070", runtime, "End_Of_Input");
                return;
            case 130:
                emit_call_il_method(gen, "parse_tree.adb:2073", graph, "Mouse_Button_Down");
                return;
            case 129:
                emit_call_il_method(gen, "parse_tree.adb:2076", graph, "Mouse_Button_Pressed");
                return;
            // After the range check and the explicit cases, 132 is the only code left, so only it
            // reaches this branch and emits Mouse_Button_Released.
            default:
                emit_call_il_method(gen, "parse_tree.adb:2079", graph, "Mouse_Button_Released");
                return;
        }
    }
}
