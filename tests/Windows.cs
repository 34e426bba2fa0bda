/*
 * Tests of two window programs' Ada code: the counter of ada_simple_dll, reached through an extern
 * alias, and the window class of test_extension, whose set_title overloads set its Text.
 */
extern alias ada_simple_dll;
using System;
using mgnat.adalib;
using Xunit;
using dll = ada_simple_dll::ada_simple_dll_pkg;

/// <summary>
/// The window programs' Ada code: ada_simple_dll's counter and label, test_extension's titles.
/// </summary>
public class Windows
{
    [Fact]
    public void Simple_dll_counts_from_minus_eleven_and_refuses_to_overflow()
    {
        // Elaboration starts the count at -11.
        ada_simple_dll::ada_ada_simple_dll_pkg.adainit();
        Assert.Equal(-11, dll.return_count());
        dll.increment_count();
        Assert.Equal(-10, dll.return_count());
        dll.count = int.MaxValue;
        // Incrementing at int.MaxValue raises constraint_error and leaves the count unchanged.
        Assert.Throws<constraint_error>(() => dll.increment_count());
        Assert.Equal(int.MaxValue, dll.return_count());
        // update_text with null leaves the count as it was.
        dll.update_text(null);
        Assert.Equal(int.MaxValue, dll.return_count());
    }

    [Fact]
    public void Extension_sets_the_window_title()
    {
        using (var w = new extend_dotnet_class.typ())
        {
            w.set_title(Runtime.Bytes("hello"), 1, 5);
            Assert.Equal("hello", w.Text);
            // The integer overload sets the title to "Window # " followed by the number.
            w.set_title__2(7);
            Assert.Equal("Window # 7", w.Text);
        }
    }
}
