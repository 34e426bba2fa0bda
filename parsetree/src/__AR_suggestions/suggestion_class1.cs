/*
 * Declares a serializable subclass of Ada_AR that adds no members.
 */
using System; using mgnat.adalib; namespace __AR_suggestions {
[Serializable] public class suggestion_class1 : Ada_AR { 
};
}
