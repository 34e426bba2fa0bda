/*
 * Declares three serializable Ada_AR subclasses; only generate_window_class holds state: a widget
 * list and a gui_window reference.
 */
using System;
using mgnat.adalib;

namespace __AR_gui.window {
  
  [Serializable]
  public class generate_window_class : Ada_AR {
    /// <summary>
    /// Public fields, so any code holding the object can read or replace them.
    /// </summary>
    public gui.widget.wk.list_package.list                        already_context_widgets;
    public gui.window.gui_window                                              window;

  }
    namespace generate_window {
  
  /// <summary>
  /// The spec and body classes are both empty.
  /// </summary>
  [Serializable]
  public class generate_spec_class : Ada_AR {
  }
  }
    namespace generate_window {
  
  [Serializable]
  public class generate_body_class : Ada_AR {
  }
  }
}
