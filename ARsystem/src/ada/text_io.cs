using System;
using System.IO;

namespace ada.text_io {

   /// <summary>
   /// An open text file: its stream, one character of look-ahead and the column of the next
   /// character in its line.
   /// </summary>
   [Serializable]
   public class text_afcb {
      internal Stream stream;
      internal int ahead = -2;
      internal int col = 1;

      internal int peek() {
         if (ahead == -2) ahead = stream.ReadByte();
         return ahead;
      }

      internal int read() {
         int c = peek();
         ahead = -2;
         return c;
      }
   }
}

namespace ada {

   /// <summary>
   /// Ada.Text_IO on files and the standard input and output; a null file is the standard one.
   /// It needs no elaboration before use. Lines end with LF.
   /// </summary>
   public sealed class text_io_pkg {

      static ada.text_io.text_afcb standard_input;

      public static void _elabs() { }
      public static void _elabb() { }

      static ada.text_io.text_afcb input(ada.text_io.text_afcb file) {
         if (file != null) return file;
         return standard_input ?? (standard_input = new ada.text_io.text_afcb { stream = Console.OpenStandardInput() });
      }

      static void open_file(mgnat.adalib.Acc file, byte[] name, int first, int last, FileMode mode, FileAccess access) {
         if (file.all != null) throw new ada.io_exceptions.status_error("a-textio.adb: file already open");
         try {
            file.all = new ada.text_io.text_afcb { stream = new FileStream(mgnat.adalib.GNAT_libc.to_string_with_null(name, first, last), mode, access, FileShare.ReadWrite) };
         } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) {
            throw new ada.io_exceptions.name_error(mgnat.adalib.GNAT_libc.to_string_with_null(name, first, last));
         }
      }

      /// <summary>
      /// Opens an existing file: mode 0 reads it, 1 rewrites it, 2 appends to it.
      /// </summary>
      public static void open(mgnat.adalib.Acc file, int mode, byte[] name, int first, int last, byte[] form, int form_first, int form_last) {
         open_file(file, name, first, last, mode == 0 ? FileMode.Open : mode == 1 ? FileMode.Truncate : FileMode.Append,
            mode == 0 ? FileAccess.Read : FileAccess.Write);
      }

      /// <summary>
      /// Creates the file, replacing one of that name, for writing.
      /// </summary>
      public static void create(mgnat.adalib.Acc file, int mode, byte[] name, int first, int last, byte[] form, int form_first, int form_last) {
         open_file(file, name, first, last, FileMode.Create, FileAccess.Write);
      }

      public static void close(mgnat.adalib.Acc file) {
         if (file.all == null) throw new ada.io_exceptions.status_error("a-textio.adb: file not open");
         ((ada.text_io.text_afcb) file.all).stream.Close();
         file.all = null;
      }

      public static void put__3(ada.text_io.text_afcb file, byte[] item, int first, int last) {
         if (file == null) {
            Console.Out.Write(mgnat.adalib.GNAT_libc.to_string_with_null(item, first, last));
            Console.Out.Flush();
         } else {
            file.stream.Write(item, 0, Math.Max(0, last - first + 1));
            file.stream.Flush();
         }
      }

      public static void put_line(ada.text_io.text_afcb file, byte[] item, int first, int last) {
         put__3(file, item, first, last);
         put__3(file, new byte[] { 10 }, 1, 1);
      }

      public static void put_line__2(byte[] item, int first, int last) {
         put_line(null, item, first, last);
      }

      /// <summary>
      /// Get (Item : out Character): line terminators are skipped; at the end of the file it
      /// raises end_error.
      /// </summary>
      public static void get(ada.text_io.text_afcb file, mgnat.adalib.Int item) {
         file = input(file);
         while (file.peek() == 10) {
            file.read();
            file.col = 1;
         }
         if (file.peek() < 0) throw new ada.io_exceptions.end_error("a-textio.adb: end of file");
         item.all = file.read();
         file.col++;
      }

      public static bool end_of_file(ada.text_io.text_afcb file) {
         return input(file).peek() < 0;
      }

      public static bool end_of_line(ada.text_io.text_afcb file) {
         int c = input(file).peek();
         return c < 0 || c == 10;
      }

      /// <summary>
      /// Reads past spacing line terminators; the end of the file closes a line that has begun,
      /// and reading at the end of the file raises end_error.
      /// </summary>
      public static void skip_line(ada.text_io.text_afcb file, int spacing) {
         file = input(file);
         for (int n = 0; n < spacing; n++) {
            if (file.peek() < 0 && file.col == 1) throw new ada.io_exceptions.end_error("a-textio.adb: end of file");
            while (file.peek() >= 0 && file.read() != 10) { }
            file.col = 1;
         }
      }
   }
}
