/*
 * Keeps one process-wide choice of where console-style input and output go: a text file for input,
 * a text file for output, a connected network socket, or a running process, all held in static
 * fields. redirect_input and redirect_output open text files, network_redirect connects a socket
 * and process_redirect attaches a process. Network and process redirection exclude each other, and
 * while either is active, file redirection requests are ignored. get_line, end_of_input, write and
 * writeln check process first, then network, then file, so the active channel decides where each
 * call goes. Network reads go through a 512-byte buffer whose indices buffer_current and
 * buffer_last are shared by network_eof and get_line_network, so _elabb must run first to allocate
 * that buffer and clear the state.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using mgnat.adalib;

/// <summary>
/// All members are static, so the redirection state is shared by the whole program rather than held
/// per instance.
/// </summary>
[Serializable]
public sealed class raptor_files_pkg
{
    public static bool _elabs_bool;
    /// <summary>
    /// True while current_input holds a file opened by redirect_input. stop_redirect_input clears
    /// it before the file is closed.
    /// </summary>
    public static bool input_is_redirected;
    public static bool output_is_redirected;
    /// <summary>
    /// The handle is wrapped in an Acc for each open or close call, and the result is copied back
    /// here.
    /// </summary>
    public static ada.text_io.text_afcb current_input;
    /// <summary>
    /// The exact name passed to redirect_input. It is used only to reject a repeated request for
    /// the same file.
    /// </summary>
    public static string current_input_name;
    public static ada.text_io.text_afcb current_output;
    public static string current_output_name;
    /// <summary>
    /// Set only after the socket connects in network_redirect. While it is set, reads and writes
    /// use current_socket and the receive buffer.
    /// </summary>
    public static bool network_is_redirected;
    /// <summary>
    /// While set, get_line reads current_process's standard output and write and writeln write to
    /// its standard input. This takes precedence over every other channel.
    /// </summary>
    public static bool process_redirected;
    public static Socket current_socket;
    public static Process current_process;
    /// <summary>
    /// Receive buffer for network reads, indexed 0 to 511. Bytes from buffer_current to buffer_last
    /// have been received but not yet consumed.
    /// </summary>
    public static byte[] buffer;
    /// <summary>
    /// Staging area that network_eof receives into before appending to buffer. Its 256 bytes plus
    /// at most four kept bytes always fit in 512.
    /// </summary>
    public static byte[] mini_buffer;
    public static int buffer_last;
    /// <summary>
    /// Index of the next unread byte in buffer. A value above buffer_last means nothing is left to
    /// read.
    /// </summary>
    public static int buffer_current;
    /// <summary>
    /// Set when get_line reads the end marker line from the process and cleared by the next line it
    /// reads. end_of_input reports it only while process redirection is on.
    /// </summary>
    public static bool process_eof;

    /// <summary>
    /// Has an empty body; the starting values are set by _elabb.
    /// </summary>
    public static void _elabs()
    {
    }

    /// <summary>
    /// Opens filename as the new input file, and does nothing while network or process redirection
    /// is active. If the open fails, the caller gets name_error with the file name in the message.
    /// Any file that was redirected before has already been closed by then, so input is no longer
    /// redirected.
    /// </summary>
    public static void redirect_input(string filename)
    {
        // Passed only to the clean procedures, whose bodies are empty.
        __AR_raptor_files.redirect_input_class3 scope = new __AR_raptor_files.redirect_input_class3();
        Exception error;
        try
        {
            if (network_is_redirected | process_redirected)
            {
                redirect_input__clean(scope);
                return;
            }
            // The names are compared ignoring case. Asking again for the current input file raises
            // status_error. A different name closes the current file first.
            if (input_is_redirected)
            {
                // A null name ends in constraint_error, which the outer handler re-raises.
                if (filename == null) throw new constraint_error("raptor_files.adb:342");
                if (current_input_name == null) throw new constraint_error("raptor_files.adb:342");
                if (filename.ToLower() == current_input_name.ToLower())
                {
                    Type id = typeof(ada.io_exceptions.status_error);
                    byte[] prefix = new byte[33];
                    GNAT_libc.getBytes("Input was already redirected to: ", 0, 33, prefix, 0);
                    byte[] name = new byte[filename.Length];
                    GNAT_libc.getBytes(filename, 0, name.Length, name, 0);
                    byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 33, name, 1, name.Length);
                    // This status_error passes through the outer handler unchanged, so the current
                    // file stays open and redirected.
                    ada.exceptions_pkg.raise_exception_always(id, message, 1, message.Length);
                }
                stop_redirect_input();
            }
            try
            {
                try
                {
                    // Acc wraps the handle so that open can replace it; the updated handle is
                    // copied back to current_input afterwards.
                    Acc file = new Acc();
                    file.all = current_input;
                    int mode = 0;
                    byte[] file_name = new byte[filename.Length];
                    GNAT_libc.getBytes(filename, 0, file_name.Length, file_name, 0);
                    byte[] form = new byte[0];
                    // The name goes in as a byte array indexed from 1, together with an empty form
                    // string.
                    ada.text_io_pkg.open(file, mode, file_name, 1, file_name.Length, form, 1, 0);
                    current_input = (ada.text_io.text_afcb)file.all;
                }
                catch (Exception open_failure)
                {
                    // Any open failure, whatever its cause, is replaced by name_error, so the
                    // original exception's message does not reach the caller.
                    error = open_failure;
                    system.soft_links_pkg.update_exception(error);
                    try
                    {
                        Type id = typeof(ada.io_exceptions.name_error);
                        byte[] prefix = new byte[29];
                        GNAT_libc.getBytes("Unable to redirect input to: ", 0, 29, prefix, 0);
                        byte[] name = new byte[filename.Length];
                        GNAT_libc.getBytes(filename, 0, name.Length, name, 0);
                        byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 29, name, 1, name.Length);
                        ada.exceptions_pkg.raise_exception_always(id, message, 1, message.Length);
                    }
                    catch (Exception raised)
                    {
                        // The name_error raised just above is caught only so that the clean
                        // procedure can run. The occurrence is saved first, so the same exception
                        // is raised again afterwards.
                        error = raised;
                        system.soft_links_pkg.update_exception(error);
                        Acc occurrence = new Acc();
                        ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
                        object saved = occurrence.all;
                        redirect_input_B_6_B80b__clean(scope);
                        GNAT_libc.reraise_occurrence_no_defer(saved);
                    }
                    redirect_input_B_6_B80b__clean(scope);
                }
            }
            catch (Exception block_failure)
            {
                // Re-raises whatever left the inner block, normally that name_error, after its
                // clean procedure has run.
                error = block_failure;
                system.soft_links_pkg.update_exception(error);
                Acc occurrence = new Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
                object saved = occurrence.all;
                redirect_input_B_6__clean(scope);
                GNAT_libc.reraise_occurrence_no_defer(saved);
            }
            redirect_input_B_6__clean(scope);
            // The name and flag are set only once the file has opened, so a failed open leaves
            // input_is_redirected false.
            current_input_name = filename;
            input_is_redirected = true;
            redirect_input__clean(scope);
        }
        catch (Exception failure)
        {
            // Every exception from the steps above, including status_error and name_error, reaches
            // the caller after the last clean call.
            error = failure;
            system.soft_links_pkg.update_exception(error);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            object saved = occurrence.all;
            redirect_input__clean(scope);
            GNAT_libc.reraise_occurrence_no_defer(saved);
            redirect_input__clean(scope);
        }
    }

    /// <summary>
    /// Closes the redirected input file, if there is one. Calls made without a prior redirect, or
    /// repeated calls, do nothing. The flag is cleared before close runs, so even if close raises,
    /// input counts as no longer redirected.
    /// </summary>
    public static void stop_redirect_input()
    {
        if (input_is_redirected)
        {
            input_is_redirected = false;
            Acc file = new Acc();
            file.all = current_input;
            ada.text_io_pkg.close(file);
            current_input = (ada.text_io.text_afcb)file.all;
        }
    }

    /// <summary>
    /// Mirrors redirect_input for output, but calls create instead of open, so the named file is
    /// created for writing. The same rules hold: the request is ignored during network or process
    /// redirection, the current name, compared ignoring case, raises status_error, and the old file
    /// is closed before a different one is tried.
    /// </summary>
    public static void redirect_output(string filename)
    {
        __AR_raptor_files.redirect_output_class4 scope = new __AR_raptor_files.redirect_output_class4();
        Exception error;
        try
        {
            if (network_is_redirected | process_redirected)
            {
                redirect_output__clean(scope);
                return;
            }
            if (output_is_redirected)
            {
                if (filename == null) throw new constraint_error("raptor_files.adb:369");
                if (current_output_name == null) throw new constraint_error("raptor_files.adb:369");
                if (filename.ToLower() == current_output_name.ToLower())
                {
                    Type id = typeof(ada.io_exceptions.status_error);
                    byte[] prefix = new byte[34];
                    GNAT_libc.getBytes("Output was already redirected to: ", 0, 34, prefix, 0);
                    byte[] name = new byte[filename.Length];
                    GNAT_libc.getBytes(filename, 0, name.Length, name, 0);
                    byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 34, name, 1, name.Length);
                    ada.exceptions_pkg.raise_exception_always(id, message, 1, message.Length);
                }
                stop_redirect_output();
            }
            try
            {
                try
                {
                    Acc file = new Acc();
                    file.all = current_output;
                    int mode = 2;
                    byte[] file_name = new byte[filename.Length];
                    GNAT_libc.getBytes(filename, 0, file_name.Length, file_name, 0);
                    byte[] form = new byte[0];
                    ada.text_io_pkg.create(file, mode, file_name, 1, file_name.Length, form, 1, 0);
                    current_output = (ada.text_io.text_afcb)file.all;
                }
                catch (Exception create_failure)
                {
                    // As for input, the create failure is replaced by name_error, with the file
                    // name in the message.
                    error = create_failure;
                    system.soft_links_pkg.update_exception(error);
                    try
                    {
                        Type id = typeof(ada.io_exceptions.name_error);
                        byte[] prefix = new byte[30];
                        GNAT_libc.getBytes("Unable to redirect output to: ", 0, 30, prefix, 0);
                        byte[] name = new byte[filename.Length];
                        GNAT_libc.getBytes(filename, 0, name.Length, name, 0);
                        byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 30, name, 1, name.Length);
                        ada.exceptions_pkg.raise_exception_always(id, message, 1, message.Length);
                    }
                    catch (Exception raised)
                    {
                        error = raised;
                        system.soft_links_pkg.update_exception(error);
                        Acc occurrence = new Acc();
                        ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
                        object saved = occurrence.all;
                        redirect_output_B_7_B93b__clean(scope);
                        GNAT_libc.reraise_occurrence_no_defer(saved);
                    }
                    redirect_output_B_7_B93b__clean(scope);
                }
            }
            catch (Exception block_failure)
            {
                error = block_failure;
                system.soft_links_pkg.update_exception(error);
                Acc occurrence = new Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
                object saved = occurrence.all;
                redirect_output_B_7__clean(scope);
                GNAT_libc.reraise_occurrence_no_defer(saved);
            }
            redirect_output_B_7__clean(scope);
            // The name and flag are set only after create has succeeded.
            current_output_name = filename;
            output_is_redirected = true;
            redirect_output__clean(scope);
        }
        catch (Exception failure)
        {
            error = failure;
            system.soft_links_pkg.update_exception(error);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            object saved = occurrence.all;
            redirect_output__clean(scope);
            GNAT_libc.reraise_occurrence_no_defer(saved);
            redirect_output__clean(scope);
        }
    }

    /// <summary>
    /// Works like stop_redirect_input, for the output file; the flag is cleared before close runs.
    /// </summary>
    public static void stop_redirect_output()
    {
        if (output_is_redirected)
        {
            output_is_redirected = false;
            Acc file = new Acc();
            file.all = current_output;
            ada.text_io_pkg.close(file);
            current_output = (ada.text_io.text_afcb)file.all;
        }
    }

    /// <summary>
    /// Answers for the channel that get_line would read from, checked in the same order: process,
    /// network, file. With no redirection at all, it returns false.
    /// </summary>
    public static bool end_of_input()
    {
        if (process_redirected)
        {
            bool at_end = false;
            // A marker line already read by get_line counts as the end, even if the stream still
            // holds data.
            if (process_eof)
            {
                at_end = true;
            }
            else
            {
                if (current_process == null) throw new constraint_error("raptor_files.adb:321");
                System.IO.StreamReader reader = current_process.StandardOutput;
                if (reader == null) throw new constraint_error("raptor_files.adb:321");
                at_end = reader.EndOfStream;
            }
            return at_end;
        }
        if (network_is_redirected)
        {
            // network_eof may wait on a socket receive when fewer than five unread bytes are
            // buffered.
            return network_eof();
        }
        if (input_is_redirected)
        {
            // The flag shows that current_input was opened by redirect_input and has not been
            // closed since.
            return ada.text_io_pkg.end_of_file(current_input);
        }
        return false;
    }

    /// <summary>
    /// Network and process redirection count as both input and output redirection, so this and
    /// output_redirected return true when either is active, even with no file open.
    /// </summary>
    public static bool input_redirected()
    {
        return input_is_redirected | network_is_redirected | process_redirected;
    }

    public static bool output_redirected()
    {
        return output_is_redirected | network_is_redirected | process_redirected;
    }

    public static bool network_redirected()
    {
        return network_is_redirected;
    }

    /// <summary>
    /// Closes only the file redirections; socket and process redirection are left as they are.
    /// </summary>
    public static void close_files()
    {
        stop_redirect_input();
        stop_redirect_output();
    }

    /// <summary>
    /// Reads one line from the active channel. An end_error on any channel comes out as end_error
    /// with the message "Attempted to read past end of file.". Other exceptions pass through
    /// unchanged, such as constraint_error for an over-long file line.
    /// </summary>
    public static string get_line()
    {
        byte[] line = new byte[256];
        int length = 0;
        string text = null;
        try
        {
            if (process_redirected)
            {
                if (current_process == null) throw new constraint_error("raptor_files.adb:254");
                System.IO.StreamReader reader = current_process.StandardOutput;
                if (reader == null) throw new constraint_error("raptor_files.adb:254");
                // ReadLine returns null at end of stream, and that becomes constraint_error, not
                // end_error.
                text = reader.ReadLine();
                if (text == null) throw new constraint_error("raptor_files.adb:255");
                byte[] empty = new byte[0];
                // A line equal to the converted empty byte array is skipped by reading one more
                // line. Only one is skipped, so if the next line also equals it, that line is
                // returned.
                if (text.CompareTo(GNAT_libc.to_string_with_null(empty)) == 0)
                {
                    if (current_process == null) throw new constraint_error("raptor_files.adb:256");
                    System.IO.StreamReader next_reader = current_process.StandardOutput;
                    if (next_reader == null) throw new constraint_error("raptor_files.adb:256");
                    text = next_reader.ReadLine();
                }
                if (text == null) throw new constraint_error("raptor_files.adb:258");
                byte[] eof_marker = new byte[3];
                GNAT_libc.getBytes("EOF", 0, 3, eof_marker, 0);
                // A line equal to the converted EOF bytes sets process_eof, so end_of_input
                // reports the end from then on. It also raises end_error, which the handler below
                // re-raises with its own message.
                if (text.CompareTo(GNAT_libc.to_string_with_null(eof_marker)) == 0)
                {
                    process_eof = true;
                    throw new ada.io_exceptions.end_error("raptor_files.adb:260");
                }
                // Any other line clears process_eof again.
                process_eof = false;
                return text;
            }
            if (network_is_redirected)
            {
                // get_line_network turns every failure into end_error, so the handler below
                // re-raises any network failure with the end-of-file message.
                return get_line_network();
            }
            Int last = new Int();
            // The file path reads through my_get_line. A tab therefore ends the returned text and
            // leaves the rest of that line for the next call, and a line longer than 256
            // characters raises constraint_error.
            my_get_line(current_input, line, 1, 256, last);
            // An empty line leaves last at item__first - 1, here 0, so size is 0. A line of three
            // characters gives last 3 and copies three bytes.
            length = last.all;
            if (length >= 1 && length > 256) throw new constraint_error("raptor_files.adb:271");
            int size = length;
            if (size < 0)
            {
                size = 0;
            }
            byte[] chars = new byte[size];
            Array.Copy(line, 0, chars, 0, chars.Length);
            return GNAT_libc.to_string_with_null(chars);
        }
        catch (ada.io_exceptions.end_error end)
        {
            system.soft_links_pkg.update_exception(end);
            Type id = typeof(ada.io_exceptions.end_error);
            byte[] message = new byte[35];
            GNAT_libc.getBytes("Attempted to read past end of file.", 0, 35, message, 0);
            ada.exceptions_pkg.raise_exception_always(id, message, 1, 35);
        }
        throw new program_error();
    }

    /// <summary>
    /// Sends s to the active channel without a line end: the process's standard input, the socket,
    /// or current_output through text_io. If any channel raises, the exception is saved, the clean
    /// procedure runs, and the same exception is raised again.
    /// </summary>
    public static void write(string s)
    {
        __AR_raptor_files.write_class1 scope = new __AR_raptor_files.write_class1();
        try
        {
            if (process_redirected)
            {
                if (current_process == null) throw new constraint_error("raptor_files.adb:200");
                System.IO.StreamWriter writer = current_process.StandardInput;
                if (writer == null) throw new constraint_error("raptor_files.adb:200");
                writer.Write(s);
            }
            else if (network_is_redirected)
            {
                // ASCII encoding turns each character outside the range 0 to 127 into a question
                // mark before sending.
                System.Text.Encoding encoding = System.Text.Encoding.ASCII;
                if (encoding == null) throw new constraint_error("raptor_files.adb:202");
                msil_types.unsigned_int8_array data = new msil_types.unsigned_int8_array();
                byte[] encoded = encoding.GetBytes(s);
                data.last = encoded.Length - 1;
                data.first = 0;
                data.all = encoded;
                // The bytes are copied again into message, and Send receives only that copy.
                byte[] message = new byte[data.all.Length];
                Array.Copy(data.all, 0, message, 0, message.Length);
                if (current_socket == null) throw new constraint_error("raptor_files.adb:206");
                current_socket.Send(message);
            }
            else
            {
                byte[] text = new byte[s.Length];
                GNAT_libc.getBytes(s, 0, text.Length, text, 0);
                // This branch uses current_output whether or not output_is_redirected is set.
                ada.text_io_pkg.put__3(current_output, text, 1, text.Length);
            }
            write__clean(scope);
        }
        catch (Exception failure)
        {
            system.soft_links_pkg.update_exception(failure);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            object saved = occurrence.all;
            write__clean(scope);
            GNAT_libc.reraise_occurrence_no_defer(saved);
            write__clean(scope);
        }
    }

    /// <summary>
    /// Works like write but ends the line. For a process, WriteLine adds the writer's own line end.
    /// The network path appends "\r\n" and sends through write, and the file path uses put_line.
    /// </summary>
    public static void writeln(string s)
    {
        __AR_raptor_files.writeln_class2 scope = new __AR_raptor_files.writeln_class2();
        try
        {
            if (process_redirected)
            {
                if (current_process == null) throw new constraint_error("raptor_files.adb:216");
                System.IO.StreamWriter writer = current_process.StandardInput;
                if (writer == null) throw new constraint_error("raptor_files.adb:216");
                writer.WriteLine(s);
            }
            else if (network_is_redirected)
            {
                byte[] newline = new byte[2];
                GNAT_libc.getBytes("\r\n", 0, 2, newline, 0);
                string line = string.Concat(s, GNAT_libc.to_string_with_null(newline));
                // write checks the flags again and takes its network branch, so the text and its
                // two-byte ending go out in a single ASCII send.
                write(line);
            }
            else
            {
                byte[] text = new byte[s.Length];
                GNAT_libc.getBytes(s, 0, text.Length, text, 0);
                ada.text_io_pkg.put_line(current_output, text, 1, text.Length);
            }
            writeln__clean(scope);
        }
        catch (Exception failure)
        {
            system.soft_links_pkg.update_exception(failure);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            object saved = occurrence.all;
            writeln__clean(scope);
            GNAT_libc.reraise_occurrence_no_defer(saved);
            writeln__clean(scope);
        }
    }

    /// <summary>
    /// Opens an IPv4 socket, TCP or UDP, and connects it to host and port. It raises status_error
    /// if a process or network redirection is already active. Both messages speak of output, but
    /// either redirection also takes over input.
    /// </summary>
    public static void network_redirect(string host, int port, bool use_tcp)
    {
        IPEndPoint network_remote_EndPoint = null;
        IPAddress network_remote_Address = null;
        if (process_redirected)
        {
            Type id = typeof(ada.io_exceptions.status_error);
            byte[] message = new byte[41];
            GNAT_libc.getBytes("Output was already redirected to process.", 0, 41, message, 0);
            ada.exceptions_pkg.raise_exception_always(id, message, 1, 41);
        }
        if (network_is_redirected)
        {
            Type id = typeof(ada.io_exceptions.status_error);
            byte[] message = new byte[41];
            GNAT_libc.getBytes("Output was already redirected to network.", 0, 41, message, 0);
            ada.exceptions_pkg.raise_exception_always(id, message, 1, 41);
        }
        // buffer_current one past buffer_last marks the receive buffer as empty. The first
        // network_eof or get_line_network call then refills it from the socket.
        buffer_current = 512;
        buffer_last = 511;
        if (use_tcp)
        {
            // For UDP, Connect only fixes the default peer.
            current_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }
        else
        {
            current_socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        }
        try
        {
            // IPAddress.Parse accepts only a numeric address, so a host name fails here and the
            // new socket is closed.
            network_remote_Address = IPAddress.Parse(host);
            network_remote_EndPoint = new IPEndPoint(network_remote_Address, port);
            if (current_socket == null) throw new constraint_error("raptor_files.adb:161");
            current_socket.Connect(network_remote_EndPoint);
        }
        catch (Exception)
        {
            // A bad address or a failed connection closes the new socket.
            current_socket.Close();
            // current_socket goes back to null, so no closed socket stays referenced.
            current_socket = null;
            throw;
        }
        // The flag is set only after Connect succeeds, so a failed connection leaves no
        // redirection active.
        network_is_redirected = true;
    }

    /// <summary>
    /// Clears the flag, marks the buffer empty and closes the socket. The flag is cleared first, so
    /// even when no socket exists, redirection is turned off before constraint_error is raised.
    /// buffer_last is left as it was, and network_redirect resets both indices before the next use.
    /// </summary>
    public static void stop_network_redirect()
    {
        network_is_redirected = false;
        buffer_current = 512;
        if (current_socket == null) throw new constraint_error("raptor_files.adb:170");
        current_socket.Close();
        current_socket = null;
    }

    /// <summary>
    /// Attaches a process as the channel for both input and output; the process is not started
    /// here. The other methods use its StandardOutput and StandardInput, which .NET provides only
    /// when the process was started with those streams redirected. File redirections stay open but
    /// receive no reads or writes while this is active.
    /// </summary>
    public static void process_redirect(Process process)
    {
        if (network_is_redirected)
        {
            Type id = typeof(ada.io_exceptions.status_error);
            byte[] message = new byte[41];
            GNAT_libc.getBytes("Output was already redirected to network.", 0, 41, message, 0);
            ada.exceptions_pkg.raise_exception_always(id, message, 1, 41);
        }
        if (process_redirected)
        {
            Type id = typeof(ada.io_exceptions.status_error);
            byte[] message = new byte[41];
            GNAT_libc.getBytes("Output was already redirected to process.", 0, 41, message, 0);
            ada.exceptions_pkg.raise_exception_always(id, message, 1, 41);
        }
        // No null check is made here. A null process surfaces later as constraint_error in
        // get_line, write, writeln, or end_of_input when process_eof is false.
        process_redirected = true;
        current_process = process;
    }

    /// <summary>
    /// Only the reference is dropped: the process itself is neither closed nor stopped, and
    /// process_eof keeps its value.
    /// </summary>
    public static void stop_process_redirect()
    {
        process_redirected = false;
        current_process = null;
    }

    /// <summary>
    /// Sets the starting state, with nothing redirected and an empty network buffer. It also
    /// allocates buffer and mini_buffer, which network_eof and get_line_network index.
    /// </summary>
    public static void _elabb()
    {
        input_is_redirected = false;
        output_is_redirected = false;
        current_input = null;
        current_input_name = null;
        current_output = null;
        current_output_name = null;
        network_is_redirected = false;
        process_redirected = false;
        current_socket = null;
        current_process = null;
        buffer = new byte[512];
        mini_buffer = new byte[256];
        buffer_current = 512;
        process_eof = false;
    }

    /// <summary>
    /// Reports whether the next unread network bytes are the five-byte end marker. When fewer than
    /// five unread bytes remain, it first moves them to the front of buffer and appends one receive
    /// of up to 256 bytes. It never advances past the data, so a following get_line_network reads
    /// the same bytes.
    /// </summary>
    public static bool network_eof()
    {
        int count = 0;
        if (buffer_current > buffer_last - 4)
        {
            if (current_socket == null) throw new constraint_error("raptor_files.adb:52");
            // Receive waits until data arrives. A receive of zero bytes, as when a TCP peer
            // closes, makes new_last negative and raises constraint_error.
            int received = current_socket.Receive(mini_buffer);
            if (received < 0) throw new constraint_error("raptor_files.adb:52");
            count = received;
            int new_last = count - 1;
            if (new_last < 0) throw new constraint_error("raptor_files.adb:53");
            count = new_last;
            if (buffer_last - buffer_current >= 0 && buffer_last - buffer_current > 511) throw new constraint_error("raptor_files.adb:54");
            int remaining = buffer_last - buffer_current;
            if (buffer_last >= buffer_current)
            {
                if (buffer_current < 0 || buffer_last > 511) throw new constraint_error("raptor_files.adb:55");
            }
            // Example: buffer_current 508 and buffer_last 511 leave four unread bytes, so kept is
            // 4 and those bytes move to indices 0 to 3. A receive of 20 bytes then gives count 19,
            // fills indices 4 to 23, and sets buffer_last to 23.
            int kept = remaining + 1;
            // On the first call after network_redirect, buffer_current 512 and buffer_last 511
            // give remaining -1. kept is then 0, so nothing is moved and the received bytes start
            // at index 0.
            if (kept < 0)
            {
                kept = 0;
            }
            Array.Copy(buffer, buffer_current, buffer, 0, kept);
            for (int position = 0; position <= count; position++)
            {
                int target = buffer_last - buffer_current + 1 + position;
                if (target < 0 || target > 511) throw new constraint_error("raptor_files.adb:57");
                if (position < 0 || position > 255) throw new constraint_error("raptor_files.adb:58");
                buffer[target] = mini_buffer[position];
            }
            int last = count + buffer_last - buffer_current + 1;
            if (last < 0) throw new constraint_error("raptor_files.adb:60");
            buffer_last = last;
            buffer_current = 0;
        }
        // Fewer than five unread bytes cannot hold the marker, so this case is reported as not at
        // end.
        if (buffer_current > buffer_last - 4)
        {
            return false;
        }
        if (buffer_current > buffer_last)
        {
            return true;
        }

        if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:68");
        int second = buffer_current + 1;
        if (second < 0 || second > 511) throw new constraint_error("raptor_files.adb:69");
        int third = buffer_current + 2;
        if (third < 0 || third > 511) throw new constraint_error("raptor_files.adb:70");
        int fourth = buffer_current + 3;
        if (fourth < 0 || fourth > 511) throw new constraint_error("raptor_files.adb:71");
        int fifth = buffer_current + 4;
        if (fifth < 0 || fifth > 511) throw new constraint_error("raptor_files.adb:72");
        // Compares the five bytes from buffer_current with fixed values; the & chain evaluates all
        // five comparisons.
        return ((buffer[buffer_current] == 69 ? 1 : 0) & (buffer[second] == 79 ? 1 : 0)
            & (buffer[third] == 70 ? 1 : 0) & (buffer[fourth] == 13 ? 1 : 0)
            & (buffer[fifth] == 10 ? 1 : 0)) != 0;
    }

    /// <summary>
    /// Returns the next network line, refilling buffer with one receive of up to 512 bytes whenever
    /// it runs out. Byte 13 ends the line, and it and the byte after it are dropped. A tab ends the
    /// line only when met after a refill inside this call, and it stays in the returned text. Three
    /// bytes equal to "EOF" before the terminator raise end_error.
    /// </summary>
    public static string get_line_network()
    {
        byte[] line = new byte[256];
        int index = 1;
        int length = 0;
        try
        {
            while (true)
            {
                bool before_return = false;
                // The first loop copies buffered bytes until it meets byte 13 or the buffer runs
                // out; tabs met here are copied as text.
                if (buffer_current <= buffer_last)
                {
                    if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:85");
                    before_return = buffer[buffer_current] != 13;
                }
                if (!before_return)
                {
                    break;
                }
                if (index < 1 || index > 256) throw new constraint_error("raptor_files.adb:86");
                if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:86");
                line[index - 1] = buffer[buffer_current];
                index++;
                buffer_current++;
            }
            if (buffer_current > buffer_last)
            {
                if (current_socket == null) throw new constraint_error("raptor_files.adb:92");
                // A refill replaces the whole buffer. A receive of zero bytes raises
                // constraint_error, which leaves this method as end_error.
                int received = current_socket.Receive(buffer);
                if (received < 0) throw new constraint_error("raptor_files.adb:92");
                buffer_last = received;
                int new_last = buffer_last - 1;
                if (new_last < 0) throw new constraint_error("raptor_files.adb:93");
                buffer_last = new_last;
                buffer_current = 0;
            }
            while (true)
            {
                if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:97");
                if (buffer[buffer_current] == 13 || buffer[buffer_current] == 9)
                {
                    break;
                }
                if (index < 1 || index > 256) throw new constraint_error("raptor_files.adb:99");
                if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:99");
                line[index - 1] = buffer[buffer_current];
                index++;
                buffer_current++;
            }
            if (index < 1 || index > 256) throw new constraint_error("raptor_files.adb:104");
            if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:104");
            // The terminator itself is copied and counted, so at this point length includes it.
            line[index - 1] = buffer[buffer_current];
            index++;
            buffer_current++;
            int count = index - 1;
            if (count < 0) throw new constraint_error("raptor_files.adb:107");
            length = count;
            // The buffer is refilled when the terminator was the last buffered byte, so the byte
            // after it can still be read below.
            if (buffer_current > buffer_last)
            {
                if (current_socket == null) throw new constraint_error("raptor_files.adb:110");
                int received = current_socket.Receive(buffer);
                if (received < 0) throw new constraint_error("raptor_files.adb:110");
                buffer_last = received;
                int new_last = buffer_last - 1;
                if (new_last < 0) throw new constraint_error("raptor_files.adb:111");
                buffer_last = new_last;
                buffer_current = 0;
            }
            int terminator = index - 1;
            if (terminator < 1 || terminator > 256) throw new constraint_error("raptor_files.adb:114");
            // Example: for buffered bytes "ab" followed by 13 and 10, the first loop copies two
            // bytes, and the terminator makes index 4 and length 3. Here the following byte is
            // consumed and length drops to 2, so the two text bytes are returned.
            if (line[terminator - 1] == 13)
            {
                if (index < 1 || index > 256) throw new constraint_error("raptor_files.adb:116");
                if (buffer_current < 0 || buffer_current > 511) throw new constraint_error("raptor_files.adb:116");
                line[index - 1] = buffer[buffer_current];
                buffer_current++;
                int without_return = length - 1;
                if (without_return < 0) throw new constraint_error("raptor_files.adb:118");
                length = without_return;
            }
            byte[] eof_marker = new byte[3];
            GNAT_libc.getBytes("EOF", 0, 3, eof_marker, 0);
            // An index of 5 means three text bytes plus their terminator. "EOF" ended by byte 13
            // or a tab is therefore the marker, while a longer line starting with those letters is
            // not.
            bool is_eof = index == 5;
            for (int position = 0; position < 3; position++)
            {
                if (line[position] != eof_marker[position])
                {
                    is_eof = false;
                }
            }
            if (is_eof)
            {
                throw new ada.io_exceptions.end_error("raptor_files.adb:122");
            }
            if (length >= 1 && length > 256) throw new constraint_error("raptor_files.adb:124");
            int size = length;
            if (size < 0)
            {
                size = 0;
            }
            byte[] result = new byte[size];
            Array.Copy(line, 0, result, 0, result.Length);
            return GNAT_libc.to_string_with_null(result);
        }
        catch (Exception failure)
        {
            system.soft_links_pkg.update_exception(failure);
            Acc occurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            throw new ada.io_exceptions.end_error("raptor_files.adb:126");
        }
    }

    /// <summary>
    /// Reads characters into item until end of line or a tab. A tab is consumed but not stored,
    /// and the rest of that line stays unread. last ends as item__first - 1 when nothing was read;
    /// reading when the file has no line left raises end_error.
    /// </summary>
    public static void my_get_line(ada.text_io.text_afcb file, byte[] item, int item__first, int item__last, Int last)
    {
        byte character = 0;
        // item__first must be at least 1, so that item__first - 1 is not negative.
        if (item__first - 1 < 0) throw new constraint_error("raptor_files.adb:230");
        last.all = item__first - 1;
        while (true)
        {
            // At end of file, text_io raises end_error from here, and get_line turns it into its
            // own message.
            if (ada.text_io_pkg.end_of_line(file))
            {
                // skip_line consumes the line end, so the next call starts on the following line.
                // An empty line returns with last still at item__first - 1.
                ada.text_io_pkg.skip_line(file, 1);
                break;
            }

            Int code = new Int();
            ada.text_io_pkg.get(file, code);
            character = (byte)code.all;
            if (character == 9)
            {
                break;
            }

            last.all = last.all + 1;
            // With item indexed 1 to 256, storing a 257th character raises constraint_error. A tab
            // never counts, because it is not stored.
            if (last.all < item__first || last.all > item__last) throw new constraint_error("raptor_files.adb:240");
            // item is a zero-based array, so position item__first maps to element 0.
            item[last.all - item__first] = character;
        }
    }

    /// <summary>
    /// The clean procedures have empty bodies, so the calls to them on each exit path of
    /// redirect_input, redirect_output, write and writeln do nothing.
    /// </summary>
    public static void redirect_input__clean(__AR_raptor_files.redirect_input_class3 __AR_SL)
    {
    }

    public static void redirect_input_B_6__clean(__AR_raptor_files.redirect_input_class3 __AR_SL)
    {
    }

    public static void redirect_input_B_6_B80b__clean(__AR_raptor_files.redirect_input_class3 __AR_SL)
    {
    }

    public static void redirect_output__clean(__AR_raptor_files.redirect_output_class4 __AR_SL)
    {
    }

    public static void redirect_output_B_7__clean(__AR_raptor_files.redirect_output_class4 __AR_SL)
    {
    }

    public static void redirect_output_B_7_B93b__clean(__AR_raptor_files.redirect_output_class4 __AR_SL)
    {
    }

    public static void write__clean(__AR_raptor_files.write_class1 __AR_SL)
    {
    }

    public static void writeln__clean(__AR_raptor_files.writeln_class2 __AR_SL)
    {
    }
}
