/*
 * Wraps a native result group that bundles a geometry with lists of scalar, vector, displacement
 * and symmetric tensor results, plus a single transformation slot and a single visibility slot,
 * both read without an index. Each list kind follows the same pattern: an indexed getter, an index
 * lookup by result id, an add method and a remove-all method. The two single slots use set and
 * remove instead. Getters return null for a zero native pointer and otherwise an owning wrapper on
 * which addRef has been called. Every call passes the stored handle to a ugPINVOKE entry point and
 * rethrows any exception the native side left pending afterward.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
  
using System;
using System.Runtime.InteropServices;

public class DataResultGroup : RefCountedObject {
  /// <summary>
  /// Holds the group pointer for calls declared on this class, while the base class holds the
  /// pointer after DataResultGroup_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native group. The getters in
  /// DataResultDisplacement and other classes build their wrappers through constructors of this
  /// form.
  /// </summary>
  public DataResultGroup(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is captured before Dispose zeroes it, and ownership is cleared before Dispose so
  /// that Dispose does not delete the native group. Throws ApplicationException when this wrapper
  /// never owned it.
  /// </summary>
  public static HandleRef swigRelease(DataResultGroup obj) {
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
  /// The lock serialises concurrent disposal. Ownership is cleared before the delete call, so a
  /// repeated Dispose finds a zero handle and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds the text from three count calls and two getter calls. Transformation and visibility
  /// appear only as Yes or No, depending on whether the getter returns non-null. For example, a
  /// group with 2 scalars and no transformation reads "ScalarCount=2 - ... - Transformation=No".
  /// The symmetric tensor count is not part of the text.
  /// </summary>
  public override string ToString() { 
    return "ScalarCount=" + ScalarCount.ToString() + 
           " - VectorCount=" + VectorCount.ToString() + 
           " - DisplacementCount=" + DisplacementCount.ToString() +
           " - Transformation=" + ((transformation() != null) ? "Yes" : "No") + 
           " - Visibility="    +  ((visibility() != null) ? "Yes" : "No");
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the wrapper is created as an owner and addRef is
  /// called on it.
  /// </summary>
  public DataGeometry geometry() {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_geometry(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataGeometry ret = (cPtr == IntPtr.Zero) ? null : new DataGeometry(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The index is passed straight through as a uint with no range check here, and a zero pointer
  /// from native code yields null.
  /// </summary>
  public DataResultScalar scalar(uint resultIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_scalar(swigCPtr, resultIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Looks the id up in native code and returns whatever uint it reports. No check is made here for
  /// an id that is absent from the group.
  /// </summary>
  public uint scalarIndex(int resultId) {
    uint ret = ugPINVOKE.DataResultGroup_scalarIndex(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar's handle comes from DataResultScalar.getCPtr, so a null argument reaches native
  /// code as a zero pointer. The ownership flag of the wrapper passed in is not changed here.
  /// </summary>
  public void addScalar(DataResultScalar scalarResult) {
    ugPINVOKE.DataResultGroup_addScalar(swigCPtr, DataResultScalar.getCPtr(scalarResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears only the scalar list. Vectors, displacements, tensors and the two single slots are
  /// cleared by their own calls.
  /// </summary>
  public void removeAllScalars() {
    ugPINVOKE.DataResultGroup_removeAllScalars(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same lookup pattern as scalar(uint), for the vector list.
  /// </summary>
  public DataResultVector vector(uint resultIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_vector(swigCPtr, resultIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new DataResultVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint vectorIndex(int resultId) {
    uint ret = ugPINVOKE.DataResultGroup_vectorIndex(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addVector(DataResultVector vectorResult) {
    ugPINVOKE.DataResultGroup_addVector(swigCPtr, DataResultVector.getCPtr(vectorResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllVectors() {
    ugPINVOKE.DataResultGroup_removeAllVectors(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same lookup pattern as scalar(uint). The returned DataResultDisplacement owns its pointer and
  /// has had addRef called.
  /// </summary>
  public DataResultDisplacement displacement(uint resultIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_displacement(swigCPtr, resultIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint displacementIndex(int resultId) {
    uint ret = ugPINVOKE.DataResultGroup_displacementIndex(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addDisplacement(DataResultDisplacement displacementResult) {
    ugPINVOKE.DataResultGroup_addDisplacement(swigCPtr, DataResultDisplacement.getCPtr(displacementResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllDisplacements() {
    ugPINVOKE.DataResultGroup_removeAllDisplacements(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same lookup pattern as scalar(uint), for the symmetric tensor list.
  /// </summary>
  public DataResultSymmetricTensor symmetricTensor(uint resultIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_symmetricTensor(swigCPtr, resultIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint symmetricTensorIndex(int resultId) {
    uint ret = ugPINVOKE.DataResultGroup_symmetricTensorIndex(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addSymmetricTensor(DataResultSymmetricTensor symmetricTensorResult) {
    ugPINVOKE.DataResultGroup_addSymmetricTensor(swigCPtr, DataResultSymmetricTensor.getCPtr(symmetricTensorResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSymmetricTensors() {
    ugPINVOKE.DataResultGroup_removeAllSymmetricTensors(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code reports a zero pointer, which ToString relies on to print No.
  /// </summary>
  public DataResultTransformation transformation() {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_transformation(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultTransformation ret = (cPtr == IntPtr.Zero) ? null : new DataResultTransformation(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// getCPtr maps a null argument to a zero handle before the native call. removeTransformation is
  /// a separate native entry point.
  /// </summary>
  public void setTransformation(DataResultTransformation transformationResult) {
    ugPINVOKE.DataResultGroup_setTransformation(swigCPtr, DataResultTransformation.getCPtr(transformationResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTransformation() {
    ugPINVOKE.DataResultGroup_removeTransformation(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null for a zero pointer, which ToString prints as No. Otherwise the result is an owning
  /// wrapper with addRef applied.
  /// </summary>
  public DataResultVisibility visibility() {
    IntPtr cPtr = ugPINVOKE.DataResultGroup_visibility(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultVisibility ret = (cPtr == IntPtr.Zero) ? null : new DataResultVisibility(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Same handle conversion as setTransformation, using DataResultVisibility.getCPtr.
  /// </summary>
  public void setVisibility(DataResultVisibility visibilityResult) {
    ugPINVOKE.DataResultGroup_setVisibility(swigCPtr, DataResultVisibility.getCPtr(visibilityResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeVisibility() {
    ugPINVOKE.DataResultGroup_removeVisibility(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native code on every access with no caching, so the value reflects any add or
  /// remove-all calls made before it.
  /// </summary>
  public uint ScalarCount {
    get {
      uint ret = ugPINVOKE.DataResultGroup_ScalarCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint VectorCount {
    get {
      uint ret = ugPINVOKE.DataResultGroup_VectorCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint DisplacementCount {
    get {
      uint ret = ugPINVOKE.DataResultGroup_DisplacementCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint SymmetricTensorCount {
    get {
      uint ret = ugPINVOKE.DataResultGroup_SymmetricTensorCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
