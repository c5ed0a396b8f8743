/*
 * Wraps a native data source that is filled from code. The public constructor creates the native
 * object, and native calls then add states, clear them, fold them into the directory and update
 * derived results. Ownership and disposal follow the DataSourceInterface pattern: this class's
 * handle is zeroed first, and then DataSource releases the upcast one.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataSourceMemory : DataSource {
  private HandleRef swigCPtr;

  public DataSourceMemory(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceMemory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataSourceMemory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataSourceMemory obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataSourceMemory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Extends the base text with GeometryCountPerState.
  /// </summary>
  public override string ToString() {
    return base.ToString() + " - geometryCountPerState="+GeometryCountPerState;
  }

  /// <summary>
  /// Creates the native object and wraps it as owner, so Dispose deletes it. The pending-exception
  /// check runs only after that wrapping.
  /// </summary>
  public DataSourceMemory(int dataSourceId, uint geometryCountPerState) : this(ugPINVOKE.new_DataSourceMemory(dataSourceId, geometryCountPerState), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// resultType reaches native code as its int value; the bool reports the outcome for that single
  /// result.
  /// </summary>
  public bool updateDerivedResult(ResultType resultType, int id) {
    bool ret = ugPINVOKE.DataSourceMemory_updateDerivedResult(swigCPtr, (int)resultType, id);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool updateAllDerivedResults() {
    bool ret = ugPINVOKE.DataSourceMemory_updateAllDerivedResults(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing in this class calls updateDirectoryFromStates after addState or removeAllStates, so
  /// callers who need the directory refreshed must call it themselves.
  /// </summary>
  public void addState(DataState state) {
    ugPINVOKE.DataSourceMemory_addState(swigCPtr, DataState.getCPtr(state));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllStates() {
    ugPINVOKE.DataSourceMemory_removeAllStates(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateDirectoryFromStates() {
    ugPINVOKE.DataSourceMemory_updateDirectoryFromStates(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. A non-null result owns its pointer and
  /// has addRef called on it before it is returned.
  /// </summary>
  public static DataSourceMemory castFromBaseClass(DataSource baseClass) {
    IntPtr cPtr = ugPINVOKE.DataSourceMemory_castFromBaseClass(DataSource.getCPtr(baseClass));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataSourceMemory ret = (cPtr == IntPtr.Zero) ? null : new DataSourceMemory(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
