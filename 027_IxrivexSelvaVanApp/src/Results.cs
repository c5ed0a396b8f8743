/*
 * Wraps a native results collection so managed code can count stored results in total or by kind,
 * find their positions, fetch their descriptions and current data by index or by wildcard, and add
 * or remove entries. Each method that calls native code passes the held pointer to a matching
 * appPINVOKE function, then rethrows any error that appPINVOKE.SWIGPendingException reports. Data
 * wrappers come back null for a zero pointer and otherwise own their pointer with an added
 * reference. ResultInfo wrappers are always constructed as owning, with no null test. Ownership,
 * release and disposal run through RefCountedObject together with swigRelease and Dispose.
 */
namespace Ixrivex.SelvaVan.App {



using System;
using System.Runtime.InteropServices;

public class Results : RefCountedObject {
	/// <summary>
	/// This is the pointer used for every native call from this class. The HandleRef keeps the
	/// wrapper reachable while such a call runs, and Dispose replaces it with a zero handle.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// The base constructor gets the pointer converted by Results_SWIGUpcast together with the
	/// ownership flag, while swigCPtr keeps the pointer exactly as passed for this class's own
	/// calls.
	/// </summary>
	public Results(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Results_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(Results obj) {
		// A null wrapper becomes a zero handle, so callers can pass an absent Results to native
		// code without a null check of their own.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	public static HandleRef swigRelease(Results obj) {
		if (obj != null) {
			// Releasing a pointer the wrapper does not own is refused. For an owning wrapper the
			// pointer is captured, the flag is cleared and Dispose is called; because the flag is
			// now false, Dispose zeroes swigCPtr, yet the captured copy still holds the original
			// pointer, and that copy is returned.
			if (!obj.swigCMemOwn)
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			HandleRef ptr = obj.swigCPtr;
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
		} else {
			// A null wrapper releases nothing and yields a zero handle, which matches what getCPtr
			// gives for null.
			return new HandleRef(null, IntPtr.Zero);
		}
	}

	protected override void Dispose(bool disposing) {
		// The lock lets only one thread at a time run the disposal steps on a wrapper, so the
		// handle test and the reset cannot interleave.
		lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
				// If the wrapper still owns the native object, the flag is cleared and
				// MethodAccessException is thrown. This leaves swigCPtr set and skips
				// base.Dispose; a later call then finds the flag false and takes the reset path.
				if (swigCMemOwn) {
					swigCMemOwn = false;
					throw new MethodAccessException("C++ destructor does not have public access");
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

public static Results instance() {
    IntPtr cPtr = appPINVOKE.Results_instance();
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null. Otherwise the wrapper owns the pointer and addRef is called
    // before the caller sees it, so each successful call to instance adds one reference.
    Results ret = (cPtr == IntPtr.Zero) ? null : new Results(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint count() {
    uint ret = appPINVOKE.Results_count(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint scalarCount() {
    uint ret = appPINVOKE.Results_scalarCount(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint vectorCount() {
    uint ret = appPINVOKE.Results_vectorCount(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint displacementCount() {
    uint ret = appPINVOKE.Results_displacementCount(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint tensorCount() {
    uint ret = appPINVOKE.Results_tensorCount(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint indexOf(Ixrivex.SelvaVan.UnstructGrid.ResultInfo info) {
    // Position lookups pass the descriptor's handle from getCPtr, so a null info reaches native
    // code as a zero pointer. The value for an entry that is not found is decided natively and is
    // returned unchanged as a uint.
    uint ret = appPINVOKE.Results_indexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint scalarIndexOf(Ixrivex.SelvaVan.UnstructGrid.ResultInfo info) {
    uint ret = appPINVOKE.Results_scalarIndexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint vectorIndexOf(Ixrivex.SelvaVan.UnstructGrid.ResultInfo info) {
    uint ret = appPINVOKE.Results_vectorIndexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint displacementIndexOf(Ixrivex.SelvaVan.UnstructGrid.ResultInfo info) {
    uint ret = appPINVOKE.Results_displacementIndexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint tensorIndexOf(Ixrivex.SelvaVan.UnstructGrid.ResultInfo info) {
    uint ret = appPINVOKE.Results_tensorIndexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo resultInfo(uint index) {
    // The descriptor is wrapped as owning, straight from the native return value and with no
    // zero-pointer test, so this method never returns null. The pending-exception check comes
    // after construction, so on a native error the new wrapper is dropped and the exception is
    // thrown.
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_resultInfo__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo resultInfo(Str wildcard) {
    // In the wildcard overload the Str handle is passed through unchanged, so matching happens
    // entirely on the native side. A null Str arrives there as a zero pointer.
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_resultInfo__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo scalarInfo(uint index) {
    // scalarInfo, vectorInfo, displacementInfo and tensorInfo repeat the resultInfo pattern for
    // one kind each, and their index and wildcard overloads call separate native entry points.
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_scalarInfo__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo scalarInfo(Str wildcard) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_scalarInfo__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo vectorInfo(uint index) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_vectorInfo__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo vectorInfo(Str wildcard) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_vectorInfo__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo displacementInfo(uint index) {
    // No range test is made in managed code; the index goes straight to native code whatever the
    // per-kind count is.
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_displacementInfo__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo displacementInfo(Str wildcard) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_displacementInfo__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo tensorInfo(uint index) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_tensorInfo__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.ResultInfo tensorInfo(Str wildcard) {
    Ixrivex.SelvaVan.UnstructGrid.ResultInfo ret = new Ixrivex.SelvaVan.UnstructGrid.ResultInfo(appPINVOKE.Results_tensorInfo__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartScalar currentDataPartScalar(Ixrivex.SelvaVan.UnstructGrid.ResultInfo scalar) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartScalar__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(scalar));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    // Data wrappers differ from descriptors in two ways. The pending check runs before anything is
    // wrapped, and a zero pointer gives null, while a non-zero one becomes an owning wrapper that
    // gets addRef.
    Ixrivex.SelvaVan.UnstructGrid.DataPartScalar ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartVector currentDataPartVector(Ixrivex.SelvaVan.UnstructGrid.ResultInfo vector) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartVector__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(vector));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartVector ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Tensor data is returned as the symmetric-tensor data-part type.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor currentDataPartTensor(Ixrivex.SelvaVan.UnstructGrid.ResultInfo tensor) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartTensor__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(tensor));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement currentDataPartDisplacement(Ixrivex.SelvaVan.UnstructGrid.ResultInfo displacement) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartDisplacement__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(displacement));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// These are the wildcard forms of the current-data-part accessors. They keep the same null,
  /// ownership and addRef rules as the overloads that take a ResultInfo.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.DataPartScalar currentDataPartScalar(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartScalar__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartScalar ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartVector currentDataPartVector(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartVector__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartVector ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor currentDataPartTensor(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartTensor__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement currentDataPartDisplacement(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataPartDisplacement__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataPartDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The current-data-result accessors mirror the data-part ones, returning result-level types
  /// under the same pending-check, null, ownership and addRef rules.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.DataResultScalar currentDataResultScalar(Ixrivex.SelvaVan.UnstructGrid.ResultInfo scalar) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultScalar__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(scalar));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultVector currentDataResultVector(Ixrivex.SelvaVan.UnstructGrid.ResultInfo vector) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultVector__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(vector));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor currentDataResultTensor(Ixrivex.SelvaVan.UnstructGrid.ResultInfo tensor) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultTensor__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(tensor));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement currentDataResultDisplacement(Ixrivex.SelvaVan.UnstructGrid.ResultInfo displacement) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultDisplacement__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(displacement));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultScalar currentDataResultScalar(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultScalar__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultVector currentDataResultVector(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultVector__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The tensor form again returns the symmetric-tensor type, here at result level.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor currentDataResultTensor(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultTensor__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement currentDataResultDisplacement(Str wildcard) {
    IntPtr cPtr = appPINVOKE.Results_currentDataResultDisplacement__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataResultDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The descriptor is added by passing its handle, so a null result reaches native code as a zero
  /// pointer, and any native error is rethrown after the call.
  /// </summary>
  public void add(Ixrivex.SelvaVan.UnstructGrid.ResultInfo result) {
    appPINVOKE.Results_add__SWIG_0(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(result));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a Str name, through its own getCPtr, to a separate native entry
  /// point.
  /// </summary>
  public void add(Ixrivex.SelvaVan.UnstructGrid.ResultInfo result, Str name) {
    appPINVOKE.Results_add__SWIG_1(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(result), Str.getCPtr(name));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal works by descriptor rather than by index and returns nothing. An absent entry
  /// therefore gives the caller no signal unless native code leaves an error pending.
  /// </summary>
  public void remove(Ixrivex.SelvaVan.UnstructGrid.ResultInfo result) {
    appPINVOKE.Results_remove(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.ResultInfo.getCPtr(result));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    // The collection is cleared natively. Managed wrappers obtained from earlier calls are not
    // touched by this method.
    appPINVOKE.Results_removeAll(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
