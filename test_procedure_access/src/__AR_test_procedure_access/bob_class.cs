/*
 * Empty activation record; bob creates one per call and links it to the caller's frame.
 */
namespace __AR_test_procedure_access {
  public class bob_class : mgnat.adalib.Ada_AR {
  }

}
