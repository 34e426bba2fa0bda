/*
 * Scans an in-memory program text into tokens for a parser, one token per get_token call.
 * initialize copies the caller's text into the shared current_string and resets current_location
 * to 1. get_token then reads from that 1-based position, skips blanks and control characters, and
 * returns a lexer.token. The token's kind is one of the token positions below, and its start and
 * finish are inclusive 1-based positions in the text. unget_token holds one token for the next
 * get_token call, and rewind moves scanning to just after a given token. Kinds also index a name
 * table built by _elabs, which id_kind, get_image and verify_parameter_count use to map between
 * names and kinds.
 */
using System;
using mgnat.adalib;
using unbounded_string = ada.strings.unbounded.unbounded_string;

/// <summary>
/// Holds only static state and static methods, so there is a single scanner: every caller shares
/// current_string, current_location and ungotten_token.
/// </summary>
[Serializable]
public sealed class lexer_pkg {
    /// <summary>
    /// Each constant is a position in the token name table filled by _elabs, counted from 0 in the
    /// order the names appear there. PLUS is the first name and END_OF_INPUT, at 135, the last.
    /// Only the positions this code tests are named. The ranges tested by has_parameters and
    /// is_procedure take in every position between their bounds.
    /// </summary>
    private const int PLUS = 0;
    private const int MINUS = 1;
    private const int TIMES = 2;
    private const int DIVIDE = 3;
    private const int EXPONENT = 4;
    private const int LEFT_PAREN = 5;
    private const int RIGHT_PAREN = 6;
    private const int ID = 7;
    private const int NUMBER = 8;
    private const int CHARACTER_T = 9;
    private const int STRING_T = 10;
    private const int COMMA = 11;
    private const int SEMICOLON = 12;
    private const int COLON_EQUAL = 13;
    private const int LEFT_BRACKET = 14;
    private const int RIGHT_BRACKET = 15;
    private const int END_INPUT = 16;
    private const int EQUAL = 17;
    private const int GREATER = 18;
    private const int LESS = 19;
    private const int NOT_EQUAL = 20;
    private const int GREATER_EQUAL = 21;
    private const int LESS_EQUAL = 22;
    private const int AND_T = 23;
    private const int OR_T = 24;
    private const int XOR_T = 25;
    private const int NOT_T = 26;
    private const int MOD_T = 27;
    private const int REM_T = 28;
    /// <summary>
    /// SIN is the first position id_kind accepts from a table lookup. Lower positions are
    /// punctuation and operator kinds, which source text may not name directly.
    /// </summary>
    private const int SIN = 29;
    private const int ABS_F = 54;
    private const int E = 55;
    private const int GET_FONT_HEIGHT = 93;
    private const int CLEAR_CONSOLE = 97;
    private const int CLOSE_GRAPH_WINDOW = 105;
    private const int UNFREEZE_GRAPH_WINDOW = 108;
    private const int GET_MOUSE_BUTTON = 119;
    private const int SET_WINDOW_TITLE = 123;
    private const int IS_OPEN = 133;
    private const int END_OF_INPUT = 135;

    public static bool _elabs_bool;
    /// <summary>
    /// Names of all 136 token kinds, stored back to back in upper case with no separators, as 1241
    /// bytes. token_typeN records where each name starts.
    /// </summary>
    public static byte[] token_typeS;
    /// <summary>
    /// 1-based start offsets into token_typeS, one per kind plus an end marker. Name k spans
    /// token_typeN[k] to token_typeN[k + 1] - 1; for example, PLUS spans 1..4 and MINUS starts at
    /// 5.
    /// </summary>
    public static int[] token_typeN;
    /// <summary>
    /// Text being scanned. It is replaced by initialize and read by get_token and get_text, always
    /// through 1-based positions.
    /// </summary>
    public static ada.strings.unbounded.unbounded_string current_string;
    /// <summary>
    /// Holds the exception occurrence caught while _elabb initializes current_string, so that it
    /// can be re-raised after abort is undeferred.
    /// </summary>
    public static object B1b_B3b_E2b;
    /// <summary>
    /// 1-based position of the next character get_token will read. After a token is returned, it
    /// sits just past that token's finish.
    /// </summary>
    public static int current_location;
    /// <summary>
    /// One-slot pushback filled by unget_token. get_token returns and clears it before reading any
    /// text.
    /// </summary>
    public static lexer.token ungotten_token;
    /// <summary>
    /// Expected argument counts for the kinds CLEAR_CONSOLE through SET_WINDOW_TITLE, indexed by
    /// kind minus CLEAR_CONSOLE. It is filled by _elabb.
    /// </summary>
    public static int[] parameter_count;

