/*
 * Declares a serializable subclass of Ada_AR that adds no members.
 */
using System; using mgnat.adalib; namespace __AR_raptor_files { 
[Serializable] public class write_class1 : Ada_AR { 
};
}
