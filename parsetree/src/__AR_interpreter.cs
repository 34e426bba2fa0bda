/*
 * Declares five serializable subclasses of Ada_AR in the __AR_interpreter namespace, none of which
 * adds members of its own.
 */
using System; using mgnat.adalib; namespace __AR_interpreter {
[Serializable] public class emit_code_class1 : Ada_AR { };
[Serializable] public class compile_pass1_class2 : Ada_AR { };
[Serializable] public class call_syntax_class3 : Ada_AR { };
[Serializable] public class assignment_syntax_class4 : Ada_AR { };
[Serializable] public class statement_syntax_class5 : Ada_AR { };
}
