/*
 * Entry point that puts the command-line arguments and program name into GNAT_libc, runs adainit,
 * prints "hello" on one line, then runs adafinal.
 */
using ada;
using mgnat;
using mgnat.adalib;

#pragma warning disable 1591

public class hello {

  static hello() { }

  public static void _elabs()
  {
  }

  public static void _elabb()
  {
  }

  public static void run() {

    byte[] text = new byte[5];
    // Copies the 5 characters of "hello" from offset 0 into text from index 0, and the array is
    // sized to exactly that count.
    GNAT_libc.getBytes("hello", 0, 5, text, 0);
    System.Console.WriteLine(GNAT_libc.to_string(text));

  }

  public static void Main(string[] args) => main(args);

  public static void main(string[] args)
  {

    // in case this is called from a .net language:

    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "hello";

    ada_hello_pkg.adainit();

    run();

    ada_hello_pkg.adafinal();
  }

}
