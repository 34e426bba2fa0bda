/*
 * Tests of the runtime library the compiled programs call: integer images, enumeration value and
 * image, and saving and re-raising an exception. Bytes copies a C# string into a byte array of the
 * same length through GNAT_libc.getBytes; the other test classes use it to pass Ada strings.
 */
using System;
using mgnat.adalib;
using Xunit;

/// <summary>
/// The runtime rules the compiled programs rest on.
/// </summary>
public class Runtime
{
    public static byte[] Bytes(string s)
    {
        byte[] b = new byte[s.Length];
        GNAT_libc.getBytes(s, 0, s.Length, b, 0);
        return b;
    }

    [Fact]
    public void Integer_image_has_a_blank_or_a_minus_sign()
    {
        // Zero and positive images start with a blank, and int.MinValue prints in full with its
        // minus sign.
        Assert.Equal(" 0", GNAT_libc.to_string(system.img_int_pkg.image_integer(0)));
        Assert.Equal(" 42", GNAT_libc.to_string(system.img_int_pkg.image_integer(42)));
        Assert.Equal("-2147483648", GNAT_libc.to_string(system.img_int_pkg.image_integer(int.MinValue)));
    }

    [Fact]
    public void Enumeration_value_ignores_case_and_blanks_and_rejects_unknown_names()
    {
        // The literals are packed end to end and indexes gives where each starts, with 13 one past
        // the end: RED is 1 to 3, GREEN 4 to 8 and BLUE 9 to 12. The 2 is the last position
        // counted from 0.
        byte[] names = Bytes("REDGREENBLUE"), indexes = { 1, 4, 9, 13 };
        byte[] green = Bytes(" Green "), blue = Bytes("blue"), purple = Bytes("purple");
        // Mixed case and surrounding blanks still match GREEN, at position 1.
        Assert.Equal(1, system.val_enum_pkg.value_enumeration_8(names, 1, 12, indexes, 2, green, 1, 7));
        Assert.Equal(2, system.val_enum_pkg.value_enumeration_8(names, 1, 12, indexes, 2, blue, 1, 4));
        Assert.Throws<constraint_error>(() => system.val_enum_pkg.value_enumeration_8(names, 1, 12, indexes, 2, purple, 1, 6));
        Assert.Equal("BLUE", GNAT_libc.to_string(system.img_enum_pkg.image_enumeration_8(2, names, 1, 12, indexes)));
    }

    [Fact]
    public void Saved_occurrence_raised_again_keeps_type_and_message()
    {
        var occurrence = new ada.exceptions.exception_occurrence();
        try
        {
            // Only the slice 1 to 3 of "bad input" becomes the message.
            ada.exceptions_pkg.raise_exception_always(typeof(program_error), Bytes("bad input"), 1, 3);
        }
        catch (Exception e)
        {
            // The caught exception is recorded as the current one so that get_current_excep
            // returns it for save_occurrence.
            system.soft_links_pkg.update_exception(e);
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep());
        }
        Assert.Equal("bad", GNAT_libc.to_string_with_null(occurrence.msg));
        // Re-raising gives back the same exception type with the saved message.
        var again = Assert.Throws<program_error>(() => ada.exceptions_pkg.reraise_occurrence_no_defer(occurrence));
        Assert.Equal("bad", again.Message);
    }
}
