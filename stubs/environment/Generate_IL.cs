// Stand-in for the flowchart environment's IL generator (raptor.Generate_IL), which is not in this
// repository. It records each call the parse tree makes, with its arguments, as one line of a
// listing, in order; the code of an expression it is handed is emitted where it would be.
using System.Collections.Generic;

namespace raptor
{
    public class Generate_IL : generate_interface.typ
    {
        public readonly List<string> listing = new List<string>();

        /// <summary>
        /// The prompt of the input statement being compiled, which the environment sets.
        /// </summary>
        public string prompt = "";

        void Record(string call, params object[] arguments)
        {
            listing.Add(arguments.Length == 0 ? call : call + " " + string.Join(" ", arguments));
        }

        public void Output_Start(bool new_line, bool is_string) { Record("Output_Start", new_line, is_string); }
        public void Output_Past_Expr(bool new_line, bool is_string) { Record("Output_Past_Expr", new_line, is_string); }
        public void Emit_Load_String_Const(string text) { Record("Emit_Load_String_Const", text); }
        public void Emit_Load(string name) { Record("Emit_Load", name); }
        public void Emit_Xor() { Record("Emit_Xor"); }
        public void Emit_Is_Number(string name) { Record("Emit_Is_Number", name); }
        public void Emit_Is_String(string name) { Record("Emit_Is_String", name); }
        public void Emit_Is_Character(string name) { Record("Emit_Is_Character", name); }
        public void Emit_Is_Array(string name) { Record("Emit_Is_Array", name); }
        public void Emit_Is_Array2D(string name) { Record("Emit_Is_Array2D", name); }
        public void Declare_As_1D_Array(string name) { Record("Declare_As_1D_Array", name); }

        public void Input_Start_Array_1D(string name, parse_tree.expression reference)
        {
            Record("Input_Start_Array_1D", name);
            reference.emit_code(this, 0);
        }

        public string Current_Prompt() { return prompt; }
        public void Input_Past_Prompt() { Record("Input_Past_Prompt"); }
        public void Emit_Load_Array_Start(string name) { Record("Emit_Load_Array_Start", name); }
        public void Emit_Load_Array_After_Index(string name) { Record("Emit_Load_Array_After_Index", name); }

        public void Emit_Plugin_Call(string name, parse_tree.parameter_list parameters)
        {
            Record("Emit_Plugin_Call", name);
            for (var p = parameters; p != null; p = p.next) p.parameter.emit_code(this, 0);
        }

        public void Emit_Get_Click(int func) { Record("Emit_Get_Click", func); }
        public void Variable_Assignment_Start(string name) { Record("Variable_Assignment_Start", name); }
        public void Variable_Assignment_PastRHS() { Record("Variable_Assignment_PastRHS"); }
        public void Array_1D_Assignment_Start(string name) { Record("Array_1D_Assignment_Start", name); }
        public void Array_1D_Assignment_After_Index() { Record("Array_1D_Assignment_After_Index"); }
        public void Array_1D_Assignment_PastRHS() { Record("Array_1D_Assignment_PastRHS"); }
        public void Array_2D_Assignment_Start(string name) { Record("Array_2D_Assignment_Start", name); }
        public void Array_2D_Assignment_Between_Indices() { Record("Array_2D_Assignment_Between_Indices"); }
        public void Array_2D_Assignment_After_Indices() { Record("Array_2D_Assignment_After_Indices"); }
        public void Array_2D_Assignment_PastRHS() { Record("Array_2D_Assignment_PastRHS"); }
        public void Emit_Method(string class_name, string method_name) { Record("Emit_Method", class_name, method_name); }
        public void Emit_Load_Static(string class_name, string field_name) { Record("Emit_Load_Static", class_name, field_name); }
        public void Emit_Load_Number(double value) { Record("Emit_Load_Number", value); }
        public void Emit_Random() { Record("Emit_Random"); }
        public void Emit_Random_2(double low, double high) { Record("Emit_Random_2", low, high); }
        public void Emit_To_Integer() { Record("Emit_To_Integer"); }
    }
}
