/*
 * Wraps a native list of Vec3d values addressed by a uint index, reached through swigCPtr, with
 * every call forwarded to ugPINVOKE. After each native call the wrapper checks for a pending
 * exception and rethrows it, so native failures surface as C# exceptions at the call site. The
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object or only drops the
 * handle.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataPartDisplacement : RefCountedObject {
  /// <summary>
  /// Pointer to the native object as this type; the base class is given the upcast pointer instead,
  /// so the two values may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping it from being collected while a native
  /// call that received the handle is still running; cMemoryOwn true makes Dispose delete the
  /// native object.
  /// </summary>
  public DataPartDisplacement(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPartDisplacement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataPartDisplacement obj) {
    // A null wrapper maps to a zero pointer, so null can be passed wherever a native argument of
    // this type is expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the handle is read before Dispose zeroes swigCPtr, and the flag
  /// is cleared first so Dispose does not delete the object the caller now owns. Throws when this
  /// wrapper owns nothing to hand over.
  /// </summary>
  public static HandleRef swigRelease(DataPartDisplacement obj) {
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

  /// <summary>
  /// Runs under a lock on this wrapper and clears the flag before deleting, so a repeated call
  /// cannot delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataPartDisplacement(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the native part but still reach
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    return "count=" + Count.ToString();
  }

  public DataPartDisplacement() : this(ugPINVOKE.new_DataPartDisplacement(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d value(uint index) {
    // The Vec3d is built with ownership true, so disposing it deletes the native object the call
    // returned.
    Vec3d ret = new Vec3d(ugPINVOKE.DataPartDisplacement_value(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resize(uint count) {
    ugPINVOKE.DataPartDisplacement_resize(swigCPtr, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(uint index, Vec3d value) {
    ugPINVOKE.DataPartDisplacement_setValue(swigCPtr, index, Vec3d.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(Vec3dArr values) {
    ugPINVOKE.DataPartDisplacement_setValues__SWIG_0(swigCPtr, Vec3dArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vectorCount is passed separately from the array; nothing here checks the array length against
  /// it.
  /// </summary>
  public void setValues(double[] values, uint vectorCount) {
    ugPINVOKE.DataPartDisplacement_setValues__SWIG_1(swigCPtr, values, vectorCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValuesFloat(float[] values, uint vectorCount) {
    ugPINVOKE.DataPartDisplacement_setValuesFloat(swigCPtr, values, vectorCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so any values reach the caller only through the supplied DoubleArr.
  /// </summary>
  public void values(DoubleArr val) {
    ugPINVOKE.DataPartDisplacement_values(swigCPtr, DoubleArr.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = ugPINVOKE.DataPartDisplacement_Count_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
