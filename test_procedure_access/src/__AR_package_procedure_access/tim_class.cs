/*
 * Empty activation-record type; tim allocates one per call and passes it to tim__clean.
 */
namespace __AR_package_procedure_access {
  public class tim_class : mgnat.adalib.Ada_AR {
  }

}
