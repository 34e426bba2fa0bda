// Stand-in for MyFormProject, the form program that loads ada_simple_dll; that program is not in
// this repository. It holds what the DLL calls (update_text) and a window to call the DLL from.
using System;
using System.Windows.Forms;

namespace MyFormProject
{
    /// <summary>
    /// One label and one button: the button counts up in the DLL, then has it update the label.
    /// </summary>
    public class MainForm : Form
    {
        public readonly Label label = new Label();
        public readonly Button button = new Button();

        public MainForm()
        {
            Text = "MyFormProject";
            label.SetBounds(12, 12, 260, 23);
            button.SetBounds(12, 44, 100, 27);
            button.Text = "Update";
            button.Click += (sender, e) =>
            {
                ada_simple_dll_pkg.increment_count();
                ada_simple_dll_pkg.update_text(label);
            };
            Controls.Add(label);
            Controls.Add(button);
        }

        public static void update_text(Label label, string text)
        {
            label.Text = text;
        }

        [STAThread]
        public static void Main()
        {
            ada_ada_simple_dll_pkg.adainit();
            Application.Run(new MainForm());
        }
    }
}
