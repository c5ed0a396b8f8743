/*
 * Wraps a native overlay text box that a Font is needed to create. The caller sets text, colors,
 * opacity, border and alignment through properties that forward each value to native code.
 * setSizeToFitText and setFont act on the native box directly. Handles, ownership transfer,
 * disposal and the pending-exception check after each call work as in the other overlay classes.
 */
namespace Ixrivex.SelvaVan.Visualization {
    using System;
    using System.Runtime.InteropServices;
    
    public class OverlayTextBox : OverlayItem {
        /// <summary>
        /// Typed native pointer, kept apart from the OverlayItem base handle to the same object.
        /// </summary>
        private HandleRef swigCPtr;
        
        public OverlayTextBox(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayTextBox_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(OverlayTextBox obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Throws when this wrapper does not own its memory. The order is capture the handle, clear
        /// the flag, then Dispose, because Dispose zeroes the handle and would otherwise delete the
        /// object.
        /// </summary>
        public static HandleRef swigRelease(OverlayTextBox obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// The lock serializes concurrent disposal. The flag is cleared before the native delete,
        /// so the object is deleted at most once through this path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        visPINVOKE.delete_OverlayTextBox(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// The implicit values are LEFT = 0, CENTER = 1 and RIGHT = 2, sent to native code as int by
  /// TextContentAlignment.
  /// </summary>
  public enum TextBoxContentAlignment {
    LEFT,
    CENTER,
    RIGHT
  }

  /// <summary>
  /// Creates and owns the native box. If native creation stores an error, it is thrown here after
  /// the object is wrapped.
  /// </summary>
  public OverlayTextBox(Font font) : this(visPINVOKE.new_OverlayTextBox(Font.getCPtr(font)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works only from native state. Setting Text or the font afterwards does not by itself call it
  /// again from this wrapper.
  /// </summary>
  public void setSizeToFitText() {
    visPINVOKE.OverlayTextBox_setSizeToFitText(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFont(Font font) {
    visPINVOKE.OverlayTextBox_setFont(swigCPtr, Font.getCPtr(font));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OverlayTextBox castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayTextBox_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast means null is returned. Otherwise the owning wrapper
    // receives addRef before the caller gets it.
    OverlayTextBox ret = (cPtr == IntPtr.Zero) ? null : new OverlayTextBox(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  public Str Text {
    set {
      visPINVOKE.OverlayTextBox_Text_set(swigCPtr, Str.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayTextBox_Text_get(swigCPtr);
      // Each get creates a new Str wrapper that owns the returned pointer, so disposing it deletes
      // that native Str.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f TextColor {
    set {
      visPINVOKE.OverlayTextBox_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayTextBox_TextColor_get(swigCPtr);
      // The same ownership applies as for Text: the returned Color3f wrapper deletes its native
      // object when disposed. The BackgroundColor and BorderColor getters do the same.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackgroundColor {
    set {
      visPINVOKE.OverlayTextBox_BackgroundColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayTextBox_BackgroundColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The float is passed through unchanged, and no range is enforced on the managed side.
  /// </summary>
  public float BackgroundOpacity {
    set {
      visPINVOKE.OverlayTextBox_BackgroundOpacity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.OverlayTextBox_BackgroundOpacity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BorderColor {
    set {
      visPINVOKE.OverlayTextBox_BorderColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayTextBox_BorderColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The width is passed to native code as is; this wrapper does not reject negative or zero
  /// values.
  /// </summary>
  public float BorderWidth {
    set {
      visPINVOKE.OverlayTextBox_BorderWidth_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.OverlayTextBox_BorderWidth_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A flag only: the background color and opacity set above are kept on the native side whatever
  /// this flag is.
  /// </summary>
  public bool DrawBackground {
    set {
      visPINVOKE.OverlayTextBox_DrawBackground_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayTextBox_DrawBackground_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBorder {
    set {
      visPINVOKE.OverlayTextBox_DrawBorder_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayTextBox_DrawBorder_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OverlayTextBox.TextBoxContentAlignment TextContentAlignment {
    set {
      visPINVOKE.OverlayTextBox_TextContentAlignment_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The cast is unchecked, so a native int other than 0, 1 or 2 becomes an unnamed alignment
      // value without throwing.
      OverlayTextBox.TextBoxContentAlignment ret = (OverlayTextBox.TextBoxContentAlignment)visPINVOKE.OverlayTextBox_TextContentAlignment_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
