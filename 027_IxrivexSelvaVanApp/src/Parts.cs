/*
 * Wraps a native, reference-counted collection of DataPart objects with one current part, reached
 * through the static instance(). Parts are addressed by uint index, by DataPart handle, or, in
 * get, by a Str wildcard. info returns a PartInfo and geometryIndex a uint for either addressing
 * form. Each call passes swigCPtr to appPINVOKE and rethrows any pending native exception before
 * the result is wrapped or returned; DataPart getters turn a zero pointer into null.
 */
namespace Ixrivex.SelvaVan.App {

  using System;
  using System.Runtime.InteropServices;
  using Ixrivex.SelvaVan.UnstructGrid;

  public class Parts : RefCountedObject {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the Parts_SWIGUpcast pointer, while swigCPtr keeps the original for
    /// Parts calls.
    /// </summary>
    public Parts(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Parts_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Parts obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws unless this wrapper owns the native object. It clears ownership before Dispose, so
    /// the native object is detached rather than released, and returns the old handle. A null
    /// argument yields a zero handle.
    /// </summary>
    public static HandleRef swigRelease(Parts obj) {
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
    /// A second Dispose sees the zero handle and skips straight to base.Dispose under the same
    /// lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// A non-null pointer is wrapped with ownership true and addRef is called on it; a zero pointer
    /// returns null.
    /// </summary>
    public static Parts instance() {
      IntPtr cPtr = appPINVOKE.Parts_instance();
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      Parts ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new Parts(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public uint count() {
      uint ret = appPINVOKE.Parts_count(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataPart current() {
      IntPtr cPtr = appPINVOKE.Parts_current(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      DataPart ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new DataPart(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// Always constructs a PartInfo that owns the returned native object, even before the
    /// pending-exception check runs.
    /// </summary>
    public PartInfo currentInfo() {
      PartInfo ret = new PartInfo(appPINVOKE.Parts_currentInfo(swigCPtr), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCurrent(DataPart part) {
      appPINVOKE.Parts_setCurrent(swigCPtr, DataPart.getCPtr(part));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint currentIndex() {
      uint ret = appPINVOKE.Parts_currentIndex(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCurrentIndex(uint index) {
      appPINVOKE.Parts_setCurrentIndex(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint indexOf(DataPart part) {
      uint ret = appPINVOKE.Parts_indexOf(swigCPtr, DataPart.getCPtr(part));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataPart get(uint index) {
      IntPtr cPtr = appPINVOKE.Parts_get__SWIG_0(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      DataPart ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new DataPart(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// Selects the part through a Str wildcard instead of an index. A null wildcard is sent as a
    /// zero handle, and a zero pointer from the native call gives null.
    /// </summary>
    public DataPart get(Str wildcard) {
      IntPtr cPtr = appPINVOKE.Parts_get__SWIG_1(swigCPtr, Str.getCPtr(wildcard));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      DataPart ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new DataPart(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public PartInfo info(uint index) {
      PartInfo ret = new PartInfo(appPINVOKE.Parts_info__SWIG_0(swigCPtr, index), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public PartInfo info(DataPart part) {
      PartInfo ret = new PartInfo(appPINVOKE.Parts_info__SWIG_1(swigCPtr, DataPart.getCPtr(part)), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// geometryIndex takes a part by position or by handle and returns the uint from the native
    /// call unchanged.
    /// </summary>
    public uint geometryIndex(uint index) {
      uint ret = appPINVOKE.Parts_geometryIndex__SWIG_0(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint geometryIndex(DataPart part) {
      uint ret = appPINVOKE.Parts_geometryIndex__SWIG_1(swigCPtr, DataPart.getCPtr(part));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
