/*
 * Declares a serializable subclass of Ada_AR that adds no members.
 */
using System; using mgnat.adalib; namespace __AR_token_helpers {
[Serializable] public class verify_id_class1 : Ada_AR { 
};
}
