/*
 * Wraps a native, reference-counted collection of UnstructGridModel objects that tracks one
 * current model. instance() returns the wrapper for the native collection. The other members
 * address models either by uint index or by model handle, open files into new models, and close or
 * reopen them. Every call forwards swigCPtr to appPINVOKE and then throws any exception the native
 * side left pending, so a native error surfaces before a result is wrapped or returned. Model
 * getters wrap non-null pointers and call addRef on the wrapper; a zero pointer comes back as
 * null.
 */
namespace Ixrivex.SelvaVan.App {

  using System;
  using System.Runtime.InteropServices;
  using Ixrivex.SelvaVan.UnstructGrid;

  public class Models : RefCountedObject {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer converted by Models_SWIGUpcast, while swigCPtr keeps the
    /// original pointer for calls specific to Models.
    /// </summary>
    public Models(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Models_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so methods such as setCurrent or indexOf pass null
    /// through to the native side as IntPtr.Zero.
    /// </summary>
    public static HandleRef getCPtr(Models obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws unless this wrapper owns the native object. Otherwise it clears ownership, disposes
    /// the wrapper and returns the original handle to the caller. A null argument yields a zero
    /// handle.
    /// </summary>
    public static HandleRef swigRelease(Models obj) {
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
    /// Under the lock, a non-zero handle is cleared so later calls see it as released; base.Dispose
    /// then runs with the same disposing flag.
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
    /// Pending native exceptions are checked before any wrapper is built. A non-null pointer is
    /// wrapped with ownership true, and addRef is called on the wrapper.
    /// </summary>
    public static Models instance() {
      IntPtr cPtr = appPINVOKE.Models_instance();
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      Models ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new Models(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public uint count() {
      uint ret = appPINVOKE.Models_count(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UnstructGridModel current() {
      IntPtr cPtr = appPINVOKE.Models_current(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// Unlike the model getters, this builds the SimulationInfo wrapper before the
    /// pending-exception check, so the result is never null; the wrapper owns the returned native
    /// object.
    /// </summary>
    public SimulationInfo currentInfo() {
      SimulationInfo ret = new SimulationInfo(appPINVOKE.Models_currentInfo(swigCPtr), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCurrent(UnstructGridModel model) {
      appPINVOKE.Models_setCurrent(swigCPtr, UnstructGridModel.getCPtr(model));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint currentIndex() {
      uint ret = appPINVOKE.Models_currentIndex(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCurrentIndex(uint index) {
      appPINVOKE.Models_setCurrentIndex(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint indexOf(UnstructGridModel model) {
      uint ret = appPINVOKE.Models_indexOf(swigCPtr, UnstructGridModel.getCPtr(model));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UnstructGridModel get(uint index) {
      IntPtr cPtr = appPINVOKE.Models_get(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// The two overloads look up info either by uint position or by model handle, each through its
    /// own native entry point, and the resulting wrapper owns the returned object.
    /// </summary>
    public SimulationInfo info(uint index) {
      SimulationInfo ret = new SimulationInfo(appPINVOKE.Models_info__SWIG_0(swigCPtr, index), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimulationInfo info(UnstructGridModel model) {
      SimulationInfo ret = new SimulationInfo(appPINVOKE.Models_info__SWIG_1(swigCPtr, UnstructGridModel.getCPtr(model)), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint add(UnstructGridModel model) {
      uint ret = appPINVOKE.Models_add(swigCPtr, UnstructGridModel.getCPtr(model));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The open overloads differ only in what they forward: one filename or a StrArr of filenames,
    /// with an optional password, and an Error passed by handle. Each wraps a non-null result with
    /// ownership true and calls addRef.
    /// </summary>
    public UnstructGridModel open(Str filename, Str password, Error error) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_0(swigCPtr, Str.getCPtr(filename), Str.getCPtr(password), Error.getCPtr(error));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// A null filenameArr or error is sent as a zero handle.
    /// </summary>
    public UnstructGridModel open(StrArr filenameArr, Error error) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_1(swigCPtr, StrArr.getCPtr(filenameArr), Error.getCPtr(error));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public UnstructGridModel open(StrArr filenameArr, Str password, Error error) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_2(swigCPtr, StrArr.getCPtr(filenameArr), Str.getCPtr(password), Error.getCPtr(error));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// Returns the bool from the native call; error, if given, is passed by handle alongside the
    /// filename.
    /// </summary>
    public bool openSecondary(Str filename, Error error) {
      bool ret = appPINVOKE.Models_openSecondary__SWIG_0(swigCPtr, Str.getCPtr(filename), Error.getCPtr(error));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Neither close overload returns a value, so the pending-exception check after the call is the
    /// only error path visible here.
    /// </summary>
    public void close(uint index) {
      appPINVOKE.Models_close__SWIG_0(swigCPtr, index);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public void close(UnstructGridModel model) {
      appPINVOKE.Models_close__SWIG_1(swigCPtr, UnstructGridModel.getCPtr(model));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike close, closeCurrent returns the bool reported by the native call.
    /// </summary>
    public bool closeCurrent() {
      bool ret = appPINVOKE.Models_closeCurrent(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void closeAll() {
      appPINVOKE.Models_closeAll(swigCPtr);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These overloads take no Error: a filename alone, with one result file, or with a StrArr of
    /// result files. A zero native pointer still yields null.
    /// </summary>
    public UnstructGridModel open(Str filename) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_3(swigCPtr, Str.getCPtr(filename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public UnstructGridModel open(Str filename, Str resultFilename) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_4(swigCPtr, Str.getCPtr(filename), Str.getCPtr(resultFilename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    public UnstructGridModel open(Str filename, StrArr resultFilenames) {
      IntPtr cPtr = appPINVOKE.Models_open__SWIG_5(swigCPtr, Str.getCPtr(filename), StrArr.getCPtr(resultFilenames));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      UnstructGridModel ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = new UnstructGridModel(cPtr, true);
        ret.addRef();
      }
      return ret;
    }

    /// <summary>
    /// reopen targets a model by handle or by index and returns the native bool result.
    /// </summary>
    public bool reopen(UnstructGridModel model, Str filename) {
      bool ret = appPINVOKE.Models_reopen__SWIG_0(swigCPtr, UnstructGridModel.getCPtr(model), Str.getCPtr(filename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool reopen(uint index, Str filename) {
      bool ret = appPINVOKE.Models_reopen__SWIG_1(swigCPtr, index, Str.getCPtr(filename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool openSecondary(Str filename) {
      bool ret = appPINVOKE.Models_openSecondary__SWIG_1(swigCPtr, Str.getCPtr(filename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards only the filename, with no model or index argument, and returns the native bool
    /// result.
    /// </summary>
    public bool addResultFile(Str filename) {
      bool ret = appPINVOKE.Models_addResultFile(swigCPtr, Str.getCPtr(filename));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
