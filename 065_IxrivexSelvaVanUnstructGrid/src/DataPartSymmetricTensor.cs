namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Contains a collection of SymmetricTensor values, that is, one for each element in a grid part
///
/// Note that PainterMapSymmetricTensorElementValues only supports these node centric values at the moment
///  */
public class DataPartSymmetricTensor : RefCountedObject {
  /// <summary>
  /// Hides the base handle; the base holds the upcast pointer from
  /// DataPartSymmetricTensor_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;
  
  public DataPartSymmetricTensor(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPartSymmetricTensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataPartSymmetricTensor obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  public static HandleRef swigRelease(DataPartSymmetricTensor obj) {
    if ((object)obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataPartSymmetricTensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Utility function to support simple "dump to console"
  /// </summary>
  public override string ToString()
  {
      return "count=" + Count;
  }

  public DataPartSymmetricTensor() : this(ugPINVOKE.new_DataPartSymmetricTensor(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SymmetricTensor value(uint index) {
    // Created with ownership false, so disposing the returned wrapper deletes nothing; the native
    // tensor stays with its owner.
    SymmetricTensor ret = new SymmetricTensor(ugPINVOKE.DataPartSymmetricTensor_value(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the number of symmetric tensors in the container
/// </summary>
  public void resize(uint count) {
    ugPINVOKE.DataPartSymmetricTensor_resize(swigCPtr, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets a single symmetric tensor value
/// </summary>
  public void setValue(uint index, SymmetricTensor value) {
    // value is passed by its native handle, and a null tensor becomes a zero handle.
    ugPINVOKE.DataPartSymmetricTensor_setValue(swigCPtr, index, SymmetricTensor.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValueUndefined(uint index) {
    // Marks the entry at index as undefined instead of giving it a tensor value.
    ugPINVOKE.DataPartSymmetricTensor_setValueUndefined(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Set all values
/// </summary>
  public void setValues(SymmetricTensorArr values) {
    ugPINVOKE.DataPartSymmetricTensor_setValues__SWIG_0(swigCPtr, SymmetricTensorArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Set all values from a plain c array with 9 values per symmetric tensor
/// </summary>
  public void setValues(double[] values, uint symmetricTensorCount) {
    // Nine doubles are read per tensor, so values needs at least 9 × symmetricTensorCount entries;
    // for example, 100 tensors need 900 doubles.
    ugPINVOKE.DataPartSymmetricTensor_setValues__SWIG_1(swigCPtr, values, symmetricTensorCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = ugPINVOKE.DataPartSymmetricTensor_Count_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
