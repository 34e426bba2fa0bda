using System;

class MyType
{
	internal static Random random_generator;

	public static void Main()
	{
		random_generator = new Random();
		ada_interpreter_pkg.adainit();
		numbers.value a = new numbers.value(), b = new numbers.value();
		a = numbers_pkg.make_value__2(0.0)._deep_clone();
		b = numbers_pkg.make_value__2(0.0)._deep_clone();
		string prompt;
		prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Enter your age."));
		a = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
		prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Enter your gender (1 for male , 2 for female)"));
		b = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
		// Only the age decides this branch: an age below 18, such as 17, prints the child message
		// whatever gender was entered, so b is read only for ages of 18 or more.
		if (numbers_pkg.Olt(a, numbers_pkg.make_value__2(18.0)))
		{
			raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("You are a child.")));
		}
		else
		{
			// Only an answer exactly equal to 1 counts as male; any other entry, such as 2, 0 or
			// 3, falls through to the woman message.
			if (numbers_pkg.Oeq(b, numbers_pkg.make_value__2(1.0)))
			{
				raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("You are a man.")));
			}
			else
			{
				raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("You are a woman.")));
			}
		}
	}
}
