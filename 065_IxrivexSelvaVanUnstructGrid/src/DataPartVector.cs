/*
 * Wraps a native per-index list of Vec3d vectors that, besides get, set and resize, can mark
 * single entries undefined and report a magnitude range. Calls go through ugPINVOKE on swigCPtr,
 * and each is followed by a pending-exception check that rethrows native errors in C#. The
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object, and swigRelease
 * moves that duty to a caller.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataPartVector : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the original one; HandleRef keeps
  /// this wrapper reachable during native calls that use the handle.
  /// </summary>
  public DataPartVector(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPartVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataPartVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: the handle is copied before Dispose zeroes it, and swigCMemOwn is cleared first
  /// so Dispose drops the wrapper without deleting what the caller now owns. A null wrapper yields
  /// a zero handle; an unowned one throws.
  /// </summary>
  public static HandleRef swigRelease(DataPartVector obj) {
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
  /// Under a lock on this, the first call deletes an owned native object and zeroes the handle;
  /// later calls find a zero handle and skip the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataPartVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Always starts with the element count; the range is appended only when magnitudeRange reports
    // success, for example "count=3 - magnitudeRange: 0.5 -> 2".
    string text = "count=" + Count.ToString();
    double dMin, dMax;
    if(magnitudeRange(out dMin, out dMax))
    {
    text += " - magnitudeRange: " + dMin + " -> " + dMax;
    }
    return text;
  }

  public DataPartVector() : this(ugPINVOKE.new_DataPartVector(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d value(uint index) {
    // Ownership true: disposing the returned Vec3d deletes the native object it wraps.
    Vec3d ret = new Vec3d(ugPINVOKE.DataPartVector_value(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resize(uint count) {
    ugPINVOKE.DataPartVector_resize(swigCPtr, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(uint index, Vec3d value) {
    ugPINVOKE.DataPartVector_setValue(swigCPtr, index, Vec3d.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only an index and passes no Vec3d; the entry is changed entirely on the native side.
  /// </summary>
  public void setValueUndefined(uint index) {
    ugPINVOKE.DataPartVector_setValueUndefined(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(Vec3dArr values) {
    ugPINVOKE.DataPartVector_setValues__SWIG_0(swigCPtr, Vec3dArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both raw-array overloads pass the array and vectorCount as given; the array length is not
  /// checked against the count here.
  /// </summary>
  public void setValues(double[] values, uint vectorCount) {
    ugPINVOKE.DataPartVector_setValues__SWIG_1(swigCPtr, values, vectorCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValuesFloat(float[] values, uint vectorCount) {
    ugPINVOKE.DataPartVector_setValuesFloat(swigCPtr, values, vectorCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both out values are filled by the native call; the bool result says whether to use them, which
  /// is how ToString decides to print the range.
  /// </summary>
  public bool magnitudeRange(out double min, out double max) {
    bool ret = ugPINVOKE.DataPartVector_magnitudeRange(swigCPtr, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any values come back only through the caller's DoubleArr, since the method returns nothing.
  /// </summary>
  public void values(DoubleArr val) {
    ugPINVOKE.DataPartVector_values(swigCPtr, DoubleArr.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on every access rather than cached, so it reflects any resize.
  /// </summary>
  public uint Count {
    get {
      uint ret = ugPINVOKE.DataPartVector_Count_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
