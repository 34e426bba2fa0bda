/*
 * Wraps the static gui.window_pkg.mouse_resizer in a mouse_listener subclass whose Invoke forwards
 * the object and event unchanged, so it can go wherever a mouse_listener is expected.
 */
using System;
using galsaren.gui;
using mgnat.adalib;

  [Serializable]
  public class galsaren_gui_mouse_listener_gui_window_mouse_resizer_gui_window_adb1
     : mouse_listener {

    public galsaren_gui_mouse_listener_gui_window_mouse_resizer_gui_window_adb1()
    {
    }

    public override void Invoke (galsaren.gui.sized_object obj, 
                                         galsaren.gui.mouse_event @event)
                    => gui.window_pkg.mouse_resizer (obj, @event);
  }
