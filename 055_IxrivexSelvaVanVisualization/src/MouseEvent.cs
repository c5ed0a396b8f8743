/*
 * Wraps a native mouse event that holds a position, a button bit mask and a modifier bit mask, all
 * read back through visPINVOKE getters. No setters exist, so the values are fixed at construction.
 * ToString decodes both masks into names and reads each property from the native side on every
 * access.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class MouseEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MouseEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MouseEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-off as in MarkupText3dItem. It fails when the wrapper is not the owner, and
  /// otherwise returns the handle while leaving Dispose nothing to delete.
  /// </summary>
  public static HandleRef swigRelease(MouseEvent obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MouseEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MouseEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Each use of Buttons or Modifiers below is a separate native call. For Buttons 5 and
    // Modifiers 16 at (10, 20) the result is x=10, y=20, buttons=5(LeftButton MiddleButton ),
    // modifiers=16(Shift ).
    string ret = "x=" + X.ToString() + ", y=" + Y.ToString() + ", buttons=" + Buttons.ToString() + "(";
    // Only zero prints a placeholder. A mask with no known bit, such as 8, leaves the parentheses
    // empty.
    if (Buttons == 0) ret += "No Button";
    if ((Buttons & 1) == 1) ret += "LeftButton ";
    if ((Buttons & 2) == 2) ret += "RightButton ";
    if ((Buttons & 4) == 4) ret += "MiddleButton ";
    ret += "), modifiers=" + Modifiers.ToString() + "(";
    if (Modifiers == 0) ret += "No Modifier";
    // Only bits 16 (Shift) and 32 (Control) are named. Any other modifier bit shows in the number
    // but not in the names.
    if ((Modifiers & 16) == 16) ret += "Shift ";
    if ((Modifiers & 32) == 32) ret += "Control ";
    ret += ")";
    return ret;
  }

  /// <summary>
  /// The wrapper owns the newly created native event.
  /// </summary>
  public MouseEvent(int x, int y, int buttonsDown, int modifiersDown) : this(visPINVOKE.new_MouseEvent(x, y, buttonsDown, modifiersDown), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public int X {
    get {
      int ret = visPINVOKE.MouseEvent_X_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Y {
    get {
      int ret = visPINVOKE.MouseEvent_Y_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Buttons {
    get {
      int ret = visPINVOKE.MouseEvent_Buttons_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Modifiers {
    get {
      int ret = visPINVOKE.MouseEvent_Modifiers_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
