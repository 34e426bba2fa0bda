// Stand-in for the flowchart environment's plug-in host (raptor.Plugins), which is not in this
// repository. Plug-ins are the public static methods of the DLLs that lie beside the running
// program; a call evaluates its parameters and converts them to the method's parameter types.
using System;
using System.IO;
using System.Reflection;

namespace raptor
{
    public class Plugins
    {
        /// <summary>
        /// Where the plug-in DLLs lie: beside the running program.
        /// </summary>
        public static string folder = AppDomain.CurrentDomain.BaseDirectory;

        static MethodInfo Find(string name)
        {
            foreach (string dll in Directory.GetFiles(folder, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(dll).GetExportedTypes();
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException || e is TypeLoadException || e is ReflectionTypeLoadException)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    {
                        if (string.Equals(method.Name, name, StringComparison.OrdinalIgnoreCase)) return method;
                    }
                }
            }
            throw new parse_tree.runtime_error("No plugin procedure or function named " + name);
        }

        /// <summary>
        /// The array variable a parameter names: the innermost left of the expression.
        /// </summary>
        static string Variable(parse_tree.value_parseable e)
        {
            while (e is parse_tree.expression) e = ((parse_tree.expression)e).left;
            if (!(e is parse_tree.id_expon)) throw new parse_tree.runtime_error("Array parameter must be a variable");
            return mgnat.adalib.GNAT_libc.to_string_with_null(parse_tree.id_expon.name((parse_tree.id_expon)e));
        }

        static object Call(string name, parse_tree.parameter_list parameters)
        {
            MethodInfo method = Find(name);
            ParameterInfo[] formals = method.GetParameters();
            object[] actuals = new object[formals.Length];
            parse_tree.parameter_list p = parameters;
            for (int i = 0; i < formals.Length; i++, p = p.next)
            {
                if (p == null) throw new parse_tree.runtime_error(name + " should have " + formals.Length + " parameters");
                Type type = formals[i].ParameterType;
                if (type == typeof(int[]) || type == typeof(int[]).MakeByRefType())
                {
                    string array = Variable(p.parameter);
                    int[] values = new int[formals[i].IsOut ? 0 : Runtime.getArraySize(array)];
                    for (int k = 0; k < values.Length; k++) values[k] = numbers_pkg.integer_of(Runtime.getArrayElement(array, k + 1));
                    actuals[i] = values;
                    continue;
                }
                numbers.value v = p.parameter.execute();
                if (type == typeof(string)) actuals[i] = numbers_pkg.msstring_image(v);
                else if (type == typeof(int)) actuals[i] = numbers_pkg.integer_of(v);
                else actuals[i] = numbers_pkg.long_float_of(v);
            }
            if (p != null) throw new parse_tree.runtime_error(name + " should have " + formals.Length + " parameters");
            object result;
            try
            {
                result = method.Invoke(null, actuals);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            p = parameters;
            for (int i = 0; i < formals.Length; i++, p = p.next)
            {
                if (formals[i].ParameterType.IsByRef && actuals[i] is int[] values)
                {
                    string array = Variable(p.parameter);
                    for (int k = 0; k < values.Length; k++) Runtime.setArrayElement(array, k + 1, numbers_pkg.make_value__3(values[k]));
                }
            }
            return result;
        }

        public static void Invoke(string name, parse_tree.parameter_list parameters)
        {
            Call(name, parameters);
        }

        public static double Invoke_Function(string name, parse_tree.parameter_list parameters)
        {
            return Convert.ToDouble(Call(name, parameters));
        }
    }
}
