/*
 * Wraps a native object reached through impPINVOKE, keeping its own pointer in a HandleRef while
 * RefCountedObject holds the upcast pointer. The constructor hands a model, source state ids and
 * reference values to native code. Each method forwards the handle and argument pointers to one
 * native function, then rethrows any exception the native side left pending.
 */
namespace Ixrivex.SelvaVan.ImportCae {
using System;
using System.Runtime.InteropServices;
using Ixrivex.SelvaVan.UnstructGrid;

public class StateLinearCombination : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the original for this class's calls;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public StateLinearCombination(IntPtr cPtr, bool cMemoryOwn) : base(impPINVOKE.StateLinearCombination_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StateLinearCombination obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(StateLinearCombination obj) {
    if (obj != null) {
      // Releasing is allowed only when this wrapper owns the native memory.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose keeps Dispose from deleting the object, so the returned
      // pointer stays valid for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and skips deletion, though base.Dispose still runs
      // each time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_StateLinearCombination(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public StateLinearCombination(UnstructGridModel sourceModel, IntArr sourceStateIds, DoubleArr combinedStateReferenceValues) : this(impPINVOKE.new_StateLinearCombination(UnstructGridModel.getCPtr(sourceModel), IntArr.getCPtr(sourceStateIds), DoubleArr.getCPtr(combinedStateReferenceValues)), true) {
    // Native errors are recorded as pending and rethrown here as managed exceptions.
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSourceStateWeights(int sourceStateId, DoubleArr weights) {
    impPINVOKE.StateLinearCombination_setSourceStateWeights(swigCPtr, sourceStateId, DoubleArr.getCPtr(weights));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool build() {
    bool ret = impPINVOKE.StateLinearCombination_build(swigCPtr);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBuildFolderLocation(Str location) {
    impPINVOKE.StateLinearCombination_setBuildFolderLocation(swigCPtr, Str.getCPtr(location));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool deleteBuildFolder() {
    bool ret = impPINVOKE.StateLinearCombination_deleteBuildFolder(swigCPtr);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseParallelComputation(bool use) {
    impPINVOKE.StateLinearCombination_setUseParallelComputation(swigCPtr, use);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool write(Str vtfxFile) {
    bool ret = impPINVOKE.StateLinearCombination_write(swigCPtr, Str.getCPtr(vtfxFile));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