    /// <summary>
    /// Builds the name table read by the enumeration value and image routines. It must run before
    /// id_kind, get_image or verify_parameter_count, since all three pass token_typeS and
    /// token_typeN.
    /// </summary>
    public static void _elabs() {
        byte[] images = new byte[1241];
        GNAT_libc.getBytes("PLUSMINUSTIMESDIVIDEEXPONENTLEFT_PARENRIGHT_PARENIDNUMBERCHARACTER_TSTRING_TCOMMASEMICOLONCOLON_EQUALLEFT_BRACKETRIGHT_BRACKETEND_INPUTEQUALGREATERLESSNOT_EQUALGREATER_EQUALLESS_EQUALAND_TOR_TXOR_TNOT_TMOD_TREM_TSINCOSTANCOTARCSINARCCOSLOGARCTANARCCOTMINMAXSINHTANHCOSHARCCOSHARCSINHARCTANHCOTHARCCOTHSQRTFLOORCEILINGTO_ASCIITO_CHARACTERLENGTH_OFABS_FEPIRANDOMBLACKBLUEGREENCYANREDMAGENTABROWNLIGHT_GRAYDARK_GRAYLIGHT_BLUELIGHT_GREENLIGHT_CYANLIGHT_REDLIGHT_MAGENTAYELLOWWHITEFILLEDUNFILLEDTRUEFALSEYESNORANDOM_COLORRANDOM_EXTENDED_COLORLEFT_BUTTONRIGHT_BUTTONGET_MAX_WIDTHGET_MAX_HEIGHTGET_MOUSE_XGET_MOUSE_YGET_WINDOW_WIDTHGET_WINDOW_HEIGHTGET_KEYGET_KEY_STRINGGET_FONT_WIDTHGET_FONT_HEIGHTLOAD_BITMAPGET_PIXELCLOSEST_COLORCLEAR_CONSOLEDELAY_FORREDIRECT_INPUTREDIRECT_OUTPUTCLEAR_WINDOWDISPLAY_NUMBERDISPLAY_TEXTDRAW_ARCCLOSE_GRAPH_WINDOWFREEZE_GRAPH_WINDOWUPDATE_GRAPH_WINDOWUNFREEZE_GRAPH_WINDOWDRAW_BITMAPDRAW_BOXDRAW_CIRCLEDRAW_ELLIPSEDRAW_ELLIPSE_ROTATEDRAW_LINEFLOOD_FILLOPEN_GRAPH_WINDOWWAIT_FOR_KEYWAIT_FOR_MOUSE_BUTTONGET_MOUSE_BUTTONSET_FONT_SIZEPUT_PIXELSAVE_GRAPH_WINDOWSET_WINDOW_TITLEIS_NUMBERIS_STRINGIS_CHARACTERIS_ARRAYIS_2D_ARRAYMOUSE_BUTTON_PRESSEDMOUSE_BUTTON_DOWNKEY_DOWNMOUSE_BUTTON_RELEASEDIS_OPENKEY_HITEND_OF_INPUT", 0, 1241, images, 0);
        // token_typeS receives a fresh array of the same 1241 bytes, not the scratch buffer
        // itself.
        byte[] target = new byte[images.Length];
        Array.Copy(images, 0, target, 0, target.Length);
        token_typeS = target;
        // 137 entries: start offsets for positions 0..135 plus a final marker, so the end of the
        // last name is found the same way as the end of any other.
        int[] _init = new int[137];
        // The first name starts at byte 1. PLUS is four bytes long, so the next entry is 5.
        _init[0] = 1;
        _init[1] = 5;
        _init[2] = 10;
        _init[3] = 15;
        _init[4] = 21;
        _init[5] = 29;
        _init[6] = 39;
        _init[7] = 50;
        _init[8] = 52;
        _init[9] = 58;
        _init[10] = 69;
        _init[11] = 77;
        _init[12] = 82;
        _init[13] = 91;
        _init[14] = 102;
        _init[15] = 114;
        _init[16] = 127;
        _init[17] = 136;
        _init[18] = 141;
        _init[19] = 148;
        _init[20] = 152;
        _init[21] = 161;
        _init[22] = 174;
        _init[23] = 184;
        _init[24] = 189;
        _init[25] = 193;
        _init[26] = 198;
        _init[27] = 203;
        _init[28] = 208;
        _init[29] = 213;
        _init[30] = 216;
        _init[31] = 219;
        _init[32] = 222;
        _init[33] = 225;
        _init[34] = 231;
        _init[35] = 237;
        _init[36] = 240;
        _init[37] = 246;
        _init[38] = 252;
        _init[39] = 255;
        _init[40] = 258;
        _init[41] = 262;
        _init[42] = 266;
        _init[43] = 270;
        _init[44] = 277;
        _init[45] = 284;
        _init[46] = 291;
        _init[47] = 295;
        _init[48] = 302;
        _init[49] = 306;
        _init[50] = 311;
        _init[51] = 318;
        _init[52] = 326;
        _init[53] = 338;
        _init[54] = 347;
        _init[55] = 352;
        _init[56] = 353;
        _init[57] = 355;
        _init[58] = 361;
        _init[59] = 366;
        _init[60] = 370;
        _init[61] = 375;
        _init[62] = 379;
        _init[63] = 382;
        _init[64] = 389;
        _init[65] = 394;
        _init[66] = 404;
        _init[67] = 413;
        _init[68] = 423;
        _init[69] = 434;
        _init[70] = 444;
        _init[71] = 453;
        _init[72] = 466;
        _init[73] = 472;
        _init[74] = 477;
        _init[75] = 483;
        _init[76] = 491;
        _init[77] = 495;
        _init[78] = 500;
        _init[79] = 503;
        _init[80] = 505;
        _init[81] = 517;
        _init[82] = 538;
        _init[83] = 549;
        _init[84] = 561;
        _init[85] = 574;
        _init[86] = 588;
        _init[87] = 599;
        _init[88] = 610;
        _init[89] = 626;
        _init[90] = 643;
        _init[91] = 650;
        _init[92] = 664;
        _init[93] = 678;
        _init[94] = 693;
        _init[95] = 704;
        _init[96] = 713;
        _init[97] = 726;
        _init[98] = 739;
        _init[99] = 748;
        _init[100] = 762;
        _init[101] = 777;
        _init[102] = 789;
        _init[103] = 803;
        _init[104] = 815;
        _init[105] = 823;
        _init[106] = 841;
        _init[107] = 860;
        _init[108] = 879;
        _init[109] = 900;
        _init[110] = 911;
        _init[111] = 919;
        _init[112] = 930;
        _init[113] = 942;
        _init[114] = 961;
        _init[115] = 970;
        _init[116] = 980;
        _init[117] = 997;
        _init[118] = 1009;
        _init[119] = 1030;
        _init[120] = 1046;
        _init[121] = 1059;
        _init[122] = 1068;
        _init[123] = 1085;
        _init[124] = 1101;
        _init[125] = 1110;
        _init[126] = 1119;
        _init[127] = 1131;
        _init[128] = 1139;
        _init[129] = 1150;
        _init[130] = 1170;
        _init[131] = 1187;
        _init[132] = 1195;
        _init[133] = 1216;
        _init[134] = 1223;
        _init[135] = 1230;
        // End marker, one past the last byte of the 1241-byte name string.
        _init[136] = 1242;
        token_typeN = _init;
    }

