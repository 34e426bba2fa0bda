// Stand-in for the flowchart environment's step helpers (raptor.Step_Helpers), which are not in
// this repository: a subchart call runs the procedure registered under the subchart's name, the
// way the environment runs a flowchart tab.
using System;
using System.Collections.Generic;

namespace raptor
{
    public class Step_Helpers
    {
        static readonly Dictionary<string, Action<numbers.value[]>> procedures =
            new Dictionary<string, Action<numbers.value[]>>(StringComparer.OrdinalIgnoreCase);

        public static void Register(string name, Action<numbers.value[]> procedure)
        {
            procedures[name] = procedure;
        }

        /// <summary>
        /// Runs the subchart name with the values of its parameters.
        /// </summary>
        public static void Invoke_Tab_Procedure(string name, parse_tree.parameter_list parameters)
        {
            if (!procedures.TryGetValue(name, out Action<numbers.value[]> procedure)) throw new parse_tree.runtime_error("No subchart named " + name);
            var values = new List<numbers.value>();
            for (var p = parameters; p != null; p = p.next) values.Add(p.parameter.execute());
            procedure(values.ToArray());
        }
    }
}
