/*
 * Asks the user for their age in a prompt dialog, then prints whether it is below 18, using the
 * raptor runtime's value type and console.
 */
using System;
using raptor;

class MyType
{
    internal static Random random_generator;
    public static void Main()
    {
        random_generator = new Random();
        // Runs the Ada runtime initialization before any of the value helpers below are called.
        ada_interpreter_pkg.adainit();
        numbers.value age = new numbers.value();
        age = numbers_pkg.make_value__2(0)._deep_clone();
        String input_question = numbers_pkg.string_of(numbers_pkg.make_string_value("Enter your age."));
        age = ada_runtime_pkg.prompt_dialog(input_question, false)._deep_clone();
        // The comparison is strict: 17 prints the child message, while 18 takes the else branch.
        if (numbers_pkg.Olt(age, numbers_pkg.make_value__2(18)))
        {
            raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("You are a child.")));
        }
        else
        {
            raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("You are not a child.")));
        }
    }
}