    /// <summary>
    /// Loads text[text__first..text__last] as the new input and restarts scanning at position 1
    /// with no pushed-back token. The slice first becomes a temporary unbounded string. That
    /// temporary is attached to the finalization list kept in frame, so initialize_B142b__clean
    /// finalizes it on both the normal and the error path.
    /// </summary>
    public static void initialize(byte[] text, int text__first, int text__last) {
        __AR_lexer.initialize_class4 frame = new __AR_lexer.initialize_class4();
        // The list starts empty, so cleanup finalizes nothing if building the temporary fails.
        frame.lexer_initialize_B142b_F146b = null;
        try {
            // Builds the temporary unbounded string from the given slice of text.
            unbounded_string new_text = unbounded_string.__n06139a0fed9059e9d79ad0d6(new unbounded_string(), text, text__first, text__last);
            Acc finalization_list = new Acc();
            finalization_list.all = frame.lexer_initialize_B142b_F146b;
            // Attaches new_text to the list. The updated list head is stored back into frame on
            // the next line for cleanup to use.
            system.finalization_implementation_pkg.deep_tag_attach(finalization_list, new_text, (byte)1);
            frame.lexer_initialize_B142b_F146b = (system.finalization_root.root_controlled)finalization_list.all;
            try {
                // The store into current_string runs with abort deferred. Both exits undefer: the
                // error path does so before re-raising the saved occurrence.
                system.soft_links_pkg.abort_defer.Invoke();
                unbounded_string.__n357e3fb530f1936d99197c04(current_string, (system.finalization_root.empty_root_controlled)new_text);
            } catch (Exception ex) {
                system.soft_links_pkg.update_exception.Invoke(ex);
                system.soft_links_pkg.update_exception.Invoke(ex);
                Acc occurrence = new Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
                system.standard_library_pkg.abort_undefer_direct();
                GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            }
            system.standard_library_pkg.abort_undefer_direct();
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            // Finalizes the temporary before the error propagates.
            initialize_B142b__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
        initialize_B142b__clean(frame);
        // The reset comes only after the text is stored. Without it, scanning would resume at the
        // old text's position and could return a token pushed back from the old text.
        current_location = 1;
        ungotten_token = null;
    }

    /// <summary>
    /// Returns a fresh byte array holding the current text. Changing the returned array leaves
    /// current_string untouched.
    /// </summary>
    public static byte[] get_text() {
        byte[] source_array = unbounded_string.__na1e13f2f1571071a76901653(current_string);
        byte[] target = new byte[source_array.Length];
        Array.Copy(source_array, 0, target, 0, target.Length);
        return target;
    }

    /// <summary>
    /// Returns the next token from current_string or raises lexer.bad_token describing the problem;
    /// position overflow raises constraint_error. Whitespace is skipped first, then the first
    /// non-blank character chooses the case. Single characters give one-position tokens. Some
    /// characters look one position ahead for a two-character operator. Quotes, letters and digits
    /// scan further.
    /// </summary>
    public static lexer.token get_token() {
        __AR_lexer.get_token_class3 frame = new __AR_lexer.get_token_class3();
        byte c;
        int start;
        bool has_decimal_point;
        bool has_digits;
        lexer.token result;
        int token_start;
        byte[] message;
        try {
            // c starts as a space so that the skip loop below runs at least once and reads a real
            // character.
            c = 32;
            start = 0;
            has_decimal_point = false;
            has_digits = false;
            // A pushed-back token is returned as is, and current_location is left unchanged.
            if (ungotten_token != null) {
                result = ungotten_token;
                ungotten_token = null;
                get_token__clean(frame);
                return result;
            }
            // Skips spaces and control characters. Once the position passes the end, the method
            // returns END_INPUT with start and finish both equal to length + 1. So an empty or
            // all-blank rest yields END_INPUT, and every later call yields it again.
            while (ada.characters.handling_pkg.is_control(c) || c == ' ') {
                if (current_location > unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                    result = new lexer.token();
                    result.kind = END_INPUT;
                    result.start = current_location;
                    result.finish = current_location;
                    get_token__clean(frame);
                    return result;
                }
                c = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
                // Range check: the position may not step past int.MaxValue. The same check guards
                // every increment below.
                if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:125");
                current_location++;
            }
            if (current_location - 1 < 1) throw new constraint_error("lexer.adb:128");
            // c was read at current_location - 1, so start is the 1-based position of the token's
            // first character.
            start = current_location - 1;
            switch ((char)c) {
            case '\'':
                {
                    // Character literal: accepts exactly quote, any one character, quote. For the
                    // text 'a' at position 1, current_location is 2 here and byte 3 is tested.
                    // current_location then becomes 4, and the token spans 1..3.
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:131");
                    bool closed = false;
                    if (current_location + 1 <= unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                        if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:132");
                        // The middle character is not examined, so any byte is accepted between
                        // the two quotes.
                        closed = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) == '\'';
                    }
                    if (closed) {
                        if (current_location > int.MaxValue - 2) throw new constraint_error("lexer.adb:133");
                        current_location += 2;
                        token_start = current_location - 3;
                        if (token_start < 0) throw new constraint_error("lexer.adb:136");
                        result = new lexer.token();
                        result.kind = CHARACTER_T;
                        result.start = token_start;
                        result.finish = current_location - 1;
                        get_token__clean(frame);
                        return result;
                    }
                    // Anything else, including a quote too near the end of the text, raises
                    // bad_token.
                    message = new byte[42];
                    GNAT_libc.getBytes("Bad character, expected something like 'x'", 0, 42, message, 0);
                    ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 42);
                    break;
                }
            // String literal: scans from the character after the opening quote to the closing
            // quote. Two quotes in a row stand for a quote inside the string. A backslash followed
            // by a quote also keeps that quote inside. Both cases skip the second character.
            case '"':
                while (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                    c = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
                    if (c == '"') {
                        bool closing_quote;
                        // A quote that is the last character of the text can only be closing.
                        if (current_location == unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                            closing_quote = true;
                        } else {
                            if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:148");
                            closing_quote = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) != '"';
                        }
                        // The break leaves current_location on the closing quote, which is within
                        // the text, so the missing-quote test below passes.
                        if (closing_quote)
                            break;
                        if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:150");
                        // Doubled quote: this skips the first of the pair, and the increment at
                        // the loop bottom skips the second.
                        current_location++;
                    } else if (c == '\\') {
                        // A backslash not followed by a quote is an ordinary character inside the
                        // string.
                        bool escaped_quote = false;
                        if (current_location < unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                            if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:153");
                            escaped_quote = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) == '"';
                        }
                        if (escaped_quote) {
                            if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:155");
                            current_location++;
                        }
                    }
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:158");
                    current_location++;
                }
                // The loop ran off the end without a closing quote. For a quote followed by abc
                // and nothing else, the loop stops at 5, past length 4, so this raises.
                if (current_location > unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                    message = new byte[28];
                    GNAT_libc.getBytes("missing closing \" for string", 0, 28, message, 0);
                    ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 28);
                }
                if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:163");
                // Steps past the closing quote, so the token spans from the opening to the closing
                // quote inclusive.
                current_location++;
                result = new lexer.token();
                result.kind = STRING_T;
                result.start = start;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // One-character tokens: start and finish are both current_location - 1, the position
            // just read.
            case '[':
                result = new lexer.token();
                result.kind = LEFT_BRACKET;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case ']':
                result = new lexer.token();
                result.kind = RIGHT_BRACKET;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case ';':
                result = new lexer.token();
                result.kind = SEMICOLON;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case ',':
                result = new lexer.token();
                result.kind = COMMA;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case '+':
                result = new lexer.token();
                result.kind = PLUS;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case '-':
                result = new lexer.token();
                result.kind = MINUS;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // "!" must be followed by "=", giving NOT_EQUAL over two positions; a lone "!" raises.
            // In every two-character case, token_start is current_location - 2 after stepping past
            // the second character, which equals start.
            case '!':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:201");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:204");
                    result = new lexer.token();
                    result.kind = NOT_EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                message = new byte[20];
                GNAT_libc.getBytes("expected !=, found !", 0, 20, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
                break;
            // "/=" is a second spelling of NOT_EQUAL. The next byte is examined only when it lies
            // within the text, so a "/" at the very end becomes DIVIDE.
            case '/':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:213");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:216");
                    result = new lexer.token();
                    result.kind = NOT_EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                result = new lexer.token();
                result.kind = DIVIDE;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // "**" gives EXPONENT, as does "^" below; a single "*" is TIMES.
            case '*':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '*') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:227");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:230");
                    result = new lexer.token();
                    result.kind = EXPONENT;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                result = new lexer.token();
                result.kind = TIMES;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case '^':
                result = new lexer.token();
                result.kind = EXPONENT;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // "%" gives MOD_T, the same kind id_kind returns for the word mod.
            case '%':
                result = new lexer.token();
                result.kind = MOD_T;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // Only the doubled form "&&" is accepted, giving AND_T; a single "&" raises bad_token.
            case '&':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '&') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:251");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:254");
                    result = new lexer.token();
                    result.kind = AND_T;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                message = new byte[20];
                GNAT_libc.getBytes("expected &&, found &", 0, 20, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
                break;
            // Only the doubled form "||" is accepted, giving OR_T; a single "|" raises bad_token.
            case '|':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '|') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:263");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:266");
                    result = new lexer.token();
                    result.kind = OR_T;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                message = new byte[20];
                GNAT_libc.getBytes("expected ||, found |", 0, 20, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
                break;
            // Only ":=" is accepted; a colon followed by anything else raises bad_token.
            case ':':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:275");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:278");
                    result = new lexer.token();
                    result.kind = COLON_EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                message = new byte[16];
                GNAT_libc.getBytes(": is not allowed", 0, 16, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 16);
                break;
            // ">=" spans two positions as GREATER_EQUAL; otherwise ">" alone is GREATER and the
            // next character is left unread.
            case '>':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:287");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:290");
                    result = new lexer.token();
                    result.kind = GREATER_EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                result = new lexer.token();
                result.kind = GREATER;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case '<':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:301");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:304");
                    result = new lexer.token();
                    result.kind = LESS_EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                result = new lexer.token();
                result.kind = LESS;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case '(':
                result = new lexer.token();
                result.kind = LEFT_PAREN;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            case ')':
                result = new lexer.token();
                result.kind = RIGHT_PAREN;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // "==" and "=" both give EQUAL and differ only in their span.
            case '=':
                if (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string) && unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:325");
                    current_location++;
                    token_start = current_location - 2;
                    if (token_start < 0) throw new constraint_error("lexer.adb:328");
                    result = new lexer.token();
                    result.kind = EQUAL;
                    result.start = token_start;
                    result.finish = current_location - 1;
                    get_token__clean(frame);
                    return result;
                }
                result = new lexer.token();
                result.kind = EQUAL;
                result.start = current_location - 1;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // Identifier or word: it starts with an ASCII letter and continues with alphanumerics
            // and underscores. The kind comes from id_kind on the text from start to
            // current_location - 1. Table names such as sin, and the words handled there such as
            // and, get their own kinds; everything else is ID.
            case 'A':
            case 'B':
            case 'C':
            case 'D':
            case 'E':
            case 'F':
            case 'G':
            case 'H':
            case 'I':
            case 'J':
            case 'K':
            case 'L':
            case 'M':
            case 'N':
            case 'O':
            case 'P':
            case 'Q':
            case 'R':
            case 'S':
            case 'T':
            case 'U':
            case 'V':
            case 'W':
            case 'X':
            case 'Y':
            case 'Z':
            case 'a':
            case 'b':
            case 'c':
            case 'd':
            case 'e':
            case 'f':
            case 'g':
            case 'h':
            case 'i':
            case 'j':
            case 'k':
            case 'l':
            case 'm':
            case 'n':
            case 'o':
            case 'p':
            case 'q':
            case 'r':
            case 's':
            case 't':
            case 'u':
            case 'v':
            case 'w':
            case 'x':
            case 'y':
            case 'z':
                while (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                    c = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
                    if (!ada.characters.handling_pkg.is_alphanumeric(c) && c != '_')
                        break;
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:342");
                    current_location++;
                }
                // The lexeme lookup runs in an inner block with its own cleanup. An exception
                // there runs get_token_B119b__clean before the outer handler re-raises it.
                try {
                    result = new lexer.token();
                    byte[] lexeme = unbounded_string.__nd26c6d6e94792b8766951f2d(current_string, start, current_location - 1);
                    result.kind = id_kind(lexeme, 1, lexeme.Length);
                    result.start = start;
                    result.finish = current_location - 1;
                    get_token_B119b__clean(frame);
                    return result;
                } catch (Exception ex) {
                    system.soft_links_pkg.update_exception.Invoke(ex);
                    Acc occurrence = new Acc();
                    ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
                    get_token_B119b__clean(frame);
                    GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
                }
                get_token_B119b__clean(frame);
                break;
            // Number: starts with a digit or a decimal point, then takes digits and at most one
            // point. has_digits records a digit after the point. The text 3.14 gives a token
            // spanning 1..4; a second point, as in 1.2.3, raises bad_token.
            case '.':
            case '0':
            case '1':
            case '2':
            case '3':
            case '4':
            case '5':
            case '6':
            case '7':
            case '8':
            case '9':
                if (c == '.')
                    has_decimal_point = true;
                while (current_location <= unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
                    c = unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
                    if (c == '.') {
                        if (has_decimal_point) {
                            message = new byte[29];
                            GNAT_libc.getBytes("number has two decimal points", 0, 29, message, 0);
                            ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 29);
                        } else
                            has_decimal_point = true;
                    } else {
                        if (!ada.characters.handling_pkg.is_digit(c))
                            break;
                        if (has_decimal_point)
                            has_digits = true;
                    }
                    if (current_location == int.MaxValue) throw new constraint_error("lexer.adb:371");
                    current_location++;
                }
                // A point with no digit after it is rejected. For a lone "." followed by a blank,
                // current_location equals start + 1, giving the first message. For 12. at position
                // 1, current_location is 4, giving the message about ending with a point.
                if (has_decimal_point && !has_digits) {
                    if (start == int.MaxValue) throw new constraint_error("lexer.adb:374");
                    if (current_location == start + 1) {
                        message = new byte[42];
                        GNAT_libc.getBytes("decimal point can only be used in a number", 0, 42, message, 0);
                        ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 42);
                    } else {
                        message = new byte[37];
                        GNAT_libc.getBytes("number may not end with decimal point", 0, 37, message, 0);
                        ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 37);
                    }
                }
                // The token carries only its span, not a numeric value.
                result = new lexer.token();
                result.kind = NUMBER;
                result.start = start;
                result.finish = current_location - 1;
                get_token__clean(frame);
                return result;
            // An underscore may follow the first letter of an identifier but cannot start one.
            case '_':
                message = new byte[33];
                GNAT_libc.getBytes("identifier can not begin with '_'", 0, 33, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 33);
                break;
            // Any other character raises bad_token naming it between quotes, as in found invalid
            // character: '#'.
            default:
                message = new byte[26];
                GNAT_libc.getBytes("found invalid character: '", 0, 26, message, 0);
                byte[] quote = new byte[1];
                GNAT_libc.getBytes("'", 0, 1, quote, 0);
                byte[] full_message = system.string_ops_concat_3_pkg.str_concat_3(message, 1, 26, new byte[] { c }, 1, 1, quote, 1, 1);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), full_message, 1, full_message.Length);
                break;
            }
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            get_token__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
        get_token__clean(frame);
        // Reached only if a case leaves the switch without returning or raising. That is reported
        // as program_error.
        throw new program_error();
    }

    /// <summary>
    /// Returns the position of the next unread character. After a bad_token, it is the position
    /// scanning had reached when the error was raised.
    /// </summary>
    public static int get_current_location() {
        return current_location;
    }

    /// <summary>
    /// Moves scanning to the character after p's finish and drops any pushed-back token. A null p
    /// raises constraint_error. So does a finish of int.MaxValue, which has no next position.
    /// </summary>
    public static void rewind(lexer.token p) {
        if (p == null) throw new constraint_error("lexer.adb:415");
        if (p.finish == int.MaxValue) throw new constraint_error("lexer.adb:415");
        current_location = p.finish + 1;
        ungotten_token = null;
    }

    /// <summary>
    /// Pushes back one token for the next get_token. A second push before that call raises
    /// twice_ungotten. current_location is not changed, so the token need not be the one just read.
    /// </summary>
    public static void unget_token(lexer.token p) {
        if (ungotten_token != null) throw new lexer.unget_token.twice_ungotten("lexer.adb:427");
        ungotten_token = p;
    }

    /// <summary>
    /// Checks that a call of the procedure named proc_name has count arguments. The name is looked
    /// up in the token name table, where a name that is not in the table raises constraint_error
    /// from the lookup. A name outside CLEAR_CONSOLE..SET_WINDOW_TITLE raises constraint_error
    /// here. A wrong count raises lexer.bad_count. For proc_name clear_console and count 1 the
    /// message is clear_console should have 0 parameters.
    /// </summary>
    public static void verify_parameter_count(byte[] proc_name, int proc_name__first, int proc_name__last, int count) {
        __AR_lexer.verify_parameter_count_class2 frame = new __AR_lexer.verify_parameter_count_class2();
        // 135 is the last position in the table, matching END_OF_INPUT.
        int id = system.val_enum_pkg.value_enumeration_16(token_typeS, 1, 1241, token_typeN, 135, proc_name, proc_name__first, proc_name__last);
        if (id < CLEAR_CONSOLE || id > SET_WINDOW_TITLE) throw new constraint_error();
        // Index example: CLEAR_CONSOLE (97) reads parameter_count[0], and SET_WINDOW_TITLE (123)
        // reads parameter_count[26], the last of the 27 entries.
        if (count != parameter_count[id - CLEAR_CONSOLE]) {
            try {
                byte[] should_have = new byte[12];
                GNAT_libc.getBytes(" should have", 0, 12, should_have, 0);
                // The integer image of a non-negative count starts with a space, which separates
                // it from "should have".
                byte[] expected_count = system.img_int_pkg.image_integer(parameter_count[id - CLEAR_CONSOLE]);
                byte[] parameters = new byte[12];
                GNAT_libc.getBytes(" parameters.", 0, 12, parameters, 0);
                byte[] message = system.string_ops_concat_4_pkg.str_concat_4(proc_name, proc_name__first, proc_name__last, should_have, 1, 12, expected_count, 1, expected_count.Length, parameters, 1, 12);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_count), message, 1, message.Length);
            } catch (Exception ex) {
                system.soft_links_pkg.update_exception.Invoke(ex);
                Acc occurrence = new Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
                verify_parameter_count_B_1__clean(frame);
                GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            }
            verify_parameter_count_B_1__clean(frame);
        }
    }

    public static void Tparameter_count_arrayBIP(int[] _init, int _init__first, int _init__last) {
    }

    public static void tokenIP(lexer.token _init) {
    }

    /// <summary>
    /// Body elaboration: creates an empty current_string, clears the pushback and fills
    /// parameter_count. It must run before initialize, get_token or verify_parameter_count, which
    /// all read this state.
    /// </summary>
    public static void _elabb() {
        current_string = new ada.strings.unbounded.unbounded_string();
        ada.strings.unbounded_pkg.unbounded_stringIP(current_string, true);
        try {
            // The string's initialization runs with abort deferred. A failure is saved in
            // B1b_B3b_E2b, abort is undeferred, and the occurrence is re-raised.
            system.soft_links_pkg.abort_defer.Invoke();
            unbounded_string.__n7acba2178b7960ab610deea9(current_string);
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            B1b_B3b_E2b = occurrence.all;
            system.standard_library_pkg.abort_undefer_direct();
            GNAT_libc.reraise_occurrence_no_defer(B1b_B3b_E2b);
        }
        system.standard_library_pkg.abort_undefer_direct();
        ungotten_token = null;
        // One entry per procedure kind in order from CLEAR_CONSOLE. Entry 0 (CLEAR_CONSOLE) and
        // entries 8 to 11 (CLOSE_GRAPH_WINDOW through UNFREEZE_GRAPH_WINDOW) are 0. has_parameters
        // reports these same kinds as false.
        int[] _init = new int[27];
        _init[0] = 0;
        _init[1] = 1;
        _init[2] = 1;
        _init[3] = 1;
        _init[4] = 1;
        _init[5] = 4;
        _init[6] = 4;
        _init[7] = 9;
        _init[8] = 0;
        _init[9] = 0;
        _init[10] = 0;
        _init[11] = 0;
        _init[12] = 5;
        _init[13] = 6;
        _init[14] = 5;
        _init[15] = 6;
        _init[16] = 7;
        _init[17] = 5;
        _init[18] = 3;
        _init[19] = 2;
        _init[20] = 0;
        _init[21] = 1;
        _init[22] = 3;
        _init[23] = 1;
        _init[24] = 3;
        _init[25] = 1;
        _init[26] = 1;
        parameter_count = _init;
    }

    /// <summary>
    /// Lowercases the lexeme and compares it with an all-lowercase word, so AND, And and and all
    /// match "and". Lengths are compared first, so a longer lexeme such as andy fails before the
    /// byte loop.
    /// </summary>
    private static bool lower_equals(byte[] lexeme, int lexeme__first, int lexeme__last, string word) {
        byte[] lower = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        if (lower.Length != word.Length)
            return false;
        for (int index = 0; index < lower.Length; index++) {
            if (lower[index] != (byte)word[index])
                return false;
        }
        return true;
    }

    /// <summary>
    /// Maps an identifier's text to a kind. The name table lookup ignores case, as Ada enumeration
    /// Value does, and any match at SIN or later is returned, so sin, Pi or draw_line get their own
    /// kinds. A failed lookup, or a match below SIN such as plus or id, goes to the handler. The
    /// handler maps and, or, xor, mod, rem, not and abs to their kinds and anything else to ID.
    /// </summary>
    public static int id_kind(byte[] lexeme, int lexeme__first, int lexeme__last) {
        __AR_lexer.id_kind_class1 frame = new __AR_lexer.id_kind_class1();
        try {
            try {
                int kind = system.val_enum_pkg.value_enumeration_16(token_typeS, 1, 1241, token_typeN, 135, lexeme, lexeme__first, lexeme__last);
                // Without this check, identifiers spelled like punctuation kinds, such as plus,
                // would come back as PLUS.
                if (kind < SIN) throw new constraint_error("lexer.adb:27");
                id_kind__clean(frame);
                return kind;
            } catch (Exception ex) {
                system.soft_links_pkg.update_exception.Invoke(ex);
                // These words reach here only through a failed lookup, since the table stores
                // AND_T, OR_T and so on. Each is tried in turn, and abs maps to ABS_F, the same
                // kind as the table name abs_f.
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "and")) {
                    id_kind__clean(frame);
                    return AND_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "or")) {
                    id_kind__clean(frame);
                    return OR_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "xor")) {
                    id_kind__clean(frame);
                    return XOR_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "mod")) {
                    id_kind__clean(frame);
                    return MOD_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "rem")) {
                    id_kind__clean(frame);
                    return REM_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "not")) {
                    id_kind__clean(frame);
                    return NOT_T;
                }
                if (lower_equals(lexeme, lexeme__first, lexeme__last, "abs")) {
                    id_kind__clean(frame);
                    return ABS_F;
                }
                id_kind__clean(frame);
                return ID;
            }
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            id_kind__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
        id_kind__clean(frame);
        throw new program_error();
    }

    /// <summary>
    /// The cleanup routines have empty bodies except initialize_B142b__clean. Callers still invoke
    /// them on every exit.
    /// </summary>
    public static void id_kind__clean(__AR_lexer.id_kind_class1 __AR_SL) {
    }

    public static void verify_parameter_count_B_1__clean(__AR_lexer.verify_parameter_count_class2 __AR_SL) {
    }

    public static void get_token__clean(__AR_lexer.get_token_class3 __AR_SL) {
    }

    public static void get_token_B119b__clean(__AR_lexer.get_token_class3 __AR_SL) {
    }

    /// <summary>
    /// Finalizes the list held in frame, which holds initialize's temporary string, with abort
    /// deferred around the finalization.
    /// </summary>
    public static void initialize_B142b__clean(__AR_lexer.initialize_class4 __AR_SL) {
        system.soft_links_pkg.abort_defer.Invoke();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.lexer_initialize_B142b_F146b);
        system.soft_links_pkg.abort_undefer.Invoke();
    }

    /// <summary>
    /// Returns the lowercase name of a token kind; for example, SIN gives sin and DRAW_LINE gives
    /// draw_line. A kind outside 0..END_OF_INPUT raises constraint_error. GET_MOUSE_BUTTON is the
    /// only kind handled apart: its image is wait_for_mouse_button.
    /// </summary>
    public static string get_image(int token) {
        __AR_lexer.get_image_class5 frame = new __AR_lexer.get_image_class5();
        try {
            if (token < 0 || token > END_OF_INPUT) throw new constraint_error("lexer.adb:434");
            byte[] upper_image = system.img_enum_pkg.image_enumeration_16(token, token_typeS, 1, 1241, token_typeN);
            // Names are stored in upper case, so every image is lowercased before it is returned.
            byte[] lower_image = ada.characters.handling_pkg.to_lower__2(upper_image, 1, upper_image.Length);
            if (token == GET_MOUSE_BUTTON) {
                byte[] name = new byte[21];
                GNAT_libc.getBytes("wait_for_mouse_button", 0, 21, name, 0);
                string special_image = GNAT_libc.to_string_with_null(name);
                get_image__clean(frame);
                return special_image;
            }
            string image = GNAT_libc.to_string_with_null(lower_image);
            get_image__clean(frame);
            return image;
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            get_image__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
        get_image__clean(frame);
        throw new program_error();
    }

    public static void get_image__clean(__AR_lexer.get_image_class5 __AR_SL) {
    }

    /// <summary>
    /// Returns false for kinds at or above IS_OPEN, for E through GET_FONT_HEIGHT, for
    /// CLOSE_GRAPH_WINDOW through UNFREEZE_GRAPH_WINDOW, and for CLEAR_CONSOLE; every other kind
    /// gives true. For example, SIN (29) gives true, E (55) and CLEAR_CONSOLE (97) give false, and
    /// kind 98 gives true.
    /// </summary>
    public static bool has_parameters(int token) {
        return !(token >= IS_OPEN
            || (token >= E && token <= GET_FONT_HEIGHT)
            || (token >= CLOSE_GRAPH_WINDOW && token <= UNFREEZE_GRAPH_WINDOW)
            || token == CLEAR_CONSOLE);
    }

    /// <summary>
    /// Procedure kinds are the contiguous range CLEAR_CONSOLE..SET_WINDOW_TITLE. These are the same
    /// 27 kinds that verify_parameter_count accepts and parameter_count covers.
    /// </summary>
    public static bool is_procedure(int token) {
        return token >= CLEAR_CONSOLE && token <= SET_WINDOW_TITLE;
    }
}
