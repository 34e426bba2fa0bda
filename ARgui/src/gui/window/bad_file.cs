/*
 * Exception derived from SystemException, constructible with or without a message.
 */
using System;

namespace gui.window {
  
  [Serializable]
  public class bad_file : SystemException {
    public bad_file() {
    }

    public bad_file(String message) : base(message) {
      }
  }
}
