/*
 * Wraps a native data reader whose virtual methods a C# subclass can override so that native code
 * calls back into managed code. The parameterless constructor creates the native object and then
 * connects callbacks: reflection finds which of twelve virtual methods the runtime type overrides,
 * a delegate is made for each, and all twelve slots, unset ones null, go to the native side. A
 * native call then runs delegate, SwigDirectorMethod wrapper, virtual method, override, with
 * native pointers wrapped as non-owning objects. Methods left alone call the native implementation
 * through ugPINVOKE and rethrow any pending native exception.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only overrides whose parameter types exactly match the swigMethodTypes arrays are routed from
/// native code.
/// </summary>
public class DataReader : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; this constructor does not call SwigDirectorConnect.
  /// </summary>
  public DataReader(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller: swigCMemOwn is cleared so the following Dispose does
  /// not delete, and the handle is read before Dispose zeroes it. Throws when not owned; null gives
  /// a zero handle.
  /// </summary>
  public static HandleRef swigRelease(DataReader obj) {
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
  /// Under a lock, deletes the native object only when the handle is non-zero and owned, then
  /// zeroes the handle; base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect needs the native object to exist because it passes swigCPtr, and GetType()
  /// already returns the subclass during base construction, so overrides are found here.
  /// </summary>
  public DataReader() : this(ugPINVOKE.new_DataReader(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Always calls the plain native entry; there is no override check as in
  /// hasNewGeometryForEachState.
  /// </summary>
  public virtual bool isSupportedFileFormat(Str filename) {
    bool ret = ugPINVOKE.DataReader_isSupportedFileFormat(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null Error reaches native code as a zero pointer through getCPtr; the bool result is
  /// returned unchanged.
  /// </summary>
  public virtual bool open(Str filename, Error error) {
    bool ret = ugPINVOKE.DataReader_open(swigCPtr, Str.getCPtr(filename), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void close() {
    ugPINVOKE.DataReader_close(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint geometryCount() {
    uint ret = ugPINVOKE.DataReader_geometryCount(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool initializeDirectory(DataSourceDirectory directory, Error error) {
    bool ret = ugPINVOKE.DataReader_initializeDirectory(swigCPtr, DataSourceDirectory.getCPtr(directory), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasNewGeometryForEachState(uint globalGeometryIndex) {
    // Picks the native entry by override: if the runtime type overrides this method, the
    // SwigExplicitDataReader entry is called, otherwise the plain one, so a base call from inside
    // an override runs the native base logic instead of dispatching back to the override. The
    // reflection check runs on every call.
    bool ret = (SwigDerivedClassHasMethod("hasNewGeometryForEachState", swigMethodTypes5)) ? ugPINVOKE.DataReader_hasNewGeometryForEachStateSwigExplicitDataReader(swigCPtr, globalGeometryIndex) : ugPINVOKE.DataReader_hasNewGeometryForEachState(swigCPtr, globalGeometryIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No override check here; the plain native entry is always used.
  /// </summary>
  public virtual bool readGeometry(int stateId, uint geometryIndex, DataGeometry geometry, Error error) {
    bool ret = ugPINVOKE.DataReader_readGeometry(swigCPtr, stateId, geometryIndex, DataGeometry.getCPtr(geometry), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readScalarResult(int stateId, uint geometryIndex, int resultId, DataResultScalar scalarResult, Error error) {
    // Same entry choice as hasNewGeometryForEachState, keyed on swigMethodTypes7; stateId and
    // resultId are signed while geometryIndex is unsigned, matching SwigDelegateDataReader_7.
    bool ret = (SwigDerivedClassHasMethod("readScalarResult", swigMethodTypes7)) ? ugPINVOKE.DataReader_readScalarResultSwigExplicitDataReader(swigCPtr, stateId, geometryIndex, resultId, DataResultScalar.getCPtr(scalarResult), Error.getCPtr(error)) : ugPINVOKE.DataReader_readScalarResult(swigCPtr, stateId, geometryIndex, resultId, DataResultScalar.getCPtr(scalarResult), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readVectorResult(int stateId, uint geometryIndex, int resultId, DataResultVector vectorResult, Error error) {
    bool ret = (SwigDerivedClassHasMethod("readVectorResult", swigMethodTypes8)) ? ugPINVOKE.DataReader_readVectorResultSwigExplicitDataReader(swigCPtr, stateId, geometryIndex, resultId, DataResultVector.getCPtr(vectorResult), Error.getCPtr(error)) : ugPINVOKE.DataReader_readVectorResult(swigCPtr, stateId, geometryIndex, resultId, DataResultVector.getCPtr(vectorResult), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readDisplacementResult(int stateId, uint geometryIndex, int resultId, DataResultDisplacement displacementResult, Error error) {
    bool ret = (SwigDerivedClassHasMethod("readDisplacementResult", swigMethodTypes9)) ? ugPINVOKE.DataReader_readDisplacementResultSwigExplicitDataReader(swigCPtr, stateId, geometryIndex, resultId, DataResultDisplacement.getCPtr(displacementResult), Error.getCPtr(error)) : ugPINVOKE.DataReader_readDisplacementResult(swigCPtr, stateId, geometryIndex, resultId, DataResultDisplacement.getCPtr(displacementResult), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool readSymmetricTensorResult(int stateId, uint geometryIndex, int resultId, DataResultSymmetricTensor symmetricTensorResult, Error error) {
    bool ret = (SwigDerivedClassHasMethod("readSymmetricTensorResult", swigMethodTypes10)) ? ugPINVOKE.DataReader_readSymmetricTensorResultSwigExplicitDataReader(swigCPtr, stateId, geometryIndex, resultId, DataResultSymmetricTensor.getCPtr(symmetricTensorResult), Error.getCPtr(error)) : ugPINVOKE.DataReader_readSymmetricTensorResult(swigCPtr, stateId, geometryIndex, resultId, DataResultSymmetricTensor.getCPtr(symmetricTensorResult), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other result readers but without a resultId; the override check uses
  /// swigMethodTypes11.
  /// </summary>
  public virtual bool readTransformationResult(int stateId, uint geometryIndex, DataResultTransformation transformationResult, Error error) {
    bool ret = (SwigDerivedClassHasMethod("readTransformationResult", swigMethodTypes11)) ? ugPINVOKE.DataReader_readTransformationResultSwigExplicitDataReader(swigCPtr, stateId, geometryIndex, DataResultTransformation.getCPtr(transformationResult), Error.getCPtr(error)) : ugPINVOKE.DataReader_readTransformationResult(swigCPtr, stateId, geometryIndex, DataResultTransformation.getCPtr(transformationResult), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures as native code sees them: wrapper objects travel as raw IntPtr, and each
  /// suffix matches the swigMethodTypes array and SwigDirectorMethod wrapper of the same method.
  /// </summary>
  public delegate bool SwigDelegateDataReader_0(IntPtr filename);
  public delegate bool SwigDelegateDataReader_1(IntPtr filename, IntPtr error);
  public delegate void SwigDelegateDataReader_2();
  public delegate uint SwigDelegateDataReader_3();
  public delegate bool SwigDelegateDataReader_4(IntPtr directory, IntPtr error);
  public delegate bool SwigDelegateDataReader_5(uint globalGeometryIndex);
  public delegate bool SwigDelegateDataReader_6(int stateId, uint geometryIndex, IntPtr geometry, IntPtr error);
  public delegate bool SwigDelegateDataReader_7(int stateId, uint geometryIndex, int resultId, IntPtr scalarResult, IntPtr error);
  public delegate bool SwigDelegateDataReader_8(int stateId, uint geometryIndex, int resultId, IntPtr vectorResult, IntPtr error);
  public delegate bool SwigDelegateDataReader_9(int stateId, uint geometryIndex, int resultId, IntPtr displacementResult, IntPtr error);
  public delegate bool SwigDelegateDataReader_10(int stateId, uint geometryIndex, int resultId, IntPtr symmetricTensorResult, IntPtr error);
  public delegate bool SwigDelegateDataReader_11(int stateId, uint geometryIndex, IntPtr transformationResult, IntPtr error);
  /// <summary>
  /// Held in instance fields so each delegate stays referenced, and is not collected, while this
  /// reader lives and native code holds the callback; a null field means that method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDataReader_0 swigDelegate0;
  private SwigDelegateDataReader_1 swigDelegate1;
  private SwigDelegateDataReader_2 swigDelegate2;
  private SwigDelegateDataReader_3 swigDelegate3;
  private SwigDelegateDataReader_4 swigDelegate4;
  private SwigDelegateDataReader_5 swigDelegate5;
  private SwigDelegateDataReader_6 swigDelegate6;
  private SwigDelegateDataReader_7 swigDelegate7;
  private SwigDelegateDataReader_8 swigDelegate8;
  private SwigDelegateDataReader_9 swigDelegate9;
  private SwigDelegateDataReader_10 swigDelegate10;
  private SwigDelegateDataReader_11 swigDelegate11;

  /// <summary>
  /// A subclass overriding only readGeometry and close gets swigDelegate6 and swigDelegate2, and
  /// the other ten are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("isSupportedFileFormat", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDataReader_0(SwigDirectorMethodisSupportedFileFormat);
    if (SwigDerivedClassHasMethod("open", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDataReader_1(SwigDirectorMethodopen);
    if (SwigDerivedClassHasMethod("close", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDataReader_2(SwigDirectorMethodclose);
    if (SwigDerivedClassHasMethod("geometryCount", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDataReader_3(SwigDirectorMethodgeometryCount);
    if (SwigDerivedClassHasMethod("initializeDirectory", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDataReader_4(SwigDirectorMethodinitializeDirectory);
    if (SwigDerivedClassHasMethod("hasNewGeometryForEachState", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDataReader_5(SwigDirectorMethodhasNewGeometryForEachState);
    if (SwigDerivedClassHasMethod("readGeometry", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDataReader_6(SwigDirectorMethodreadGeometry);
    if (SwigDerivedClassHasMethod("readScalarResult", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDataReader_7(SwigDirectorMethodreadScalarResult);
    if (SwigDerivedClassHasMethod("readVectorResult", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDataReader_8(SwigDirectorMethodreadVectorResult);
    if (SwigDerivedClassHasMethod("readDisplacementResult", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDataReader_9(SwigDirectorMethodreadDisplacementResult);
    if (SwigDerivedClassHasMethod("readSymmetricTensorResult", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDataReader_10(SwigDirectorMethodreadSymmetricTensorResult);
    if (SwigDerivedClassHasMethod("readTransformationResult", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDataReader_11(SwigDirectorMethodreadTransformationResult);
    // All twelve delegates are passed by position, so their order here must match the native
    // connect signature.
    ugPINVOKE.DataReader_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for the given name and exact
  /// parameter types. A match counts only if it is virtual, declared in a strict subclass of
  /// DataReader, and declared in a different type than its base definition, meaning it overrides
  /// rather than introduces the method. For a plain DataReader, IsSubclassOf excludes the type
  /// itself, so every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Comparing counts first keeps the loop below from indexing past methodTypes.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly; a base or derived parameter type does not count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Example: class R : DataReader with public override bool open(Str, Error) matches
      // swigMethodTypes1, is virtual, is declared in R, and its base definition is declared in
      // DataReader, so the result is true; a new virtual method of the same signature is its own
      // base definition and fails.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(DataReader)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private bool SwigDirectorMethodisSupportedFileFormat(IntPtr filename) {
    // The filename pointer is wrapped with the ownership flag false and, unlike the other
    // pointers, without a zero check.
    return isSupportedFileFormat(new Str(filename, false));
  }

  private bool SwigDirectorMethodopen(IntPtr filename, IntPtr error) {
    // Zero pointers become null, so the override sees null rather than a wrapper around a zero
    // address; other pointers are wrapped with ownership false, leaving the objects to the native
    // caller.
    return open(new Str(filename, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private void SwigDirectorMethodclose() {
    close();
  }

  private uint SwigDirectorMethodgeometryCount() {
    return geometryCount();
  }

  private bool SwigDirectorMethodinitializeDirectory(IntPtr directory, IntPtr error) {
    return initializeDirectory((directory == IntPtr.Zero) ? null : new DataSourceDirectory(directory, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodhasNewGeometryForEachState(uint globalGeometryIndex) {
    return hasNewGeometryForEachState(globalGeometryIndex);
  }

  private bool SwigDirectorMethodreadGeometry(int stateId, uint geometryIndex, IntPtr geometry, IntPtr error) {
    return readGeometry(stateId, geometryIndex, (geometry == IntPtr.Zero) ? null : new DataGeometry(geometry, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodreadScalarResult(int stateId, uint geometryIndex, int resultId, IntPtr scalarResult, IntPtr error) {
    return readScalarResult(stateId, geometryIndex, resultId, (scalarResult == IntPtr.Zero) ? null : new DataResultScalar(scalarResult, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodreadVectorResult(int stateId, uint geometryIndex, int resultId, IntPtr vectorResult, IntPtr error) {
    return readVectorResult(stateId, geometryIndex, resultId, (vectorResult == IntPtr.Zero) ? null : new DataResultVector(vectorResult, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodreadDisplacementResult(int stateId, uint geometryIndex, int resultId, IntPtr displacementResult, IntPtr error) {
    return readDisplacementResult(stateId, geometryIndex, resultId, (displacementResult == IntPtr.Zero) ? null : new DataResultDisplacement(displacementResult, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodreadSymmetricTensorResult(int stateId, uint geometryIndex, int resultId, IntPtr symmetricTensorResult, IntPtr error) {
    return readSymmetricTensorResult(stateId, geometryIndex, resultId, (symmetricTensorResult == IntPtr.Zero) ? null : new DataResultSymmetricTensor(symmetricTensorResult, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  private bool SwigDirectorMethodreadTransformationResult(int stateId, uint geometryIndex, IntPtr transformationResult, IntPtr error) {
    return readTransformationResult(stateId, geometryIndex, (transformationResult == IntPtr.Zero) ? null : new DataResultTransformation(transformationResult, false), (error == IntPtr.Zero) ? null : new Error(error, false));
  }

  /// <summary>
  /// Parameter signatures for override detection, indexed like the delegates from
  /// isSupportedFileFormat at 0 to readTransformationResult at 11. Changing a virtual method's
  /// parameters without updating its entry stops the override being detected, so native code would
  /// no longer call it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Str) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Str), typeof(Error) };
  /// <summary>
  /// close and geometryCount take no parameters, so only the name, being virtual and being an
  /// override decide their match.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(DataSourceDirectory), typeof(Error) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int), typeof(uint), typeof(DataGeometry), typeof(Error) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(int), typeof(uint), typeof(int), typeof(DataResultScalar), typeof(Error) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int), typeof(uint), typeof(int), typeof(DataResultVector), typeof(Error) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(int), typeof(uint), typeof(int), typeof(DataResultDisplacement), typeof(Error) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(int), typeof(uint), typeof(int), typeof(DataResultSymmetricTensor), typeof(Error) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(int), typeof(uint), typeof(DataResultTransformation), typeof(Error) };
}

}
