/*
 * Implements the interpreter's dynamically typed value, a record whose kind field selects the live
 * payload: 0 for a double in v, 1 for a string in s and 2 for a character in c, with the other
 * fields left at 0.0, null or a blank. Operators and functions check operand kinds first, then
 * either build a new value or raise ada.numerics.argument_error or mgnat.adalib.constraint_error
 * with a message. Numeric work goes to the Ada runtime's elementary and attribute functions. Text
 * images build on number_string, which chooses an integer or fixed-point rendering, and every
 * comparison operator goes through compare. _elabs must run before the kind-name table or the
 * constants one, pi, e and two_pi are read.
 */
using System;
using mgnat.adalib;

[System.Serializable]
public sealed class numbers_pkg {
public static bool _elabs_bool;

/// <summary>
/// Names of the three kinds packed into one byte string, with value_kindN recording where each name
/// starts; _elabs fills both.
/// </summary>
public static byte[] value_kindS;
public static byte[] value_kindN;

/// <summary>
/// Numeric constants built in _elabs rather than at declaration, so they carry their values only
/// after elaboration has run.
/// </summary>
public static numbers.value one;
public static numbers.value pi;
public static numbers.value e;
public static numbers.value two_pi;

/// <summary>
/// Unary minus: only a number can be negated, giving a new number with v negated, and any other
/// kind raises argument_error. The first check rejects a kind outside 0 to 2 before the branch is
/// taken.
/// </summary>
public static numbers.value Osubtract(numbers.value l) {
 try {
  if ((l.kind < 0 || l.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:214");
  if (l.kind == 0) {
  return new numbers.value { v = -(l.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error(l.s + " can not be negated");
 }
} catch (Exception E) {
// Hands the exception to the runtime's update_exception hook so it records the current occurrence,
// then rethrows it unchanged; the same catch-and-rethrow wrapper recurs throughout this class.
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Addition is chosen by the pair of kinds. Two numbers add, and a character with a number shifts
/// the character code. Any string operand makes the result a string by concatenation, with a number
/// converted to its image first. A number's offset comes from integer_of, so 2.7 shifts by 2.
/// </summary>
public static numbers.value Oadd(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  return new numbers.value { v = l.v + r.v, s = null, c = ' ', kind = 0 };
 } else if (((l.kind == 2) && (r.kind == 0))) {
  // Widened to long so the sum is checked against the int range before it is narrowed to char; for
  // example 'a' (97) plus 2 gives 99, which is 'c'.
  var lv = ((long)l.c) + ((long)integer_of(r));
  if ((lv < int.MinValue || lv > int.MaxValue)) throw new mgnat.adalib.constraint_error("numbers.adb:335");
  return new numbers.value { v = 0.0, s = null, c = ((char)lv), kind = 2 };
 } else if (((l.kind == 0) && (r.kind == 2))) {
  var rv = ((long)r.c) + ((long)integer_of(l));
  if ((rv < int.MinValue || rv > int.MaxValue)) throw new mgnat.adalib.constraint_error("numbers.adb:338");
  return new numbers.value { v = 0.0, s = null, c = ((char)rv), kind = 2 };
 } else if (((l.kind == 1) && (r.kind == 2))) {
  // A string and a character concatenate in operand order, giving a string one character longer.
  var ls = l.s + new string(r.c, 1);
  return new numbers.value { v = 0.0, s = ls, c = ' ', kind = 1 };
 } else if (((l.kind == 2) && (r.kind == 1))) {
  var rs = new string(l.c, 1) + r.s;
  return new numbers.value { v = 0.0, s = rs, c = ' ', kind = 1 };
 } else if (((l.kind == 1) && (r.kind == 0))) {
  try {
  // The number is rendered by number_string, so whole values lose their fraction: "x" plus 3.0
  // gives "x3", while 0.5 renders as 0.5000.
  var lrs = l.s + mgnat.adalib.GNAT_libc.to_string_with_null(number_string(r));
  return new numbers.value { v = 0.0, s = lrs, c = ' ', kind = 1 };
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
 } else if (((l.kind == 0) && (r.kind == 1))) {
  try {
  var rrs = mgnat.adalib.GNAT_libc.to_string_with_null(number_string(l)) + r.s;
  return new numbers.value { v = 0.0, s = rrs, c = ' ', kind = 1 };
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
 } else if (((l.kind == 1) && (r.kind == 1))) {
  var ls = l.s + r.s;
  return new numbers.value { v = 0.0, s = ls, c = ' ', kind = 1 };
 } else {
  // Two characters reach this branch, because no branch above pairs kind 2 with kind 2.
  throw new ada.numerics.argument_error("Unknown parameter for +");
 }
}

/// <summary>
/// Subtraction allows two numbers, a character and a number in either order, and two characters;
/// any pairing that involves a string raises argument_error.
/// </summary>
public static numbers.value Osubtract__2(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  return new numbers.value { v = l.v - r.v, s = null, c = ' ', kind = 0 };
 } else if (((l.kind == 2) && (r.kind == 0))) {
  var lv = ((long)l.c) - ((long)integer_of(r));
  if ((lv < int.MinValue || lv > int.MaxValue)) throw new mgnat.adalib.constraint_error("numbers.adb:378");
  return new numbers.value { v = 0.0, s = null, c = ((char)lv), kind = 2 };
 } else if (((l.kind == 0) && (r.kind == 2))) {
  // Number minus character also yields a character, whose code is the number's integer part minus
  // the character's code.
  var lv = ((long)integer_of(l)) - ((long)r.c);
  if ((lv < int.MinValue || lv > int.MaxValue)) throw new mgnat.adalib.constraint_error("numbers.adb:381");
  return new numbers.value { v = 0.0, s = null, c = ((char)lv), kind = 2 };
 } else if (((l.kind == 2) && (r.kind == 2))) {
  // Two characters give the distance between their codes as a number, for example 'c' minus 'a' is
  // 99 - 97 = 2.
  return new numbers.value { v = ((double)(((long)l.c) - ((long)r.c))), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Can't mix number and string");
 }
}

/// <summary>
/// Multiplication is defined only for two numbers. The other branches choose an error message
/// naming the first operand that is a string or a character, checking the left operand before the
/// right.
/// </summary>
public static numbers.value Omultiply(numbers.value l, numbers.value r) {
 try {
  if (((l.kind == 0) && (r.kind == 0))) {
  return new numbers.value { v = l.v * r.v, s = null, c = ' ', kind = 0 };
 } else if ((l.kind == 1)) {
  throw new ada.numerics.argument_error("Can't multiply string: " + l.s);
 } else if ((r.kind == 1)) {
  throw new ada.numerics.argument_error("Can't multiply string: " + r.s);
 } else if ((l.kind == 2)) {
  // to_character narrows the wide character, with 32, a blank, used as the substitute for a code
  // that does not fit.
  throw new ada.numerics.argument_error("Can't multiply character: " + ((char)ada.characters.conversions_pkg.to_character(l.c, (byte)32)));
 } else if ((r.kind == 2)) {
  throw new ada.numerics.argument_error("Can't multiply string: " + ((char)ada.characters.conversions_pkg.to_character(r.c, (byte)32)));
 } else {
  throw new ada.numerics.argument_error("Bad arguments to *");
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Division of numbers. The zero test is exact, so a divisor such as 1E-300 is accepted.
/// </summary>
public static numbers.value Odivide(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  if ((r.v == 0.0)) throw new ada.numerics.argument_error("Can't divide by zero.");
  return new numbers.value { v = l.v / r.v, s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Can't mix number and string");
 }
}

/// <summary>
/// Floored modulo, computed as l - floor(l/r)*r, so the result takes the sign of r. For -7 mod 2,
/// floor(-3.5) = -4 and -7 - (-4*2) = 1. For 7 mod -2, floor(-3.5) = -4 and 7 - 8 = -1.
/// </summary>
public static numbers.value Omod(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  if ((r.v == 0.0)) throw new ada.numerics.argument_error("Right hand side of mod must not be zero.");
  double DIV = system.fat_lflt_pkg.attr_long_float_floor((l.v / r.v));
  double OUTPUT = l.v - DIV * r.v;
  return new numbers.value { v = OUTPUT, s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Can't mix number and string");
 }
}

/// <summary>
/// Remainder whose sign follows l. The floored remainder is computed as in Omod and then shifted by
/// r when the operands have opposite signs.
/// </summary>
public static numbers.value Orem(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  if ((r.v == 0.0)) throw new ada.numerics.argument_error("Right hand side of rem must not be zero.");
  double DIV = system.fat_lflt_pkg.attr_long_float_floor((l.v / r.v));
  double OUTPUT = l.v - DIV * r.v;
  // The shift applies only when l and r differ in sign and the floored result is not near zero.
  // For -7 rem 2, the floored result is 1, and subtracting 2 gives -1. For -8 rem 2, the floored
  // result is 0, so it stays 0 instead of becoming -2.
  if ((((r.v * l.v < 0.0) && ( ( (double)System.Math.Abs((double)OUTPUT)) > 1E-10 ))))     OUTPUT = OUTPUT - r.v;
  return new numbers.value { v = OUTPUT, s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Can't mix number and string");
 }
}

/// <summary>
/// Absolute value of a number; strings and characters raise constraint_error with their text in the
/// message.
/// </summary>
public static numbers.value Oabs(numbers.value l) {
 try {
  if ((l.kind < 0 || l.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:420");
  switch (l.kind) {
  case 0:
  return new numbers.value { v = System.Math.Abs((double)l.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new mgnat.adalib.constraint_error("Can't compute abs of: " + l.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't compute abs of: " + ((char)ada.characters.conversions_pkg.to_character(l.c, (byte)32)));
  }
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Exponentiation of numbers. A whole power, as judged by is_integer, goes through the runtime's
/// integer-exponent routine, so a negative base works: -2 to the 3 gives -8, and -2 to the -2 gives
/// 0.25. Any other power goes to the elementary functions' ** on doubles.
/// </summary>
public static numbers.value Oexpon(numbers.value l, numbers.value r) {
 try {
  if (((l.kind == 0) && (r.kind == 0))) {
  try {
  // A power that is not whole, or is too large for an int, takes the else branch, because
  // is_integer returns false for it.
  if ((is_integer(r))) {
  if (!(r.v > -2147483648.5 && r.v < 2147483647.5)) throw new mgnat.adalib.constraint_error("numbers.adb:302");
  return new numbers.value { v = system.exn_llf_pkg.exn_long_long_floatGP2820_exn_long_long_floatR(l.v, ((int)r.v)), s = null, c = ' ', kind = 0 };
 } else {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.Oexpon(l.v, r.v), s = null, c = ' ', kind = 0 };
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Can't raise a negative number to a fractional power");
}
 } else if ((l.kind == 1)) {
  throw new ada.numerics.argument_error("Can't exponentiate string: " + l.s);
 } else if ((r.kind == 1)) {
  throw new ada.numerics.argument_error("Can't raise to string: " + r.s);
 } else {
  throw new ada.numerics.argument_error("Bad arguments to **");
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// min and max accept numbers only; when the values are equal, both return l's v.
/// </summary>
public static numbers.value min(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  return new numbers.value { v = (l.v > r.v ? r.v : l.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Bad arguments to Min");
 }
}

public static numbers.value max(numbers.value l, numbers.value r) {
 if (((l.kind == 0) && (r.kind == 0))) {
  return new numbers.value { v = (l.v < r.v ? r.v : l.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Bad arguments to Max");
 }
}

/// <summary>
/// Cosine with the angle measured in units of cycle, so cos(90, 360) is 0. The argument_error
/// thrown for a non-number operand and any argument_error from the runtime are both caught below
/// and replaced by "Bad parameters to cos". sin, tan, cot and log follow the same pattern.
/// </summary>
public static numbers.value cos(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.cos__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to cos");
}
}

public static numbers.value sin(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.sin__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to sin");
}
}

public static numbers.value tan(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.tan__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to tan");
}
}

public static numbers.value cot(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.cot__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to cot");
}
}

/// <summary>
/// Logarithm of x to the given base, for example log(8, 2) = 3.
/// </summary>
public static numbers.value log(numbers.value x, numbers.value @base) {
 try {
  if (((x.kind == 0) && (@base.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.log__2(x.v, @base.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to log");
}
}

/// <summary>
/// Square root of a number. A negative argument makes the runtime raise argument_error, which is
/// replaced by a message about negative numbers; strings and characters get a message that names
/// them.
/// </summary>
public static numbers.value sqrt(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:840");
  switch (x.kind) {
case 0:
try {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.sqrt(x.v), s = null, c = ' ', kind = 0 };
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Can't take square root of negative number");
}
  case 1:
  throw new ada.numerics.argument_error("Can't take square root of string:" + x.s);
  default:
  throw new ada.numerics.argument_error("Can't take square root of character:" + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Inverse cosine in units of cycle. A runtime argument_error, as for x = 2, and the non-number
/// case here are both reported as "Bad parameters to arccos".
/// </summary>
public static numbers.value arccos(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arccos__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error("Can't mix number and string");
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arccos");
}
}

/// <summary>
/// Inverse sine in units of cycle; only an argument_error is reworded by the handler here.
/// </summary>
public static numbers.value arcsin(numbers.value x, numbers.value cycle) {
 try {
  if (((x.kind == 0) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arcsin__2(x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new mgnat.adalib.constraint_error("Can't mix number and string");
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arcsin");
}
}

/// <summary>
/// Two-argument inverse tangent of y over x in units of cycle, which keeps the quadrant; arctan(1,
/// 1, 360) is 45.
/// </summary>
public static numbers.value arctan(numbers.value y, numbers.value x, numbers.value cycle) {
 try {
  if ((((y.kind == 0) && (x.kind == 0)) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arctan__2(y.v, x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arctan");
}
}

/// <summary>
/// Two-argument inverse cotangent in units of cycle, taking the same three number operands as
/// arctan.
/// </summary>
public static numbers.value arccot(numbers.value y, numbers.value x, numbers.value cycle) {
 try {
  if ((((y.kind == 0) && (x.kind == 0)) && (cycle.kind == 0))) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arccot__2(y.v, x.v, cycle.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new mgnat.adalib.constraint_error("Can't mix number and string");
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arccot");
}
}

/// <summary>
/// Hyperbolic sine of a number. The handler turns any argument_error raised inside, including the
/// one thrown for a non-number, into "Bad parameters to sinh"; cosh, tanh and coth do the same.
/// </summary>
public static numbers.value sinh(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:820");
  if ((x.kind == 0)) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.sinh(x.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to sinh");
}
}

public static numbers.value cosh(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:726");
  if ((x.kind == 0)) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.cosh(x.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to cosh");
}
}

public static numbers.value tanh(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:883");
  if ((x.kind == 0)) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.tanh(x.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to tanh");
}
}

public static numbers.value coth(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:763");
  if ((x.kind == 0)) {
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.coth(x.v), s = null, c = ' ', kind = 0 };
 } else {
  throw new ada.numerics.argument_error();
 }
} catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to coth");
}
}

/// <summary>
/// Two nested handlers. The inner one rewords an argument_error from the runtime. The
/// constraint_error thrown for strings and characters bypasses the inner handler and reaches the
/// outer one, which only notifies the runtime and rethrows.
/// </summary>
public static numbers.value arcsinh(numbers.value x) {
 try {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:601");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arcsinh(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new mgnat.adalib.constraint_error("Can't compute arcsinh of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't compute arcsinh of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arcsinh");
}
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Inverse hyperbolic cosine. For x below 1 the runtime raises argument_error, which is reported as
/// "Bad parameters to arccosh".
/// </summary>
public static numbers.value arccosh(numbers.value x) {
 try {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:516");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arccosh(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new mgnat.adalib.constraint_error("Can't compute arccosh of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't compute arccosh of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arccosh");
}
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Inverse hyperbolic tangent; the runtime's argument_error for a magnitude above 1 is reworded by
/// the inner handler.
/// </summary>
public static numbers.value arctanh(numbers.value x) {
 try {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:643");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arctanh(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new mgnat.adalib.constraint_error("Can't take arctan of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't compute arctan of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arctanh");
}
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Inverse hyperbolic cotangent, with the same two-level handling as arcsinh.
/// </summary>
public static numbers.value arccoth(numbers.value x) {
 try {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:559");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = ada.numerics.long_elementary_functions_pkg.arccoth(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new mgnat.adalib.constraint_error("Can't compute arccoth of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't compute arccoth of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (ada.numerics.argument_error E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw new ada.numerics.argument_error("Bad parameters to arccoth");
}
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Rounds a number down, so -2.5 gives -3. A string raises argument_error, but a character raises
/// constraint_error.
/// </summary>
public static numbers.value floor(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:688");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = system.fat_lflt_pkg.attr_long_float_floor(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new ada.numerics.argument_error("Can't take floor of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't take floor of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Rounds a number up, so -2.5 gives -2; strings and characters raise the same errors as in floor.
/// </summary>
public static numbers.value ceiling(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:667");
  switch (x.kind) {
  case 0:
  return new numbers.value { v = system.fat_lflt_pkg.attr_long_float_ceiling(x.v), s = null, c = ' ', kind = 0 };
  case 1:
  throw new ada.numerics.argument_error("Can't take ceiling of: " + x.s);
  default:
  throw new mgnat.adalib.constraint_error("Can't take ceiling of: " + ((char)ada.characters.conversions_pkg.to_character(x.c, (byte)32)));
  }
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

public static bool is_number(numbers.value x) {
 return (x.kind == 0);
}

/// <summary>
/// Tests whether a number is whole to within 1E-10. C# truncates toward zero, so for 3 + 1E-12 the
/// difference from 3 has magnitude about 1E-12, and the result is true.
/// </summary>
public static bool is_integer(numbers.value x) {
 try {
  if ((x.kind == 0)) {
  if (!(x.v > -2147483648.5 && x.v < 2147483647.5)) throw new mgnat.adalib.constraint_error("numbers.adb:97");
  double diff = ((int)x.v) - x.v;
  if ((diff < 0.0))     diff = -(diff);
  return (diff < 1E-10);
 } else {
  return false;
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
return false;
}
}

/// <summary>
/// Same test against the long range: a value outside [-2^63, 2^63) answers false through the
/// handler.
/// </summary>
public static bool is_long_long_integer(numbers.value x) {
 try {
  if ((x.kind == 0)) {
  if (!(!(x.v < -9.223372036854776E+18) && x.v < 9.223372036854776E+18)) throw new mgnat.adalib.constraint_error("numbers.adb:107");
  double diff = ((long)x.v) - x.v;
  if ((diff < 0.0))     diff = -(diff);
  return (diff < 1E-10);
 } else {
  return false;
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
return false;
}
}

public static bool is_string(numbers.value x) {
 return (x.kind == 1);
}

public static bool is_character(numbers.value x) {
 return (x.kind == 2);
}

/// <summary>
/// Returns the double of a number; other kinds raise argument_error.
/// </summary>
public static double long_float_of(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:128");
  if ((x.kind == 0)) {
  return x.v;
 } else {
  throw new ada.numerics.argument_error(x.s + " is not a number");
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Integer view of a value. A number is truncated toward zero after a check that it fits an int, so
/// 2.7 gives 2 and -2.7 gives -2. A character gives its code, and a string raises argument_error.
/// </summary>
public static int integer_of(numbers.value x) {
 try {
  int Result = 0;
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:149");
  switch (x.kind) {
  case 0:
  if (!(x.v > -2147483648.5 && x.v < 2147483647.5)) throw new mgnat.adalib.constraint_error("numbers.adb:151");
  Result = ((int)x.v);
  return Result;
  case 1:
  throw new ada.numerics.argument_error(x.s + " is not a number");
  default:
  return x.c;
  }
 } catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Truncates a number to long after checking that it lies in [-2^63, 2^63).
/// </summary>
public static long long_long_integer_of(numbers.value x) {
 try {
  if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:138");
  if ((x.kind == 0)) {
  if (!(!(x.v < -9.223372036854776E+18) && x.v < 9.223372036854776E+18)) throw new mgnat.adalib.constraint_error("numbers.adb:140");
  return ((long)x.v);
 } else {
  throw new ada.numerics.argument_error(x.s + " is not a number");
 }
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Returns the text of a string value; numbers and characters raise argument_error. character_of
/// below mirrors this for characters.
/// </summary>
public static string string_of(numbers.value x) {
 if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:162");
  switch (x.kind) {
  case 0:
  case 2:
  throw new ada.numerics.argument_error("Not a string");
  default:
  return x.s;
  }
}

public static char character_of(numbers.value x) {
 if ((x.kind < 0 || x.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:172");
  switch (x.kind) {
  case 0:
  case 1:
  throw new ada.numerics.argument_error("Not a character");
  default:
  return x.c;
  }
}

/// <summary>
/// Parses the bytes between the bounds s__first and s__last as a real literal through the runtime's
/// Value routine, which accepts blanks, underscores and an exponent, as in " 1_2.5e2 " = 1250. Any
/// failure, including empty text, yields a string value instead.
/// </summary>
public static numbers.value make_value(byte[] s, int s__first, int s__last) {
 try {
  return new numbers.value { v = system.val_real_pkg.value_real(s, s__first, s__last), s = null, c = ' ', kind = 0 };
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
// The fallback keeps the text that failed to parse, so "12abc" becomes the string value "12abc".
return new numbers.value { v = 0.0, s = mgnat.adalib.GNAT_libc.to_string_with_null(s), c = ' ', kind = 1 };
}
}

/// <summary>
/// Wraps a double as a number; make_value__3 and make_value__4 do the same for an int, stored as a
/// double, and for a character.
/// </summary>
public static numbers.value make_value__2(double f) {
 return new numbers.value { v = f, s = null, c = ' ', kind = 0 };
}

public static numbers.value make_value__3(int i) {
 return new numbers.value { v = i, s = null, c = ' ', kind = 0 };
}

public static numbers.value make_value__4(char c) {
 return new numbers.value { v = 0.0, s = null, c = c, kind = 2 };
}

public static numbers.value make_string_value(string s) {
 return new numbers.value { v = 0.0, s = s, c = ' ', kind = 1 };
}

/// <summary>
/// Turns text into a number when it parses and into a string otherwise. The bytes are passed on
/// with the bounds 1 to Length.
/// </summary>
public static numbers.value make_number_value(string s) {
 try {
  var S = new byte[s.Length];
  mgnat.adalib.GNAT_libc.getBytes(s, 0, S.Length, S, 0);
  return make_value(S, 1, S.Length);
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Length of a string's text, or 1 for a character. Numbers raise argument_error, and a string
/// value whose s is null raises constraint_error.
/// </summary>
public static int length_of(numbers.value v) {
 if ((v.kind < 0 || v.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:969");
  switch (v.kind) {
    case 1:
    if ((v.s == null))     throw new mgnat.adalib.constraint_error("numbers.adb:971");
    return v.s.Length;
    case 2:
    return 1;
    default:
    throw new ada.numerics.argument_error("Can't compute length of number");
  }
}

/// <summary>
/// Image of an int without the leading blank the runtime puts before a non-negative number: 3
/// images as " 3" and is cut from the first non-blank, giving "3", while -7 stays "-7".
/// </summary>
public static byte[] integer_image(int i) {
  var Temp = system.img_int_pkg.image_integer(i);
  var First = 1;
  var Last = Temp.Length;
  var l = ada.strings.fixed_pkg.index_non_blank(Temp, First, Last, 0);
  // An index below First, which index_non_blank returns as 0 when it finds no non-blank, raises
  // constraint_error before the copy.
  if ((Last >= l && l < First))     throw new mgnat.adalib.constraint_error("numbers.adb:17");
  var Length = Last - l + 1;
  if ((Length < 0))     Length = 0;
  var S = new byte[Length];
  System.Array.Copy(Temp, l - First, S, 0, S.Length);
  return S;
}

/// <summary>
/// Fixed-point image with no exponent. The number of digits after the point is chosen so that small
/// values keep significant digits: it starts at 4, grows by one for each multiplication by 10 that
/// leaves the magnitude at or below 1, and stops at 14.
/// </summary>
public static byte[] long_float_image(double f) {
  var PutBuffer = new byte[600];
  var c = f;
  var l = 4;
  // Trace for 0.001: the products 0.01, 0.1 and 1.0 do not exceed 1, which raises the count to 7,
  // and 10 stops the loop, so the image is 0.0010000. For 2.5, the first product is 25 and the
  // count stays 4, giving 2.5000.
  while (l != 14) {
   c *= 10.0;
   if ((System.Math.Abs(c) > 1.0)) break;
   l = l + 1;
  }
  // put__3 writes f right-justified into the 600-byte buffer with l digits after the point and
  // exponent 0; the leading blanks it leaves are skipped by index_non_blank.
  ada.long_float_text_io_pkg.put__3(PutBuffer, 1, 600, f, l, 0);
  var p = ada.strings.fixed_pkg.index_non_blank(PutBuffer, 1, 600, 0);
  if ((600 >= p && p < 1))     throw new mgnat.adalib.constraint_error("numbers.adb:37");
  var Length = 600 - p + 1;
  if ((Length < 0))     Length = 0;
  var _3_S = new byte[Length];
  System.Array.Copy(PutBuffer, p - 1, _3_S, 0, _3_S.Length);
  return _3_S;
}

/// <summary>
/// Image with 10 digits after the point, then blanks trimmed on the left and zero characters (code
/// 48) trimmed on the right, so 2.5 becomes 2.5000000000 and then 2.5.
/// </summary>
public static byte[] long_float_full_image(double f) {
  var PutBuffer = new byte[600];
  var base__ = 10;
  ada.long_float_text_io_pkg.put__3(PutBuffer, 1, 600, f, base__, 0);
  var trAux = ada.strings.fixed_pkg.trim__3(PutBuffer, 1, 600, ada.strings.maps_pkg.to_set__4((byte)32), ada.strings.maps_pkg.to_set__4((byte)48));
  var _3_S = new byte[trAux.Length];
  System.Array.Copy(trAux, 0, _3_S, 0, _3_S.Length);
  return _3_S;
}

/// <summary>
/// Chooses the rendering for a number: a whole value within the int range prints as an integer, and
/// anything else goes through long_float_image.
/// </summary>
public static byte[] number_string(numbers.value x) {
 if ((is_integer(x))) {
  return integer_image(integer_of(x));
 } else {
  return long_float_image(x.v);
 }
}

/// <summary>
/// Plain text of any value: a string as it is, a character as a one-character string, a number
/// through number_string.
/// </summary>
public static string msstring_image(numbers.value x) {
 if ((is_string(x)))   return x.s;
 if ((x.kind == 2))   return new string(x.c, 1);
 try {
  return mgnat.adalib.GNAT_libc.to_string_with_null(number_string(x));
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
}

/// <summary>
/// Like msstring_image, but the result shows the kind: strings are wrapped in double quotes,
/// characters in single quotes, and numbers are left bare.
/// </summary>
public static string msstring_view_image(numbers.value x) {
 if ((is_string(x))) {
  try {
  var quote = new byte[1];
  mgnat.adalib.GNAT_libc.getBytes("\"", 0, 1, quote, 0);
  var S = new byte[x.s.Length];
  mgnat.adalib.GNAT_libc.getBytes(x.s, 0, S.Length, S, 0);
  return mgnat.adalib.GNAT_libc.to_string_with_null(system.string_ops_concat_3_pkg.str_concat_3(quote, 1, 1, S, 1, S.Length, quote, 1, 1));
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
 } else if ((x.kind == 2)) {
  var Result = "'" + new string(x.c, 1) + "'";
  return Result;
 } else {
  try {
  return mgnat.adalib.GNAT_libc.to_string_with_null(number_string(x));
} catch (Exception E) {
system.soft_links_pkg.update_exception.Invoke(E);
throw;
}
 }
}

/// <summary>
/// The relational operators reduce to compare, so they inherit its rule that both operands must
/// have the same kind, and otherwise raise argument_error.
/// </summary>
public static bool Oge(numbers.value l, numbers.value r) {
return (compare(l, r) >= 0 ? true : false);
}

public static bool Ogt(numbers.value l, numbers.value r) {
return (compare(l, r) > 0);
}

public static bool Olt(numbers.value l, numbers.value r) {
return (compare(l, r) < 0);
}

public static bool Ole(numbers.value l, numbers.value r) {
return (compare(l, r) <= 0 ? true : false);
}

public static bool Oeq(numbers.value l, numbers.value r) {
return (compare(l, r) == 0);
}

/// <summary>
/// Copies all four fields into to; the string reference is shared, not duplicated.
/// </summary>
public static void copy(numbers.value from, numbers.value to) {
to.v = from.v;
to.s = from.s;
to.c = from.c;
to.kind = from.kind;
}

/// <summary>
/// Default initialization, which sets only s to null.
/// </summary>
public static void valueIP(numbers.value _init) {
_init.s = null;
}

/// <summary>
/// Three-way comparison that returns -1, 0 or 1, except for strings, where the ordinal difference
/// is returned and only its sign matters. Kinds must match, so 97 and 'a' cannot be compared even
/// though integer_of would treat them alike.
/// </summary>
public static int compare(numbers.value l, numbers.value r) {
 if ((l.kind != r.kind)) {
  throw new ada.numerics.argument_error("Can't compare these values");
 } else {
  if ((l.kind < 0 || l.kind > 2)) throw new mgnat.adalib.constraint_error("numbers.adb:903");
  switch (l.kind) {
  case 2:
  if ((l.c == r.c))     return 0 ;
  if ((l.c > r.c))     return 1;
  return -1;
  case 1:
  // Strings are ordered by code point, like characters, whatever the machine's culture.
  return string.CompareOrdinal(l.s, r.s);
  default:
  // A number that is_integer accepts is first truncated to int, which snaps a value just above a
  // whole number onto it: 3 and 3 + 1E-12 both become 3 and compare equal.
  double v1;
  if ((is_integer(l))) {
  if (!(l.v > -2147483648.5 && l.v < 2147483647.5)) throw new mgnat.adalib.constraint_error("numbers.adb:916");
  v1 = ((int) l.v);
 } else {
  v1 = l.v;
 }
 double v2;
 if ((is_integer(r))) {
  if (!(r.v > -2147483648.5 && r.v < 2147483647.5)) throw new mgnat.adalib.constraint_error("numbers.adb:921");
  v2 = ((int) r.v);
 } else {
  v2 = r.v;
 }
 if ((v1 == v2))    return 0;
 if ((v1 > v2))    return 1;
 return -1;
  }
 }
}

public static void _elabb() {
}

/// <summary>
/// Elaboration builds the kind-name table and the numeric constants. The 36 bytes hold NUMBER_KIND,
/// STRING_KIND and CHARACTER_KIND back to back.
/// </summary>
public static void _elabs() {
var kindNames = new byte[36];
mgnat.adalib.GNAT_libc.getBytes("NUMBER_KINDSTRING_KINDCHARACTER_KIND", 0, 36, kindNames, 0);
value_kindS = new byte[kindNames.Length];
System.Array.Copy(kindNames, 0, value_kindS, 0, value_kindS.Length);
// Start of each name, counted from 1, plus one entry past the end: NUMBER_KIND spans 1 to 11,
// STRING_KIND 12 to 22 and CHARACTER_KIND 23 to 36, and 37 closes the last. Name k therefore runs
// from N[k] to N[k+1] - 1.
value_kindN = new byte[4] {1, 12, 23, 37};
one = new numbers.value { v = 1.0, s = null, c = ' ', kind = 0 };
pi = new numbers.value { v = 3.141592653589793, s = null, c = ' ', kind = 0 };
e = new numbers.value { v = 2.718281828459045, s = null, c = ' ', kind = 0 };
two_pi = new numbers.value { v = 6.283185307179586, s = null, c = ' ', kind = 0 };
}
}
