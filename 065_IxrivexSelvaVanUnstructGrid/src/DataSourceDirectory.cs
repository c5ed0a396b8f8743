/*
 * Exposes a native directory of states, state groups, results, parts, sets and sections to managed
 * code. Every member forwards to one ugPINVOKE entry point and passes the native handle held in
 * swigCPtr. Queries that return collections or single entries wrap the returned pointer in a new
 * managed object marked as owning it. Setters and removers pass the caller's objects by the
 * handles their getCPtr returns. After each native call the pending-exception slot is checked, so
 * a native failure reaches the caller as a managed exception from that method. Dispose and
 * swigRelease share the ownership flag kept by RefCountedObject and between them decide whether
 * the native directory gets deleted.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native directory object. The base class receives the same pointer converted by the
/// upcast call, so base and derived views refer to one native object, each at its own type.
/// </summary>
public class DataSourceDirectory : RefCountedObject {
  /// <summary>
  /// Native pointer at this class's own type. Dispose replaces it with a zero handle, which is how
  /// later Dispose calls know there is nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base class as the ownership flag that Dispose and swigRelease later
  /// read and clear.
  /// </summary>
  public DataSourceDirectory(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceDirectory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native calls. Null maps to a handle with no
  /// wrapper and a zero pointer; otherwise the stored handle is returned and ownership is left as
  /// it is.
  /// </summary>
  public static HandleRef getCPtr(DataSourceDirectory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner: this wrapper gives up ownership and disposes itself,
  /// and the returned handle still points at the live native object. A null argument yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(DataSourceDirectory obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over ownership; a non-owning one throws
      // ApplicationException and is left unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be copied before Dispose, because Dispose overwrites swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete, so the
      // returned pointer stays valid for whoever receives it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The body runs under a lock on this wrapper, so two threads disposing it at once cannot both
  /// pass the checks and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose or swigRelease has already run, so calling Dispose
      // again skips the native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this method or
          // swigRelease can delete the same object again.
          swigCMemOwn = false;
          ugPINVOKE.delete_DataSourceDirectory(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero, and inside the
      // same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a one-line summary by reading the geometry count and calling six array getters. Each
  /// getter returns a fresh owning wrapper that is used only for its Count. Parts are counted for
  /// geometry index 0 alone, so when GeometryCountPerState is 3, partCount still reflects index 0
  /// only.
  /// </summary>
  public override string ToString() {
    return "geoCount=" + GeometryCountPerState
         + " - stateCount=" + stateInfos().Count
         + " - stateGroupCount=" + stateGroupInfos().Count
         + " - scalarCount=" + scalarResultInfos().Count
         + " - vectorCount=" + vectorResultInfos().Count
         + " - displCount=" + displacementResultInfos().Count
         + " - partCount=" + partInfos(0).Count
    ;
  }

  public void clear() {
    ugPINVOKE.DataSourceDirectory_clear(swigCPtr);
    // The native side records a failure instead of throwing across the boundary. This check
    // rethrows it here, after the native call has returned; the same two-step pattern follows
    // every call below.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new StateInfoArr marked as owning the pointer returned by the native call;
  /// nothing is cached on the managed side.
  /// </summary>
  public StateInfoArr stateInfos() {
    StateInfoArr ret = new StateInfoArr(ugPINVOKE.DataSourceDirectory_stateInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StateGroupInfoArr stateGroupInfos() {
    StateGroupInfoArr ret = new StateGroupInfoArr(ugPINVOKE.DataSourceDirectory_stateGroupInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as stateInfos, but it reads a separate native entry point for the ungrouped states.
  /// </summary>
  public StateInfoArr ungroupedStateInfos() {
    StateInfoArr ret = new StateInfoArr(ugPINVOKE.DataSourceDirectory_ungroupedStateInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar, vector, displacement and symmetric tensor getters each call their own native entry
  /// point. resultInfos(ResultType) below offers a single parameterized entry point instead.
  /// </summary>
  public ResultInfoArr scalarResultInfos() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_scalarResultInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfoArr vectorResultInfos() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_vectorResultInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfoArr displacementResultInfos() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_displacementResultInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfoArr symmetricTensorResultInfos() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_symmetricTensorResultInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Part information is addressed by an unsigned geometry index. The same index is taken by
  /// findPartInfo, setPartInfo and removeAllPartInfos.
  /// </summary>
  public PartInfoArr partInfos(uint globalGeometryIndex) {
    PartInfoArr ret = new PartInfoArr(ugPINVOKE.DataSourceDirectory_partInfos(swigCPtr, globalGeometryIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain bool comes straight back without a wrapper, so no ownership is involved;
  /// visibilityResult works the same way.
  /// </summary>
  public bool transformationResult() {
    bool ret = ugPINVOKE.DataSourceDirectory_transformationResult(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool visibilityResult() {
    bool ret = ugPINVOKE.DataSourceDirectory_visibilityResult(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetInfoArr setInfos() {
    SetInfoArr ret = new SetInfoArr(ugPINVOKE.DataSourceDirectory_setInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionInfoArr sectionInfos() {
    SectionInfoArr ret = new SectionInfoArr(ugPINVOKE.DataSourceDirectory_sectionInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionCategoryInfoArr sectionCategoryInfos() {
    SectionCategoryInfoArr ret = new SectionCategoryInfoArr(ugPINVOKE.DataSourceDirectory_sectionCategoryInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionGroupInfoArr sectionGroupInfos() {
    SectionGroupInfoArr ret = new SectionGroupInfoArr(ugPINVOKE.DataSourceDirectory_sectionGroupInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as its underlying int through the cast, so ResultType values
  /// must match the numbering the native side expects.
  /// </summary>
  public ResultInfoArr resultInfos(ResultType resultType) {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_resultInfos(swigCPtr, (int)resultType), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the natures for one result type as a StrArr wrapper that owns its native pointer.
  /// </summary>
  public StrArr resultNatures(ResultType resultType) {
    StrArr ret = new StrArr(ugPINVOKE.DataSourceDirectory_resultNatures(swigCPtr, (int)resultType), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike SourceSimulationInfo, the find methods wrap whatever pointer comes back without a zero
  /// check, so a null return cannot signal a missing id.
  /// </summary>
  public StateInfo findStateInfo(int stateId) {
    StateInfo ret = new StateInfo(ugPINVOKE.DataSourceDirectory_findStateInfo(swigCPtr, stateId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StateGroupInfo findStateGroupInfo(int stateGroupId) {
    StateGroupInfo ret = new StateGroupInfo(ugPINVOKE.DataSourceDirectory_findStateGroupInfo(swigCPtr, stateGroupId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are two overload families. This one and the typed finds below take an integer id and use
  /// the __SWIG_0 entry points; those taking Str use __SWIG_1. The ResultType form casts the enum
  /// to int, as resultInfos does.
  /// </summary>
  public ResultInfo findResultInfo(ResultType resultType, int resultId) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findResultInfo__SWIG_0(swigCPtr, (int)resultType, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findScalarResultInfo(int resultId) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findScalarResultInfo__SWIG_0(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findVectorResultInfo(int resultId) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findVectorResultInfo__SWIG_0(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findDisplacementResultInfo(int resultId) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findDisplacementResultInfo__SWIG_0(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findSymmetricTensorResultInfo(int resultId) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_0(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a result by string id. Str.getCPtr supplies the handle that the native lookup
  /// receives.
  /// </summary>
  public ResultInfo findResultInfo(ResultType resultType, Str resultIdString) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findResultInfo__SWIG_1(swigCPtr, (int)resultType, Str.getCPtr(resultIdString)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findScalarResultInfo(Str resultIdString) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findScalarResultInfo__SWIG_1(swigCPtr, Str.getCPtr(resultIdString)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findVectorResultInfo(Str resultIdString) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findVectorResultInfo__SWIG_1(swigCPtr, Str.getCPtr(resultIdString)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findDisplacementResultInfo(Str resultIdString) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findDisplacementResultInfo__SWIG_1(swigCPtr, Str.getCPtr(resultIdString)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfo findSymmetricTensorResultInfo(Str resultIdString) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_1(swigCPtr, Str.getCPtr(resultIdString)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs both the geometry index and the part id, because part information is addressed per
  /// geometry index, as in partInfos.
  /// </summary>
  public PartInfo findPartInfo(uint globalGeometryIndex, int partId) {
    PartInfo ret = new PartInfo(ugPINVOKE.DataSourceDirectory_findPartInfo(swigCPtr, globalGeometryIndex, partId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetInfo findSetInfo(int setId) {
    SetInfo ret = new SetInfo(ugPINVOKE.DataSourceDirectory_findSetInfo(swigCPtr, setId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionInfo findSectionInfo(int sectiondId) {
    SectionInfo ret = new SectionInfo(ugPINVOKE.DataSourceDirectory_findSectionInfo(swigCPtr, sectiondId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionCategoryInfo findSectionCategoryInfo(int categoryId) {
    SectionCategoryInfo ret = new SectionCategoryInfo(ugPINVOKE.DataSourceDirectory_findSectionCategoryInfo(swigCPtr, categoryId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SectionGroupInfo findSectionGroupInfo(int sectiondGroupId) {
    SectionGroupInfo ret = new SectionGroupInfo(ugPINVOKE.DataSourceDirectory_findSectionGroupInfo(swigCPtr, sectiondGroupId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a result id and returns an owning ResultInfoArr from the native derived-scalar query;
  /// derivedVectorResultInfos has the same shape for vectors.
  /// </summary>
  public ResultInfoArr derivedScalarResultInfos(int resultId) {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_derivedScalarResultInfos(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResultInfoArr derivedVectorResultInfos(int resultId) {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_derivedVectorResultInfos(swigCPtr, resultId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a whole ResultInfo, passed by handle. The typed variants below take a plain result id
  /// and fix the result kind by their name; all of them take the state id first.
  /// </summary>
  public bool hasResult(int stateId, ResultInfo info) {
    bool ret = ugPINVOKE.DataSourceDirectory_hasResult(swigCPtr, stateId, ResultInfo.getCPtr(info));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasScalarResult(int stateId, int resultId) {
    bool ret = ugPINVOKE.DataSourceDirectory_hasScalarResult(swigCPtr, stateId, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasVectorResult(int stateId, int resultId) {
    bool ret = ugPINVOKE.DataSourceDirectory_hasVectorResult(swigCPtr, stateId, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSymmetricTensorResult(int stateId, int resultId) {
    bool ret = ugPINVOKE.DataSourceDirectory_hasSymmetricTensorResult(swigCPtr, stateId, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasDisplacementResult(int stateId, int resultId) {
    bool ret = ugPINVOKE.DataSourceDirectory_hasDisplacementResult(swigCPtr, stateId, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's object crosses the boundary only as the handle from getCPtr; this wrapper stores
  /// no managed reference to it.
  /// </summary>
  public void setStateGroupInfo(StateGroupInfo info) {
    ugPINVOKE.DataSourceDirectory_setStateGroupInfo(swigCPtr, StateGroupInfo.getCPtr(info));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllStateGroupInfos() {
    ugPINVOKE.DataSourceDirectory_removeAllStateGroupInfos(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStateInfo(StateInfo info) {
    ugPINVOKE.DataSourceDirectory_setStateInfo(swigCPtr, StateInfo.getCPtr(info));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a different native entry point from setStateInfo above; the managed side adds no check of
  /// its own to either.
  /// </summary>
  public void addStateInfo(StateInfo info) {
    ugPINVOKE.DataSourceDirectory_addStateInfo(swigCPtr, StateInfo.getCPtr(info));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllStateInfos() {
    ugPINVOKE.DataSourceDirectory_removeAllStateInfos(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResultInfo(ResultInfo resultInfo) {
    ugPINVOKE.DataSourceDirectory_setResultInfo(swigCPtr, ResultInfo.getCPtr(resultInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is scoped by the ResultType argument, passed as its int value.
  /// </summary>
  public void removeAllResultInfos(ResultType resultType) {
    ugPINVOKE.DataSourceDirectory_removeAllResultInfos(swigCPtr, (int)resultType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry index comes first, as in partInfos, followed by the handle of the caller's
  /// PartInfo.
  /// </summary>
  public void setPartInfo(uint globalGeometryIndex, PartInfo partInfo) {
    ugPINVOKE.DataSourceDirectory_setPartInfo(swigCPtr, globalGeometryIndex, PartInfo.getCPtr(partInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllPartInfos(uint globalGeometryIndex) {
    ugPINVOKE.DataSourceDirectory_removeAllPartInfos(swigCPtr, globalGeometryIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSetInfo(SetInfo setInfo) {
    ugPINVOKE.DataSourceDirectory_setSetInfo(swigCPtr, SetInfo.getCPtr(setInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes one entry by set id, next to removeAllSetInfos. Apart from removeCustomResultInfo,
  /// other kinds here can only be removed in bulk through the removeAll methods.
  /// </summary>
  public void removeSetInfo(int setId) {
    ugPINVOKE.DataSourceDirectory_removeSetInfo(swigCPtr, setId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSetInfos() {
    ugPINVOKE.DataSourceDirectory_removeAllSetInfos(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool goes straight to native code; transformationResult reads the flag through its own
  /// entry point.
  /// </summary>
  public void setTransformationResult(bool hasTransformationResult) {
    ugPINVOKE.DataSourceDirectory_setTransformationResult(swigCPtr, hasTransformationResult);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisibilityResult(bool hasVisibilityResult) {
    ugPINVOKE.DataSourceDirectory_setVisibilityResult(swigCPtr, hasVisibilityResult);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up by index rather than by id, unlike the find methods; the result is an owning wrapper.
  /// </summary>
  public ElementUserPropertyInfo elementUserPropertyInfo(int index) {
    ElementUserPropertyInfo ret = new ElementUserPropertyInfo(ugPINVOKE.DataSourceDirectory_elementUserPropertyInfo(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setElementUserPropertyInfo(ElementUserPropertyInfo userPropertyInfo) {
    ugPINVOKE.DataSourceDirectory_setElementUserPropertyInfo(swigCPtr, ElementUserPropertyInfo.getCPtr(userPropertyInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Custom results have their own list, setter and remover. customResultBaseDependencies takes one
  /// of them and returns an owning ResultInfoArr from the native dependency query.
  /// </summary>
  public ResultInfoArr customResultInfos() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_customResultInfos(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomResultInfo(ResultInfo resultInfo) {
    ugPINVOKE.DataSourceDirectory_setCustomResultInfo(swigCPtr, ResultInfo.getCPtr(resultInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Identifies the entry to remove by passing a ResultInfo handle, not an id.
  /// </summary>
  public void removeCustomResultInfo(ResultInfo resultInfo) {
    ugPINVOKE.DataSourceDirectory_removeCustomResultInfo(swigCPtr, ResultInfo.getCPtr(resultInfo));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultInfoArr customResultBaseDependencies(ResultInfo resultInfo) {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.DataSourceDirectory_customResultBaseDependencies(swigCPtr, ResultInfo.getCPtr(resultInfo)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only property backed by a native getter; ToString reads it for its geoCount field.
  /// </summary>
  public uint GeometryCountPerState {
    get {
      uint ret = ugPINVOKE.DataSourceDirectory_GeometryCountPerState_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SimulationInfo SourceSimulationInfo {
    get {
      IntPtr cPtr = ugPINVOKE.DataSourceDirectory_SourceSimulationInfo_get(swigCPtr);
      // The only member here that turns a zero native pointer into null; otherwise the
      // SimulationInfo wrapper owns the pointer it was given.
      SimulationInfo ret = (cPtr == IntPtr.Zero) ? null : new SimulationInfo(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
