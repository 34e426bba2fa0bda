/*
 * Tests of the interpreter's file package, which moves console input and output to a temporary
 * file, a loopback TCP peer or a child process, and checks what is written and read back. The
 * constructor runs the interpreter's elaboration and creates a temporary folder unique to the test
 * instance. Dispose closes any redirection and then deletes that folder. Run writes the answers to
 * in.txt and redirects both directions. It then calls the named assembly's MyType.Main by
 * reflection, closes the files and returns the text of out.txt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Xunit;

/// <summary>
/// The interpreter's console files: redirection to files, a network peer and a process, and the
/// generated programs that read and write through them.
/// </summary>
public class Files : IDisposable
{
    /// <summary>
    /// A new GUID-named folder for each test instance keeps file names in one test apart from those
    /// in another.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public Files()
    {
        ada_interpreter_pkg.adainit();
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        // Redirections are closed before the folder is deleted, and no redirection is left active
        // for the next test.
        raptor_files_pkg.close_files();
        Directory.Delete(dir, true);
    }

    string Run(string program, string input)
    {
        string answers = Path.Combine(dir, "in.txt"), output = Path.Combine(dir, "out.txt");
        File.WriteAllText(answers, input);
        raptor_files_pkg.redirect_input(answers);
        raptor_files_pkg.redirect_output(output);
        // Main is static and takes no arguments, hence the two nulls; the program's prompts and
        // answers go through the redirected files.
        Assembly.Load(program).GetType("MyType").GetMethod("Main").Invoke(null, null);
        // Output redirection ends here, before out.txt is read back.
        raptor_files_pkg.close_files();
        return File.ReadAllText(output);
    }

    /// <summary>
    /// In MyType013 the second answer picks the branch for an adult: 30 then 1 gives the man line.
    /// Age 10 gives the child line although a second answer is supplied.
    /// </summary>
    [Theory]
    [InlineData("MyType004", "17\n", "You are a child.\n")]
    [InlineData("MyType004", "18\n", "You are not a child.\n")]
    [InlineData("MyType013", "30\n1\n", "You are a man.\n")]
    [InlineData("MyType013", "30\n2\n", "You are a woman.\n")]
    [InlineData("MyType013", "10\n1\n", "You are a child.\n")]
    public void Generated_program_answers_its_prompts(string program, string input, string expected)
    {
        Assert.Equal(expected, Run(program, input));
    }

    [Fact]
    public void Lines_round_trip_through_files_and_reading_past_the_end_raises()
    {
        string name = Path.Combine(dir, "lines.txt");
        raptor_files_pkg.redirect_output(name);
        raptor_files_pkg.writeln("one");
        // write leaves the line open, so "tw" and "o" join into one line.
        raptor_files_pkg.write("tw");
        // The tab written inside this line is read back as a line break: get_line returns "two"
        // and then "three".
        raptor_files_pkg.writeln("o\tthree");
        raptor_files_pkg.stop_redirect_output();
        raptor_files_pkg.redirect_input(name);
        Assert.False(raptor_files_pkg.end_of_input());
        Assert.Equal("one", raptor_files_pkg.get_line());
        Assert.Equal("two", raptor_files_pkg.get_line());
        Assert.Equal("three", raptor_files_pkg.get_line());
        Assert.True(raptor_files_pkg.end_of_input());
        // Once the three lines are consumed, end_of_input is true and a further read raises
        // end_error with this message.
        var error = Assert.Throws<ada.io_exceptions.end_error>(() => raptor_files_pkg.get_line());
        Assert.Equal("Attempted to read past end of file.", error.Message);
    }

    [Fact]
    public void Redirecting_twice_or_to_a_missing_file_raises()
    {
        string name = Path.Combine(dir, "twice.txt");
        raptor_files_pkg.redirect_output(name);
        // The refusal holds even for the upper-cased name, and the message quotes the name given
        // to the refused call.
        Assert.Equal("Output was already redirected to: " + name.ToUpper(),
            Assert.Throws<ada.io_exceptions.status_error>(() => raptor_files_pkg.redirect_output(name.ToUpper())).Message);
        // Input may be redirected to the file that output is still going to.
        raptor_files_pkg.redirect_input(name);
        Assert.Equal("Input was already redirected to: " + name,
            Assert.Throws<ada.io_exceptions.status_error>(() => raptor_files_pkg.redirect_input(name)).Message);
        string missing = Path.Combine(dir, "missing.txt");
        Assert.Equal("Unable to redirect input to: " + missing,
            Assert.Throws<ada.io_exceptions.name_error>(() => raptor_files_pkg.redirect_input(missing)).Message);
        Assert.False(raptor_files_pkg.input_redirected());
    }

    [Fact]
    public void Network_peer_gets_lines_with_crlf_and_ends_the_input_with_eof()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            raptor_files_pkg.network_redirect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, true);
            // With a 10-second receive timeout, a read that gets no data fails instead of hanging
            // the test.
            raptor_files_pkg.current_socket.ReceiveTimeout = 10000;
            using (Socket peer = listener.AcceptSocket())
            {
                raptor_files_pkg.writeln("hi");
                byte[] got = new byte[4];
                int n = 0;
                while (n < 4) n += peer.Receive(got, n, 4 - n, SocketFlags.None);
                Assert.Equal("hi\r\n", Encoding.ASCII.GetString(got));
                // The peer's "EOF" line is taken as the end of input rather than returned as a
                // line.
                peer.Send(Encoding.ASCII.GetBytes("first line\r\nEOF\r\n"));
                Assert.False(raptor_files_pkg.end_of_input());
                Assert.Equal("first line", raptor_files_pkg.get_line());
                Assert.True(raptor_files_pkg.end_of_input());
            }
        }
        finally
        {
            // The redirection and the listener are stopped even when an assertion fails.
            raptor_files_pkg.stop_network_redirect();
            listener.Stop();
        }
    }

    [Fact]
    public void Process_gets_lines_and_its_eof_line_ends_the_input()
    {
        // cat echoes each line it receives, so every line the interpreter writes comes back to it
        // as input.
        var start = new ProcessStartInfo("cat") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
        using (Process cat = Process.Start(start))
        {
            // AutoFlush sends each written line to cat at once, so the following get_line has data
            // to read.
            cat.StandardInput.AutoFlush = true;
            raptor_files_pkg.process_redirect(cat);
            try
            {
                raptor_files_pkg.writeln("hello");
                Assert.Equal("hello", raptor_files_pkg.get_line());
                raptor_files_pkg.writeln("EOF");
                // The echoed "EOF" line ends the input: get_line raises end_error and end_of_input
                // then reports true.
                Assert.Throws<ada.io_exceptions.end_error>(() => raptor_files_pkg.get_line());
                Assert.True(raptor_files_pkg.end_of_input());
            }
            finally
            {
                raptor_files_pkg.stop_process_redirect();
                // cat is killed rather than left waiting on its standard input.
                cat.Kill();
            }
        }
    }
}
