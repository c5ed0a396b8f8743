/*
 * Wraps a native data source object that extends RefCountedObject. Its states, element sets,
 * directory and read-only properties are exposed through ugPINVOKE calls. The constructor hands
 * the upcast pointer to the base class and keeps its own handle for DataSource-specific calls, and
 * Dispose releases that handle before the base does. Accessors returning DataState,
 * DataSourceDirectory or DataElementSet wrap the native pointer as owning and call addRef on it,
 * and a zero pointer gives null. Every call rethrows any exception left pending by native code.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataSource : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by DataSource_SWIGUpcast. swigCPtr keeps the original
  /// pointer, which every DataSource call below uses.
  /// </summary>
  public DataSource(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Casting to object makes this a reference null check even if == is overloaded. Null maps to a
  /// zero handle.
  /// </summary>
  public static HandleRef getCPtr(DataSource obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership by clearing the inherited owning flag before Dispose, so the native object
  /// is kept, then returns the saved handle. A non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(DataSource obj) {
    if ((object)obj != null) {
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
  /// Within one lock, deletes the native object if it is owned and zeroes the handle, then always
  /// calls base.Dispose. The base therefore releases its own handle even when this one was already
  /// cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each property read here is a native call. For example, Id 7 and StateCount 3 give "id=7 -
  /// stateCount=3".
  /// </summary>
  public override string ToString()
  {
      return "id=" + Id.ToString() + " - stateCount=" + StateCount.ToString();
  }


  /// <summary>
  /// Takes an int id and returns a uint, the type that state() accepts as its index.
  /// </summary>
  public uint stateIndex(int stateId) {
    uint ret = ugPINVOKE.DataSource_stateIndex(swigCPtr, stateId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned state wrapper is owning and gets its own addRef call. It is null when the native
  /// side returns no state.
  /// </summary>
  public DataState state(uint stateIndex) {
    IntPtr cPtr = ugPINVOKE.DataSource_state(swigCPtr, stateIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataState ret = (cPtr == IntPtr.Zero) ? null : new DataState(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The state returned depends on model, which is passed by handle. The result follows the same
  /// owning-plus-addRef rule as state().
  /// </summary>
  public DataState currentState(UnstructGridModel model) {
    IntPtr cPtr = ugPINVOKE.DataSource_currentState(swigCPtr, UnstructGridModel.getCPtr(model));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataState ret = (cPtr == IntPtr.Zero) ? null : new DataState(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataSourceDirectory directory() {
    IntPtr cPtr = ugPINVOKE.DataSource_directory(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataSourceDirectory ret = (cPtr == IntPtr.Zero) ? null : new DataSourceDirectory(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataElementSet elementSet(uint setIndex) {
    IntPtr cPtr = ugPINVOKE.DataSource_elementSet(swigCPtr, setIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint elementSetCount() {
    uint ret = ugPINVOKE.DataSource_elementSetCount(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps an int id to the uint index type that elementSet() accepts.
  /// </summary>
  public uint elementSetIndex(int setId) {
    uint ret = ugPINVOKE.DataSource_elementSetIndex(swigCPtr, setId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addElementSet(DataElementSet elementSet) {
    ugPINVOKE.DataSource_addElementSet(swigCPtr, DataElementSet.getCPtr(elementSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeElementSet(DataElementSet elementSet) {
    ugPINVOKE.DataSource_removeElementSet(swigCPtr, DataElementSet.getCPtr(elementSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllElementSets() {
    ugPINVOKE.DataSource_removeAllElementSets(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDataSourceValid(Str failReason) {
    bool ret = ugPINVOKE.DataSource_isDataSourceValid(swigCPtr, Str.getCPtr(failReason));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool computeCustomResults(int stateId, DataStateSpec stateSpec) {
    bool ret = ugPINVOKE.DataSource_computeCustomResults(swigCPtr, stateId, DataStateSpec.getCPtr(stateSpec));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Id {
    get {
      int ret = ugPINVOKE.DataSource_Id_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read from native code on each access; the value is not cached.
  /// </summary>
  public uint StateCount {
    get {
      uint ret = ugPINVOKE.DataSource_StateCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint GeometryCountPerState {
    get {
      uint ret = ugPINVOKE.DataSource_GeometryCountPerState_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int DefaultDisplacementResultId {
    get {
      int ret = ugPINVOKE.DataSource_DefaultDisplacementResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
