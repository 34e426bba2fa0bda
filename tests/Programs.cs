/*
 * Runs each built sample program under mono from the repository root and checks its exact standard
 * output and an exit code of zero. The root is found by walking up from the test binaries to the
 * folder holding Directory.Build.props. One test instead elaborates a test package in process and
 * checks the values it sets.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The interpreter keeps its state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each program started as README starts it, with its exact output and exit code.
/// </summary>
public class Programs
{
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Directory.Build.props"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public static (string output, int code) Run(string exe)
    {
        var start = new ProcessStartInfo("mono", Path.Combine(Root, exe))
        {
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        using (Process p = Process.Start(start))
        {
            // All output is read before WaitForExit, so the child cannot block on a full pipe
            // while the test waits for it.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return (output, p.ExitCode);
        }
    }

    [Theory]
    [InlineData("hello/bin/Debug/hello.exe", "hello\n")]
    [InlineData("hello_dotnet/bin/Debug/hello_dotnet.exe", "Hello Dotnet world\n")]
    [InlineData("test_main/bin/Debug/test_main.exe", "")]
    [InlineData("test_enum_attrib/bin/Debug/test_enum_attrib.exe", "RED\n")]
    [InlineData("test_exception/bin/Debug/test_exception.exe", "test_exception: raised it\n")]
    [InlineData("program/bin/Debug/program.exe", "kind2\nkind1\nkind2\nkind1\nkind2\nkind1\nkind2\nkind1\nkind2\nkind1\n")]
    [InlineData("test_procedure_access/bin/Debug/test_procedure_access.exe", "bob 3\n 4\ntim 3bob\nbob 3\n 4\n")]
    public void Program_prints_its_text(string exe, string expected)
    {
        var (output, code) = Run(exe);
        Assert.Equal(expected, output);
        Assert.Equal(0, code);
    }

    [Fact]
    public void Test_pkg_elaboration_sets_x_and_y()
    {
        // Elaboration sets x to 37 and y to 24.
        ada_test_pkg_pkg.adainit();
        Assert.Equal(37, test_pkg_pkg.x);
        Assert.Equal(24, test_pkg_pkg.y);
    }
}
