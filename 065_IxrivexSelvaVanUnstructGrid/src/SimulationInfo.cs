/*
 * Wraps a native description of a simulation: its title, description, file name, source file name,
 * interface and source interface names, simulation type and solution type. Values are written
 * through set methods that take Str wrappers, or enums cast to int. They are read back through
 * methods that return owning Str wrappers, or through get-only properties. Each call forwards to a
 * ugPINVOKE entry point with swigCPtr and then rethrows any exception the native side left
 * pending. The native object is deleted by Dispose or the finalizer only while this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public class SimulationInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SimulationInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SimulationInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the object is not owned. Otherwise it returns the handle, after Dispose has
  /// cleared the field without deleting the object.
  /// </summary>
  public static HandleRef swigRelease(SimulationInfo obj) {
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

  ~SimulationInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second call, from Dispose or the finalizer, do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_SimulationInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native object; any pending native exception is thrown after the wrapper
  /// is set up.
  /// </summary>
  public SimulationInfo() : this(ugPINVOKE.new_SimulationInfo__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; a null other passes a zero handle.
  /// </summary>
  public SimulationInfo(SimulationInfo other) : this(ugPINVOKE.new_SimulationInfo__SWIG_1(SimulationInfo.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the Str's handle is passed. setDescription, setFilename and the name setters below work
  /// the same way.
  /// </summary>
  public void setTitle(Str title) {
    ugPINVOKE.SimulationInfo_setTitle(swigCPtr, Str.getCPtr(title));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(Str description) {
    ugPINVOKE.SimulationInfo_setDescription(swigCPtr, Str.getCPtr(description));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilename(Str filename) {
    ugPINVOKE.SimulationInfo_setFilename(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a new owning Str, never null. The Title-style properties instead return null
  /// for a zero pointer. sourceInterfaceName works the same way.
  /// </summary>
  public Str interfaceName() {
    Str ret = new Str(ugPINVOKE.SimulationInfo_interfaceName(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceName(Str interfacename) {
    ugPINVOKE.SimulationInfo_setInterfaceName(swigCPtr, Str.getCPtr(interfacename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSourceFilename(Str filename) {
    ugPINVOKE.SimulationInfo_setSourceFilename(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str sourceInterfaceName() {
    Str ret = new Str(ugPINVOKE.SimulationInfo_sourceInterfaceName(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSourceInterfaceName(Str interfacename) {
    ugPINVOKE.SimulationInfo_setSourceInterfaceName(swigCPtr, Str.getCPtr(interfacename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value; Type reads it back with an unchecked cast.
  /// </summary>
  public void setType(SimulationType type) {
    ugPINVOKE.SimulationInfo_setType(swigCPtr, (int)type);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolutionType(SolutionType type) {
    ugPINVOKE.SimulationInfo_setSolutionType(swigCPtr, (int)type);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get-only; each read wraps the pointer as an owning Str, or gives null for zero. Set it through
  /// setTitle.
  /// </summary>
  public Str Title {
    get {
      IntPtr cPtr = ugPINVOKE.SimulationInfo_Title_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set through setFilename; SourceFileName below is set through setSourceFilename.
  /// </summary>
  public Str FileName {
    get {
      IntPtr cPtr = ugPINVOKE.SimulationInfo_FileName_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str SourceFileName {
    get {
      IntPtr cPtr = ugPINVOKE.SimulationInfo_SourceFileName_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set through setDescription.
  /// </summary>
  public Str Description {
    get {
      IntPtr cPtr = ugPINVOKE.SimulationInfo_Description_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SimulationType Type {
    get {
      int ret = ugPINVOKE.SimulationInfo_Type_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // An int with no matching SimulationType member is returned as an unnamed enum value rather
      // than rejected.
      return (SimulationType)ret;
    } 
  }

  /// <summary>
  /// Uses the same unchecked cast as Type; set through setSolutionType.
  /// </summary>
  public SolutionType SolutionType {
    get {
      int ret = ugPINVOKE.SimulationInfo_SolutionType_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return (SolutionType)ret;
    } 
  }

}

}
