/*
 * Tests of plug-in calls and subchart calls made from parse-tree nodes. plugin_func_expon calls a
 * function, plugin_proc_call a procedure and tabid_proc_call a registered subchart. Only copies a
 * single plug-in DLL into the test's folder and points raptor.Plugins.folder there; Dispose points
 * it back at the base directory before deleting the folder. List builds the linked parameter list,
 * Answering fills in the dialog a plug-in opens, and Device captures what is written to standard
 * error.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using parse_tree;
using Xunit;

/// <summary>
/// Plug-in calls and subchart calls from the parse tree, through the environment's plug-in host.
/// </summary>
public class Plugins : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public Plugins()
    {
        ada_interpreter_pkg.adainit();
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        raptor.Plugins.folder = AppDomain.CurrentDomain.BaseDirectory;
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Only the named plug-in DLL lies where the host looks.
    /// </summary>
    void Only(string dll)
    {
        // With only this DLL in the folder, a call can be resolved only by this plug-in.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll), Path.Combine(dir, dll));
        raptor.Plugins.folder = dir;
    }

    static parameter_list List(params expression[] parameters)
    {
        parameter_list list = null;
        // The list is built from the last parameter back, so the first parameter heads it.
        for (int i = parameters.Length - 1; i >= 0; i--) list = new parameter_list { parameter = parameters[i], next = list };
        return list;
    }

    /// <summary>
    /// Runs call while a timer answers the dialog that opens.
    /// </summary>
    static void Answering(Action<Form> answer, Action call)
    {
        // A Windows Forms timer ticks through the message loop; the dialog shown during call runs
        // one, so the tick fires while call is still waiting.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is GetString.frmText);
            // Ticks that come before the dialog opens return early and keep the timer running.
            if (dialog == null) return;
            // The timer is stopped before answering so the same dialog is not answered twice.
            timer.Stop();
            answer(dialog);
        };
        timer.Start();
        call();
        timer.Dispose();
    }

    static T Find<T>(Control parent) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            if (c is T found) return found;
            // Children are searched depth first, and the first control of type T in control order
            // is returned.
            if (Find<T>(c) is T inner) return inner;
        }
        return null;
    }

    /// <summary>
    /// Both DLLs answer PowerMod: 4 to the 13th power is 67108864, and 67108864 mod 497 is 445. The
    /// tokens x, y and m sit at indexes 2, 4 and 6.
    /// </summary>
    [Theory]
    [InlineData("pluginPowerMod.dll")]
    [InlineData("GetString.dll")]
    public void PowerMod_returns_445(string dll)
    {
        Only(dll);
        var t = ParseTree.Tokens("PowerMod(x, y, m)");
        raptor.Runtime.setVariable("x", numbers_pkg.make_value__2(4));
        raptor.Runtime.setVariable("y", numbers_pkg.make_value__2(13));
        raptor.Runtime.setVariable("m", numbers_pkg.make_value__2(497));
        var call = new plugin_func_expon { id = t[0], parameters = List(ParseTree.Var(t[2]), ParseTree.Var(t[4]), ParseTree.Var(t[6])) };
        Assert.Equal(445.0, call.execute().v);
    }

    [Fact]
    public void GetString_fills_the_array_and_DisplayAsString_shows_it()
    {
        Only("GetString.dll");
        var t = ParseTree.Tokens("GetString(A) DisplayAsString(B)");
        var get = new plugin_func_expon { id = t[0], parameters = List(ParseTree.Var(t[2])) };
        numbers.value count = null;
        Answering(dialog =>
        {
            // "HI" is stored as its character codes 72 and 73 in A[1] and A[2], and the call
            // returns the count, 2.
            Find<TextBox>(dialog).Text = "HI";
            Find<Button>(dialog).PerformClick();
        }, () => count = get.execute());
        Assert.Equal(2.0, count.v);
        Assert.Equal(72.0, raptor.Runtime.getArrayElement("a", 1).v);
        Assert.Equal(73.0, raptor.Runtime.getArrayElement("a", 2).v);
        // Closed without Submit, as by the window manager's close key: nothing was entered.
        Answering(dialog => dialog.Close(), () => count = get.execute());
        Assert.Equal(0.0, count.v);

        // With the line feed code 10, DisplayAsString shows "HI[10]" in its dialog and prints it
        // as well.
        int[] codes = { 72, 73, 10 };
        for (int i = 0; i < 3; i++) raptor.Runtime.setArrayElement("B", i + 1, numbers_pkg.make_value__3(codes[i]));
        string shown = null;
        string printed = ParseTree.Output(() => Answering(dialog =>
        {
            shown = Find<TextBox>(dialog).Text;
            Find<Button>(dialog).PerformClick();
        }, () => new plugin_proc_call { id = t[4], param_list = List(ParseTree.Var(t[6])) }.execute()));
        Assert.Equal("HI[10]", shown);
        Assert.Contains("HI[10]", printed);
    }

    [DllImport("libc")] static extern int dup(int fd);
    [DllImport("libc")] static extern int dup2(int fd, int fd2);

    /// <summary>
    /// What the sound device stand-in reports on standard error while call runs.
    /// </summary>
    string Device(Action call)
    {
        string log = Path.Combine(dir, "device.txt");
        // fd 2 is saved and then pointed at the log file, so what native code writes to standard
        // error goes to the file; finally restores it.
        int saved = dup(2);
        using (var file = new FileStream(log, FileMode.Create))
        {
            dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
            try { call(); } finally { dup2(saved, 2); }
        }
        // The log is read only after the file stream is closed.
        return File.ReadAllText(log);
    }

    [Fact]
    public void Sounds_reach_the_device_with_their_flags()
    {
        Only("PlaySound.dll");
        // The config file and libwinmm.so are copied beside the plug-in as well, so its folder
        // holds what its native calls load.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlaySound.dll.config"), Path.Combine(dir, "PlaySound.dll.config"));
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libwinmm.so"), Path.Combine(dir, "libwinmm.so"));
        string wav = Path.Combine(dir, "tone.wav"), missing = Path.Combine(dir, "missing.wav");
        // The file holds only the opening bytes of a RIFF/WAVE header.
        File.WriteAllBytes(wav, System.Text.Encoding.ASCII.GetBytes("RIFF\x24\0\0\0WAVEfmt "));
        var t = ParseTree.Tokens("Play_Sound(w) Play_Sound_Background(w) Play_Sound_Background_Loop(w) Play_Sound(q)");
        raptor.Runtime.setVariable("w", numbers_pkg.make_string_value(wav));
        raptor.Runtime.setVariable("q", numbers_pkg.make_string_value(missing));
        string report = Device(() =>
        {
            // The tokens come in groups of four, namely name, "(", variable and ")", so i + 2 is
            // the variable of each call.
            for (int i = 0; i < 16; i += 4) new plugin_proc_call { id = t[i], param_list = List(ParseTree.Var(t[i + 2])) }.execute();
        });
        // Play_Sound gives flags 0, the background call 1 and the looping call 9, and a missing
        // file is reported as cannot play.
        Assert.Equal("winmm: play " + wav + " (flags 0)\nwinmm: play " + wav + " (flags 1)\nwinmm: play " + wav +
            " (flags 9)\nwinmm: cannot play " + missing + " (flags 0)\n", report);
    }

    [Fact]
    public void Unknown_plugin_raises_and_a_subchart_gets_its_parameters()
    {
        var t = ParseTree.Tokens("NoSuchPlugin(x) Draw(x, s)");
        // A plug-in name that is not found raises runtime_error naming it.
        var error = Assert.Throws<runtime_error>(() => new plugin_proc_call { id = t[0], param_list = List(ParseTree.Var(t[2])) }.execute());
        Assert.Contains("NoSuchPlugin", error.Message);
        raptor.Runtime.setVariable("x", numbers_pkg.make_value__2(3));
        raptor.Runtime.setVariable("s", numbers_pkg.make_string_value("go"));
        numbers.value[] got = null;
        // The subchart is registered as "draw" while the token reads Draw; the handler receives
        // the parameter values in order.
        raptor.Step_Helpers.Register("draw", values => got = values);
        new tabid_proc_call { id = t[4], param_list = List(ParseTree.Var(t[6]), ParseTree.Var(t[8])) }.execute();
        Assert.Equal(3.0, got[0].v);
        Assert.Equal("go", got[1].s);
        // Invoking a subchart that was never registered raises runtime_error naming it.
        Assert.Contains("Undo", Assert.Throws<runtime_error>(() => raptor.Step_Helpers.Invoke_Tab_Procedure("Undo", null)).Message);
    }
}
