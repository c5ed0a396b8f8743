namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Contains part information
/// </summary>
public class PartInfo : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef so this wrapper stays alive until each P/Invoke call that
  /// receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native PartInfo. When false, the native object is freed by
  /// whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  public PartInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and leaves this wrapper empty. Throws if the wrapper
  /// does not own the memory. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(PartInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the object now owned by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PartInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both deleting. Zeroing the handle
    // makes any later call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PartInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a string which describes the info on the part
  /// </summary>
  public override string ToString() {
    return "id=" + Id.ToString() + " - name=" + Name.ToString();
  }

  /// <summary>
  ///  Constructor
  /// </summary>
  public PartInfo() : this(ugPINVOKE.new_PartInfo__SWIG_0(), true) {
    // Native errors are recorded as a pending exception during the call and rethrown here. Every
    // wrapper call below repeats this check.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="partId">Uniqie Part ID</param>
  /// <param name="partName">Part Name</param>
  /// <summary>
  ///   Constructor
  /// </summary>
  public PartInfo(int partId, Str partName) : this(ugPINVOKE.new_PartInfo__SWIG_1(partId, Str.getCPtr(partName)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy Constructor
  /// </summary>
  public PartInfo(PartInfo other) : this(ugPINVOKE.new_PartInfo__SWIG_2(PartInfo.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="name">Name</param>
  /// <summary>
  ///  Returns the value of the requested name from the part data map
  /// </summary>
  public Str partDataValue(Str name) {
    // The returned Str owns its native string and frees it on Dispose.
    Str ret = new Str(ugPINVOKE.PartInfo_partDataValue(swigCPtr, Str.getCPtr(name)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns list of names in the part data map
  /// </summary>
  public StrArr partDataNames() {
    // Each call builds a new owning StrArr. Dispose it when done.
    StrArr ret = new StrArr(ugPINVOKE.PartInfo_partDataNames(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="name">Name</param>
  /// <param name="value">Value</param>
  /// <summary>
  /// Adds the key value pair to the part data map
  /// </summary>
  public void setPartData(Str name, Str value) {
    ugPINVOKE.PartInfo_setPartData(swigCPtr, Str.getCPtr(name), Str.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///  Unique part Id
  /// </summary>
  public int Id {
    get {
      int ret = ugPINVOKE.PartInfo_Id_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Name of part
  /// </summary>
  public Str Name {
    get {
      IntPtr cPtr = ugPINVOKE.PartInfo_Name_get(swigCPtr);
      // Each read creates a new owning Str, or null when the native side returns a zero pointer.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  ///  Return true if this part is a boundary condition
  /// </summary>
  public bool BoundaryCondition {
    set {
      ugPINVOKE.PartInfo_BoundaryCondition_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.PartInfo_BoundaryCondition_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Part parent ID. Returns -1 if no parent set. A parent can be another part, or a model
  /// </summary>
  public int ParentId {
    set {
      // A value of -1 means no parent, as the getter reports.
      ugPINVOKE.PartInfo_ParentId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.PartInfo_ParentId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
