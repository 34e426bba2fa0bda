/*
 * Members that a parse-tree node calls while generating code. Nodes receive an implementation as
 * gen in emit_code and compile_pass1; id_expon, for one, emits a variable read by passing its name
 * to Emit_Load.
 */
namespace generate_interface
{
    /// <summary>
    /// The code generator the parse-tree nodes emit into: the flowchart environment hands one in.
    /// </summary>
    public interface typ
    {
        void Output_Start(bool new_line, bool is_string);
        void Output_Past_Expr(bool new_line, bool is_string);
        void Emit_Load_String_Const(string text);
        void Emit_Load(string name);
        void Emit_Xor();
        void Emit_Is_Number(string name);
        void Emit_Is_String(string name);
        void Emit_Is_Character(string name);
        void Emit_Is_Array(string name);
        void Emit_Is_Array2D(string name);
        void Declare_As_1D_Array(string name);
        /// <summary>
        /// Takes the node's index expression along with the name, unlike the members around it,
        /// which take a name only.
        /// </summary>
        void Input_Start_Array_1D(string name, parse_tree.expression reference);
        string Current_Prompt();
        void Input_Past_Prompt();
        void Emit_Load_Array_Start(string name);
        void Emit_Load_Array_After_Index(string name);
        /// <summary>
        /// Receives the whole parameter list, a chain of expressions linked through next.
        /// </summary>
        void Emit_Plugin_Call(string name, parse_tree.parameter_list parameters);
        void Emit_Get_Click(int func);
        void Variable_Assignment_Start(string name);
        void Variable_Assignment_PastRHS();
        void Array_1D_Assignment_Start(string name);
        void Array_1D_Assignment_After_Index();
        void Array_1D_Assignment_PastRHS();
        void Array_2D_Assignment_Start(string name);
        void Array_2D_Assignment_Between_Indices();
        void Array_2D_Assignment_After_Indices();
        void Array_2D_Assignment_PastRHS();
    }
}
