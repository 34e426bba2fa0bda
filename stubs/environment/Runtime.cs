// Stand-in for the flowchart environment's runtime (namespace raptor), which hosts the interpreter
// and is not in this repository: its console and its variable store. It is compiled into the
// interpreter's assembly.
using System;
using System.Collections.Generic;

namespace raptor
{
    public class Runtime
    {
        /// <summary>
        /// Variables by name, whatever its case: a value, or a list of values (an array), or a
        /// list of lists (a 2-D array). Array indexes start at 1.
        /// </summary>
        static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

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

        public static void setVariable(string name, numbers.value value)
        {
            variables[name] = value;
        }

        public static numbers.value getVariable(string name)
        {
            if (variables.TryGetValue(name, out object v) && v is numbers.value value) return value;
            throw new parse_tree.runtime_error(name + " has not been given a value");
        }

        static List<numbers.value> padded(List<numbers.value> list, int index)
        {
            while (list.Count < index) list.Add(numbers_pkg.make_value__3(0));
            return list;
        }

        /// <summary>
        /// Sets element index of the array name, which grows to hold it.
        /// </summary>
        public static void setArrayElement(string name, int index, numbers.value value)
        {
            if (index < 1) throw new parse_tree.runtime_error(index + " is not a valid array location");
            if (!(variables.TryGetValue(name, out object v) && v is List<numbers.value> list)) variables[name] = list = new List<numbers.value>();
            padded(list, index)[index - 1] = value;
        }

        public static void set2DArrayElement(string name, int index1, int index2, numbers.value value)
        {
            if (index1 < 1 || index2 < 1) throw new parse_tree.runtime_error(index1 + ", " + index2 + " is not a valid array location");
            if (!(variables.TryGetValue(name, out object v) && v is List<List<numbers.value>> rows)) variables[name] = rows = new List<List<numbers.value>>();
            while (rows.Count < index1) rows.Add(new List<numbers.value>());
            foreach (var r in rows) padded(r, index2);
            rows[index1 - 1][index2 - 1] = value;
        }

        static List<numbers.value> array(string name)
        {
            if (variables.TryGetValue(name, out object v) && v is List<numbers.value> list) return list;
            throw new parse_tree.runtime_error(name + " is not an array");
        }

        public static numbers.value getArrayElement(string name, int index)
        {
            List<numbers.value> list = array(name);
            if (index < 1 || index > list.Count) throw new parse_tree.runtime_error(name + "[" + index + "] does not exist: " + name + " has " + list.Count + " elements");
            return list[index - 1];
        }

        public static int getArraySize(string name)
        {
            return array(name).Count;
        }

        static bool holds(string name, Func<numbers.value, bool> kind)
        {
            return variables.TryGetValue(name, out object v) && v is numbers.value value && kind(value);
        }

        public static bool is_Scalar(string name) { return holds(name, numbers_pkg.is_number); }
        public static bool is_String(string name) { return holds(name, numbers_pkg.is_string); }
        public static bool is_Character(string name) { return holds(name, numbers_pkg.is_character); }
        public static bool isArray(string name) { return variables.TryGetValue(name, out object v) && v is List<numbers.value>; }
        public static bool is_2D_Array(string name) { return variables.TryGetValue(name, out object v) && v is List<List<numbers.value>>; }
    }
}
