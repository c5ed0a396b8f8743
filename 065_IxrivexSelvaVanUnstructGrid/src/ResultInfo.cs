/*
 * Wraps a native result-description object behind a managed handle. Every constructor asks
 * ugPINVOKE to create the native object and keeps the returned pointer together with a flag saying
 * whether this wrapper must delete it. Each accessor passes that pointer to a matching ugPINVOKE
 * function, then checks for an exception left pending by the call and throws it before returning.
 * Dispose, the finalizer and swigRelease share the pointer and the ownership flag, so once the
 * pointer has been zeroed every later native call receives a zero handle. Strings, arrays and
 * generators returned from the native side come back as new wrappers that own their pointers.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class ResultInfo : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// whole of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose and swigRelease clear it, so the
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, disposing only forgets the pointer
  /// and never deletes the native object.
  /// </summary>
  public ResultInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle, so the native
  /// side receives a null pointer instead of the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ResultInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Ownership is cleared before Dispose, so
  /// Dispose only zeroes the stored handle and deletes nothing, and the saved handle is returned.
  /// It throws when this wrapper does not own the memory, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ResultInfo obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ResultInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer or another thread from racing. The flag
  /// is cleared before delete_ResultInfo, so a repeated call cannot delete twice, and the handle is
  /// zeroed whether or not this wrapper owned it. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ResultInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  /// <summary>
  /// Builds text such as "id=3 - name=... - resultMapping=..." from three native reads; the name
  /// part is whatever Str.ToString returns.
  /// </summary>
  public override string ToString()
  {
      string strRepr = "id=" + Id.ToString() + " - name=" + Name.ToString() + " - resultMapping=" + this.ResultMapping.ToString();
      return strRepr;
  }

  /// <summary>
  /// Each constructor creates a fresh native object and owns it (true), then throws any exception
  /// left pending by the native constructor; enum arguments cross as their integer values.
  /// </summary>
  public ResultInfo() : this(ugPINVOKE.new_ResultInfo__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultInfo(ResultType type, int resultId, Str resultName, ResultMapping resMapping) : this(ugPINVOKE.new_ResultInfo__SWIG_1((int)type, resultId, Str.getCPtr(resultName), (int)resMapping), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultInfo(ResultType type, int resultId, Str resultName, ResultMapping resMapping, ResultType baseResultType, int baseResultId, DeriveOperation deriveOperation) : this(ugPINVOKE.new_ResultInfo__SWIG_2((int)type, resultId, Str.getCPtr(resultName), (int)resMapping, (int)baseResultType, baseResultId, (int)deriveOperation), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null customResultArguments or customResultGenerator is passed as a null pointer through
  /// getCPtr.
  /// </summary>
  public ResultInfo(ResultType type, int resultId, Str resultName, ResultMapping resMapping, ResultInfoArr customResultArguments, CustomResultGenerator customResultGenerator) : this(ugPINVOKE.new_ResultInfo__SWIG_3((int)type, resultId, Str.getCPtr(resultName), (int)resMapping, ResultInfoArr.getCPtr(customResultArguments), CustomResultGenerator.getCPtr(customResultGenerator)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultInfo(ResultType type, Str resultName, ResultMapping resMapping, ResultInfoArr customResultArguments, CustomResultGenerator customResultGenerator) : this(ugPINVOKE.new_ResultInfo__SWIG_4((int)type, Str.getCPtr(resultName), (int)resMapping, ResultInfoArr.getCPtr(customResultArguments), CustomResultGenerator.getCPtr(customResultGenerator)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from other and owns it; a null other is passed as a null pointer.
  /// </summary>
  public ResultInfo(ResultInfo other) : this(ugPINVOKE.new_ResultInfo__SWIG_5(ResultInfo.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Str, so the caller should dispose it to free the native string promptly.
  /// </summary>
  public Str unit() {
    Str ret = new Str(ugPINVOKE.ResultInfo_unit(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnit(Str unit) {
    ugPINVOKE.ResultInfo_setUnit(swigCPtr, Str.getCPtr(unit));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str resultCalculatorId() {
    Str ret = new Str(ugPINVOKE.ResultInfo_resultCalculatorId(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed by handle; this wrapper keeps no managed reference to ids after the call.
  /// </summary>
  public void setSectionIds(IntArr ids) {
    ugPINVOKE.ResultInfo_setSectionIds(swigCPtr, IntArr.getCPtr(ids));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str attribute(Str name) {
    Str ret = new Str(ugPINVOKE.ResultInfo_attribute(swigCPtr, Str.getCPtr(name)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no native object of its own.
  /// </summary>
  public static Str deriveOperationName(DeriveOperation deriveOperation) {
    Str ret = new Str(ugPINVOKE.ResultInfo_deriveOperationName((int)deriveOperation), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomResultGenerator(CustomResultGenerator generator, ResultInfoArr arguments) {
    ugPINVOKE.ResultInfo_setCustomResultGenerator(swigCPtr, CustomResultGenerator.getCPtr(generator), ResultInfoArr.getCPtr(arguments));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultInfoArr customResultArguments() {
    ResultInfoArr ret = new ResultInfoArr(ugPINVOKE.ResultInfo_customResultArguments(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null native pointer yields null. Otherwise the returned wrapper owns its pointer and addRef
  /// is called on it before it is returned. The pending-exception check comes first, so no wrapper
  /// is built when the call failed.
  /// </summary>
  public CustomResultGenerator customResultGenerator() {
    IntPtr cPtr = ugPINVOKE.ResultInfo_customResultGenerator(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    CustomResultGenerator ret = (cPtr == IntPtr.Zero) ? null : new CustomResultGenerator(cPtr, true);

    if (ret != null){
      ret.addRef();
    }
    return ret;
  }

  public void setId(int id) {
    ugPINVOKE.ResultInfo_setId(swigCPtr, id);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; the result depends only on the resultType passed in, not on any instance.
  /// </summary>
  public static int nextId(ResultType resultType) {
    int ret = ugPINVOKE.ResultInfo_nextId((int)resultType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These getters cast the native integer back to the enum; C# accepts any integer in that cast,
  /// so a value outside the declared members arrives unchanged.
  /// </summary>
  public ResultType Type { get { int ret = ugPINVOKE.ResultInfo_Type_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return (ResultType)ret; } }
  public int Id { get { int ret = ugPINVOKE.ResultInfo_Id_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  /// <summary>
  /// The getter returns null for a null native pointer, otherwise a new owning Str. The setter
  /// passes the value by handle, with null becoming a null pointer. The getter builds the wrapper
  /// before the pending-exception check, so on error that wrapper is left for the finalizer.
  /// </summary>
  public Str Name { get { IntPtr cPtr = ugPINVOKE.ResultInfo_Name_get(swigCPtr); Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } set { ugPINVOKE.ResultInfo_Name_set(swigCPtr, Str.getCPtr(value)); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); } }
  public Str IdString { get { IntPtr cPtr = ugPINVOKE.ResultInfo_IdString_get(swigCPtr); Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } set { ugPINVOKE.ResultInfo_IdString_set(swigCPtr, Str.getCPtr(value)); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); } }
  public ResultMapping ResultMapping { get { int ret = ugPINVOKE.ResultInfo_ResultMapping_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return (ResultMapping)ret; } }
  public ResultType BaseResultType { get { int ret = ugPINVOKE.ResultInfo_BaseResultType_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return (ResultType)ret; } }
  public int BaseResultId { get { int ret = ugPINVOKE.ResultInfo_BaseResultId_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  /// <summary>
  /// The only enum-typed property with a setter; the value crosses to native code as its integer.
  /// </summary>
  public StrainType StrainType { get { int ret = ugPINVOKE.ResultInfo_StrainType_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return (StrainType)ret; } set { ugPINVOKE.ResultInfo_StrainType_set(swigCPtr, (int)value); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); } }
  public DeriveOperation DeriveOperation { get { int ret = ugPINVOKE.ResultInfo_DeriveOperation_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return (DeriveOperation)ret; } }
  public bool IsValid { get { bool ret = ugPINVOKE.ResultInfo_IsValid_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public bool IsCustom { get { bool ret = ugPINVOKE.ResultInfo_IsCustom_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public Str Nature { get { IntPtr cPtr = ugPINVOKE.ResultInfo_Nature_get(swigCPtr); Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } set { ugPINVOKE.ResultInfo_Nature_set(swigCPtr, Str.getCPtr(value)); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); } }
  /// <summary>
  /// Read-only here; section ids are written through setSectionIds.
  /// </summary>
  public IntArr SectionIds { get { IntPtr cPtr = ugPINVOKE.ResultInfo_SectionIds_get(swigCPtr); IntArr ret = (cPtr == IntPtr.Zero) ? null : new IntArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public StrArr AttributeNames { get { IntPtr cPtr = ugPINVOKE.ResultInfo_AttributeNames_get(swigCPtr); StrArr ret = (cPtr == IntPtr.Zero) ? null : new StrArr(cPtr, true); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

}

}
