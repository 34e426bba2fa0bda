/*
 * Holds an array of suggestion strings with two integer bounds, bold_start and bold_finish, and
 * copies them between instances.
 */
using System;
namespace interpreter {
[Serializable] public class suggestion_result
{
     public int bold_start;
     public int bold_finish;
     public string[] suggestions;
public suggestion_result()
{
}

/// <summary>
/// Fills _target in place, or a new object when it is null. A null _source returns null. The
/// suggestions array reference is shared with the source and is not duplicated.
/// </summary>
public static suggestion_result _deep_copy(suggestion_result _target,suggestion_result _source)
{
if (_source == null) return null;
suggestion_result _result = _target;
if (_result == null) _result = new suggestion_result();
_result.bold_start = _source.bold_start;
_result.bold_finish = _source.bold_finish;
_result.suggestions = _source.suggestions;
return _result;
}
public virtual suggestion_result _deep_clone() { return _deep_copy(null,this); }
}
}
