/*
 * Abstract callable; each subclass forwards Invoke with an integer and a byte slice to one
 * procedure.
 */
namespace package_procedure_access {
  public abstract class proc_ptr {
    public abstract void Invoke(System.Int32 x, byte[] z, int z__first, int z__last);
  }

}
