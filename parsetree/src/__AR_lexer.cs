using System; using mgnat.adalib; namespace __AR_lexer {
/// <summary>
/// Records of the lexer's subprograms; initialize's holds the controlled temporary it finalizes.
/// </summary>
[Serializable] public class id_kind_class1 : Ada_AR { };
[Serializable] public class verify_parameter_count_class2 : Ada_AR { };
[Serializable] public class get_token_class3 : Ada_AR { };
[Serializable] public class initialize_class4 : Ada_AR {
   public system.finalization_root.root_controlled lexer_initialize_B142b_F146b;
};
[Serializable] public class get_image_class5 : Ada_AR { };
}
