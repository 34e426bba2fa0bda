// Stand-in for the flowchart environment's runtime (namespace raptor), which hosts the interpreter
// and is not in this repository: its console. It is compiled into the interpreter's assembly.
using System;

namespace raptor
{
    public class Runtime
    {
        /// <summary>
        /// Writes to the redirected output when there is one, else to the standard output.
        /// </summary>
        public static void consoleWrite(string text)
        {
            if (raptor_files_pkg.output_redirected()) raptor_files_pkg.write(text);
            else Console.Write(text);
        }

        public static void consoleWriteln(string text)
        {
            if (raptor_files_pkg.output_redirected()) raptor_files_pkg.writeln(text);
            else Console.WriteLine(text);
        }
    }
}
