/*
 * Declares a serializable subclass of Ada_AR that adds no members.
 */
using System; using mgnat.adalib; namespace __AR_raptor_files { 
[Serializable] public class writeln_class2 : Ada_AR { 
};
}
