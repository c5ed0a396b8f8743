/*
 * Keeps, in a native object, lists of result ids by kind (scalar, vector, displacement, symmetric
 * tensor), a list of set ids and two boolean flags. Unlike the reference-counted wrappers, it
 * implements IDisposable itself and has a finalizer, so the native object is freed either by
 * Dispose or by the garbage collector. Setters forward IntArr handles or flags to native code. The
 * matching properties read the values back, and every read builds a new wrapper.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataStateSpec : IDisposable {
  /// <summary>
  /// Each property read is a native call that creates a new IntArr wrapper, so one ToString costs
  /// three native calls and three wrappers.
  /// </summary>
  public override string ToString() { return "scalars=" + ScalarResultIds.Count.ToString() + " - vectors=" + VectorResultIds.Count.ToString() + " - displacements=" + DisplacementResultIds.Count.ToString(); }
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object; swigRelease and Dispose set it false, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public static HandleRef getCPtr(DataStateSpec obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to the caller by dropping ownership before Dispose, so the pointer
  /// is returned undeleted; throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(DataStateSpec obj) {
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
  /// Finalizer path: frees the native object when Dispose was never called, passing false to mark
  /// it as not an explicit dispose.
  /// </summary>
  ~DataStateSpec() {
    Dispose(false);
  }

  /// <summary>
  /// The finalizer is suppressed after freeing because the native object is already gone.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls harmless; only the first call with an
  /// owned, non-zero handle reaches delete_DataStateSpec.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataStateSpec(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native specification owned by this wrapper.
  /// </summary>
  public DataStateSpec() : this(ugPINVOKE.new_DataStateSpec(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScalarResultIds(IntArr scalarIds) {
    ugPINVOKE.DataStateSpec_setScalarResultIds(swigCPtr, IntArr.getCPtr(scalarIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVectorResultIds(IntArr vectorIds) {
    ugPINVOKE.DataStateSpec_setVectorResultIds(swigCPtr, IntArr.getCPtr(vectorIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDisplacementResultIds(IntArr displacementIds) {
    ugPINVOKE.DataStateSpec_setDisplacementResultIds(swigCPtr, IntArr.getCPtr(displacementIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSymmetricTensorResultIds(IntArr symmetricTensorIds) {
    ugPINVOKE.DataStateSpec_setSymmetricTensorResultIds(swigCPtr, IntArr.getCPtr(symmetricTensorIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResultIds(ResultInfoArr resultInfos) {
    ugPINVOKE.DataStateSpec_setResultIds(swigCPtr, ResultInfoArr.getCPtr(resultInfos));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLoadTransformationResult(bool load) {
    ugPINVOKE.DataStateSpec_setLoadTransformationResult(swigCPtr, load);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The visibility flag is read through a method, while the transformation flag is read through
  /// the LoadTransformationResult property.
  /// </summary>
  public bool loadVisibilityResult() {
    bool ret = ugPINVOKE.DataStateSpec_loadVisibilityResult(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLoadVisibilityResult(bool load) {
    ugPINVOKE.DataStateSpec_setLoadVisibilityResult(swigCPtr, load);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSetIds(IntArr setIds) {
    ugPINVOKE.DataStateSpec_setSetIds(swigCPtr, IntArr.getCPtr(setIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns null on a zero pointer, otherwise a new IntArr that owns the pointer it gets. The
  /// native error check runs after the wrapper is built, but a pending exception is still thrown
  /// before anything is returned.
  /// </summary>
  public IntArr ScalarResultIds { get { IntPtr cPtr = ugPINVOKE.DataStateSpec_ScalarResultIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public IntArr VectorResultIds { get { IntPtr cPtr = ugPINVOKE.DataStateSpec_VectorResultIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public IntArr DisplacementResultIds { get { IntPtr cPtr = ugPINVOKE.DataStateSpec_DisplacementResultIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public IntArr SymmetricTensorResultIds { get { IntPtr cPtr = ugPINVOKE.DataStateSpec_SymmetricTensorResultIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public bool LoadTransformationResult { get { bool ret = ugPINVOKE.DataStateSpec_LoadTransformationResult_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public IntArr SetIds { get { IntPtr cPtr = ugPINVOKE.DataStateSpec_SetIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the wrapper only borrows it, and
  /// Dispose never deletes it.
  /// </summary>
  public DataStateSpec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
