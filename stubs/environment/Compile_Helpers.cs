// Stand-in for the flowchart environment's compile helpers (raptor.Compile_Helpers), which are not
// in this repository: the names declared during one compile.
using System.Collections.Generic;

namespace raptor
{
    public class Compile_Helpers
    {
        static readonly HashSet<string> declared = new HashSet<string>();

        /// <summary>
        /// Starts a compile: nothing is declared yet.
        /// </summary>
        public static void Start_Compile()
        {
            declared.Clear();
        }

        /// <summary>
        /// Declares name; answers whether it was declared already.
        /// </summary>
        public static bool Start_New_Declaration(string name)
        {
            return !declared.Add(name);
        }
    }
}
