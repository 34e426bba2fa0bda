using System;
namespace parse_tree {
/// <summary>
/// Error raised while a flowchart runs. It carries only a message.
/// </summary>
[Serializable] public class runtime_error : Exception
{
public runtime_error()
{
}
public runtime_error(string message) : base(message)
{
}
}
}
