/*
 * xUnit checks of the value operations. Each test builds numbers, strings and characters through
 * small helpers, calls numbers_pkg directly, and asserts on a payload field or on the exact
 * exception message. A static constructor runs the runtime initialization once, before the first
 * test touches the class.
 */
using System;
using mgnat.adalib;
using Xunit;
using value = numbers.value;

/// <summary>
/// The interpreter's values: arithmetic, comparison, conversion and images.
/// </summary>
public class Numbers
{
    static Numbers()
    {
        ada_interpreter_pkg.adainit();
    }

    /// <summary>
    /// Shorthands for the three kinds, so N(2) is a number, S("x") a string and C('a') a character.
    /// </summary>
    static value N(double v) => numbers_pkg.make_value__2(v);
    static value S(string s) => numbers_pkg.make_string_value(s);
    static value C(char c) => numbers_pkg.make_value__4(c);

    [Fact]
    public void Addition_mixes_kinds_by_its_rules()
    {
        Assert.Equal('c', numbers_pkg.Oadd(C('a'), N(2)).c);
        Assert.Equal("x3", numbers_pkg.Oadd(S("x"), N(3.0)).s);
        // 0.5 is not whole, so its image keeps four digits after the point before "x" is appended.
        Assert.Equal("0.5000x", numbers_pkg.Oadd(N(0.5), S("x")).s);
        Assert.Equal(2.0, numbers_pkg.Osubtract__2(C('c'), C('a')).v);
        Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.Osubtract__2(S("x"), N(1)));
    }

    [Fact]
    public void Mod_takes_the_sign_of_the_right_and_rem_of_the_left()
    {
        // Floored results: -7 mod 2 and 7 mod -2 follow the sign of the right operand, while the
        // rem cases below follow the left.
        Assert.Equal(1.0, numbers_pkg.Omod(N(-7), N(2)).v);
        Assert.Equal(-1.0, numbers_pkg.Omod(N(7), N(-2)).v);
        Assert.Equal(-1.0, numbers_pkg.Orem(N(-7), N(2)).v);
        Assert.Equal(1.0, numbers_pkg.Orem(N(7), N(-2)).v);
        Assert.Equal(0.0, numbers_pkg.Orem(N(-8), N(2)).v);
        Assert.Equal("Right hand side of mod must not be zero.",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.Omod(N(1), N(0))).Message);
        Assert.Equal("Can't divide by zero.",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.Odivide(N(1), N(0))).Message);
    }

    [Fact]
    public void Exponent_of_a_negative_base_needs_a_whole_power()
    {
        Assert.Equal(-8.0, numbers_pkg.Oexpon(N(-2), N(3)).v);
        // An integer power takes the integer path, so a negative base is allowed; a fractional
        // power of -8 is rejected with the fixed message.
        Assert.Equal(0.25, numbers_pkg.Oexpon(N(-2), N(-2)).v);
        Assert.Equal(2.0, numbers_pkg.Oexpon(N(4), N(0.5)).v);
        Assert.Equal("Can't raise a negative number to a fractional power",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.Oexpon(N(-8), N(0.5))).Message);
    }

    [Fact]
    public void Comparison_needs_one_kind_and_snaps_near_integers()
    {
        // 3 + 1E-12 passes is_integer and is truncated to 3, so the two values compare equal.
        Assert.True(numbers_pkg.Oeq(N(3), N(3 + 1e-12)));
        Assert.True(numbers_pkg.Olt(C('a'), C('b')));
        Assert.True(numbers_pkg.Ogt(N(2.5), N(2)));
        Assert.Equal("Can't compare these values",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.Oeq(N(97), C('a'))).Message);
    }

    [Fact]
    public void Make_number_value_falls_back_to_a_string()
    {
        // The runtime's real-literal parser accepts surrounding blanks, an underscore and an
        // exponent, so 12.5e2 is 1250.
        Assert.Equal(1250.0, numbers_pkg.make_number_value(" 1_2.5e2 ").v);
        Assert.Equal(0.5, numbers_pkg.make_number_value("-.5e-0").v * -1);
        value text = numbers_pkg.make_number_value("12abc");
        Assert.True(numbers_pkg.is_string(text));
        Assert.Equal("12abc", text.s);
        Assert.True(numbers_pkg.is_string(numbers_pkg.make_number_value("")));
    }

    [Fact]
    public void Images_drop_a_whole_fraction_and_keep_small_digits()
    {
        Assert.Equal("3", numbers_pkg.msstring_image(N(3.0)));
        Assert.Equal("-7", numbers_pkg.msstring_image(N(-7)));
        // Three multiplications by 10 bring 0.001 up to 1 without exceeding it, so seven digits
        // follow the point.
        Assert.Equal("0.0010000", numbers_pkg.msstring_image(N(0.001)));
        Assert.Equal("2.5000", numbers_pkg.msstring_image(N(2.5)));
        Assert.Equal("2.5", GNAT_libc.to_string(numbers_pkg.long_float_full_image(2.5)));
        Assert.Equal("\"hi\"", numbers_pkg.msstring_view_image(S("hi")));
        Assert.Equal("'h'", numbers_pkg.msstring_view_image(C('h')));
    }

    [Fact]
    public void Functions_check_their_domain()
    {
        // Angles are in units of the cycle, so 90 out of 360 is a quarter turn.
        Assert.Equal(1.0, numbers_pkg.sin(N(90), N(360)).v);
        Assert.Equal(0.0, numbers_pkg.cos(N(90), N(360)).v);
        Assert.Equal(45.0, numbers_pkg.arctan(N(1), N(1), N(360)).v, 10);
        Assert.Equal(3.0, numbers_pkg.log(N(8), N(2)).v, 10);
        Assert.Equal("Can't take square root of negative number",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.sqrt(N(-1))).Message);
        Assert.Equal("Bad parameters to arccos",
            Assert.Throws<ada.numerics.argument_error>(() => numbers_pkg.arccos(N(2), N(360))).Message);
        Assert.Equal(3, numbers_pkg.length_of(S("abc")));
        Assert.Equal(-3.0, numbers_pkg.floor(N(-2.5)).v);
    }
}
