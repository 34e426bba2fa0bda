/*
 * Declares a serializable subclass of Ada_AR that adds no members.
 */
using System;
using mgnat.adalib;
namespace __AR_raptor_files { 
[Serializable] public class redirect_output_class4 : Ada_AR { 
};
}
