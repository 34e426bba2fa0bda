/// <summary>
/// Builds the objects package state and runs the demo. objects_pkg._elabs creates and initializes
/// root_ptrL, then links it into the global finalization list. program.main records the arguments
/// and command name, then calls adainit, ab and adafinal in that order.
/// </summary>
[System.Serializable]
public sealed class objects_pkg
{
  public static ada.finalization.list_controller.list_controller root_ptrL;
  public objects_pkg() {
  }
   static objects_pkg() {
  }
  public static void _elabs() {
    root_ptrL=new ada.finalization.list_controller.list_controller();
    ada.finalization.list_controller_pkg._init_proc__2(root_ptrL, true);
    ada.finalization.list_controller.list_controller.__n7acba2178b7960ab610deea9(root_ptrL);
    mgnat.adalib.Acc final_list;
    final_list=new mgnat.adalib.Acc();
    // The current list head is wrapped in an Acc so that attach_to_final_list receives a holder.
    // Whatever the holder contains afterward is cast back and stored as the new head.
    final_list.all=global::system.finalization_implementation_pkg.global_final_list;
    system.finalization_implementation_pkg.attach_to_final_list(final_list,root_ptrL,1);
    system.finalization_implementation_pkg.global_final_list = ((global::system.finalization_root.root_controlled) final_list.all);
  }
  public static void _init_proc(objects.root _init, bool P5s) {
  }
  public static void _init_proc__2(objects.kind1 _init, bool P15s) {
    _init_proc(_init,false);
  }
  public static void _init_proc__3(objects.kind2 _init, bool P27s) {
    _init_proc(_init,false);
  }
  public static void _elabb() {
  }
}
[System.Serializable]
public class program
{
  public program() {
  }
   static program() {
  }
  public static void _elabs() {
  }
  public static void _elabb() {
  }
  /// <summary>
  /// Walks index from 1 to 10. Odd values print kind2 and even values print kind1, so ten lines
  /// alternate, starting with kind2. The exit test comes before the increment, so index never goes
  /// past 10.
  /// </summary>
  public static void ab() {
    int first = 1;
    int last = 10;
    int index = first;
    if (index <= last) {
      for (;;) {
        if ((index % 2)==0) {
          objects.kind1 even_item;
          even_item = new objects.kind1();
          objects_pkg._init_proc__2(even_item,true);
          even_item.method();
        } else {
          objects.kind2 odd_item;
          odd_item = new objects.kind2();
          objects_pkg._init_proc__3(odd_item,true);
          odd_item.method();
        }
        if (index >= last) {
          break;
        }
        index+=1;
      }
    }
  }
  public static void Main(string[] args) => main(args);
  public static void main(string[] args) {
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    mgnat.adalib.GNAT_libc.command_name = "program";
    ada_program_pkg.adainit();
    ab();
    ada_program_pkg.adafinal();
  }
}
