/*
 * Two empty serializable Ada_AR subclasses; neither adds fields or methods.
 */
using System;
using mgnat.adalib;

namespace __AR_gui.window.boolean_io {
  
  [Serializable]
  public class put_class : Ada_AR {
  }

  [Serializable]
  public class put__3_class : Ada_AR {
  }
}
