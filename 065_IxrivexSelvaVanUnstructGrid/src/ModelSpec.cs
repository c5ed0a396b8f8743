/*
 * Wraps a native model specification that holds the selected states, the result ids for fringes,
 * contour lines, vectors and displacement, the transformation and visibility flags, visible set
 * ids, per-part fringes overrides and a mode-shape animation. Every member forwards to a ugPINVOKE
 * entry point with swigCPtr and then rethrows any pending native exception. Scalar ids and flags
 * have paired getters and setters. Id lists are read through properties that return new IntArr
 * wrappers and are written through set methods that take a whole array or a single id. Dispose or
 * the finalizer deletes the native object only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public class ModelSpec : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelSpec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelSpec obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper never owned the native object. Otherwise it clears ownership before
  /// Dispose, so the object is not deleted, and returns the handle for the caller to own.
  /// </summary>
  public static HandleRef swigRelease(ModelSpec obj) {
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

  ~ModelSpec() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned, then zeroes the handle. The lock and the zero check turn repeated
  /// calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ModelSpec(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single state or vector id is printed by value, and any other count, zero included, is
  /// printed as a count. Example: StateIds {7}, FringesResultId 2, no vector ids,
  /// DisplacementResultId -1 and TransformationResult false give "state=7 - fringesId=2 -
  /// vectorCount=0 - dispId=-1 - trans=No". Each property read is a separate native call, and
  /// StateIds and VectorResultIds must be non-null here because Count is read directly.
  /// </summary>
  public override string ToString() {
        string s = "";
        if(StateIds.Count == 1)
            s = "state=" + StateIds[0].ToString();
        else
            s = "stateCount=" + StateIds.Count.ToString();

        s += " - fringesId=" + FringesResultId.ToString();
        if(VectorResultIds.Count == 1)
            s += " - vectorId=" + VectorResultIds[0].ToString();
        else
            s += " - vectorCount=" + VectorResultIds.Count.ToString();

        s += " - dispId=" + DisplacementResultId.ToString();
        s += " - trans=" + (TransformationResult ? "Yes" : "No");
        return s;
    }

  /// <summary>
  /// Each read calls the native side again and wraps the pointer in an IntArr that owns it; a zero
  /// pointer gives null. There is no setter, so writes go through setStateIds or setStateId.
  /// </summary>
  public IntArr StateIds {
    get {
      IntPtr cPtr = ugPINVOKE.ModelSpec_StateIds_get(swigCPtr);
      IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int FringesResultId {
    set {
      ugPINVOKE.ModelSpec_FringesResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSpec_FringesResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ContourLinesResultId {
    set {
      ugPINVOKE.ModelSpec_ContourLinesResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSpec_ContourLinesResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only like StateIds; written through setVectorResultIds or the single-id
  /// setVectorResultId.
  /// </summary>
  public IntArr VectorResultIds {
    get {
      IntPtr cPtr = ugPINVOKE.ModelSpec_VectorResultIds_get(swigCPtr);
      IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int DisplacementResultId {
    set {
      ugPINVOKE.ModelSpec_DisplacementResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSpec_DisplacementResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool TransformationResult {
    set {
      ugPINVOKE.ModelSpec_TransformationResult_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSpec_TransformationResult_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; written through setVisibleSetIds or the single-id setVisibleSetId.
  /// </summary>
  public IntArr VisibleSetIds {
    get {
      IntPtr cPtr = ugPINVOKE.ModelSpec_VisibleSetIds_get(swigCPtr);
      IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool VisibilityResult {
    set {
      ugPINVOKE.ModelSpec_VisibilityResult_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSpec_VisibilityResult_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing or finalizing it never calls
  /// delete_ModeShapeAnimation. Each read builds a new wrapper, or returns null for a zero pointer.
  /// </summary>
  public ModeShapeAnimation ModeShapeAnimation {
    get {
      IntPtr cPtr = ugPINVOKE.ModelSpec_ModeShapeAnimation_get(swigCPtr);
      ModeShapeAnimation ret = (cPtr == IntPtr.Zero) ? null : new ModeShapeAnimation(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowComplementOfVisibleSets {
    set {
      ugPINVOKE.ModelSpec_ShowComplementOfVisibleSets_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSpec_ShowComplementOfVisibleSets_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void setStateIds(IntArr stateIds) {
    ugPINVOKE.ModelSpec_setStateIds(swigCPtr, IntArr.getCPtr(stateIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStateId(int stateId) {
    ugPINVOKE.ModelSpec_setStateId(swigCPtr, stateId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The globalGeometryIndex and partId pair is passed unchanged, and the native result is returned
  /// after the pending-exception check.
  /// </summary>
  public int effectiveFringesResultId(uint globalGeometryIndex, int partId) {
    int ret = ugPINVOKE.ModelSpec_effectiveFringesResultId(swigCPtr, globalGeometryIndex, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the array properties, the pointer is wrapped without a zero check, so this never
  /// returns null. The returned IntArr owns its pointer.
  /// </summary>
  public IntArr allFringesResultIds() {
    IntArr ret = new IntArr(ugPINVOKE.ModelSpec_allFringesResultIds(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int overridePartFringesResultId(uint globalGeometryIndex, int partId) {
    int ret = ugPINVOKE.ModelSpec_overridePartFringesResultId(swigCPtr, globalGeometryIndex, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the globalGeometryIndex, partId and fringesId triple to the native object.
  /// overridePartFringesResultId takes the same first two arguments.
  /// </summary>
  public void setOverridePartFringesResultId(uint globalGeometryIndex, int partId, int fringesId) {
    ugPINVOKE.ModelSpec_setOverridePartFringesResultId(swigCPtr, globalGeometryIndex, partId, fringesId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllOverridePartFringesResultIds() {
    ugPINVOKE.ModelSpec_removeAllOverridePartFringesResultIds(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setVectorResultId below is the single-id form of this call.
  /// </summary>
  public void setVectorResultIds(IntArr vectorIds) {
    ugPINVOKE.ModelSpec_setVectorResultIds(swigCPtr, IntArr.getCPtr(vectorIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVectorResultId(int vectorId) {
    ugPINVOKE.ModelSpec_setVectorResultId(swigCPtr, vectorId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisibleSetIds(IntArr setIds) {
    ugPINVOKE.ModelSpec_setVisibleSetIds(swigCPtr, IntArr.getCPtr(setIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisibleSetId(int setId) {
    ugPINVOKE.ModelSpec_setVisibleSetId(swigCPtr, setId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    ugPINVOKE.ModelSpec_clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultResults() {
    ugPINVOKE.ModelSpec_setDefaultResults(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeInvalidSpecifications() {
    ugPINVOKE.ModelSpec_removeInvalidSpecifications(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
