using System;
using System.Windows.Forms;

/// <summary>
/// The runtime that generated programs call for their input.
/// </summary>
[Serializable]
public sealed class ada_runtime_pkg {

    public static void _elabs() {
    }

    public static void _elabb() {
    }

    /// <summary>
    /// Asks for a value: a line of the redirected input when there is one, else what the user
    /// types into a small dialog showing prompt. A string is kept as text; otherwise the answer
    /// is read as a number, or kept as text when it is not one.
    /// </summary>
    public static numbers.value prompt_dialog(string prompt, bool is_string) {
        string answer;
        if (raptor_files_pkg.input_redirected()) {
            answer = raptor_files_pkg.get_line();
        } else {
            using (Form dialog = new Form()) {
                Label question = new Label { Text = prompt, Left = 12, Top = 12, Width = 300 };
                TextBox text = new TextBox { Left = 12, Top = 40, Width = 300 };
                Button ok = new Button { Text = "OK", Left = 237, Top = 72, DialogResult = DialogResult.OK };
                dialog.Text = "Input";
                dialog.ClientSize = new System.Drawing.Size(324, 108);
                dialog.Controls.AddRange(new Control[] { question, text, ok });
                dialog.AcceptButton = ok;
                dialog.ShowDialog();
                answer = text.Text;
            }
        }
        return is_string ? numbers_pkg.make_string_value(answer) : numbers_pkg.make_number_value(answer);
    }
}
