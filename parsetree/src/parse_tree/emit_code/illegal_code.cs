/*
 * Defines an exception type that takes an optional message and holds no state of its own.
 */
using System;
namespace parse_tree.emit_code {
[Serializable] public class illegal_code : Exception
{
public illegal_code()
{
}
public illegal_code(string message) : base(message)
{
}
}
}
