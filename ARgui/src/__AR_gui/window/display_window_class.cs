/*
 * Empty serializable Ada_AR subclass; it adds no fields or methods.
 */
using System;
using mgnat.adalib;

namespace __AR_gui.window {
  
  [Serializable]
  public class display_window_class : Ada_AR {
  }
}
