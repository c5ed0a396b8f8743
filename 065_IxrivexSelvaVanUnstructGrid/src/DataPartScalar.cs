namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Contains a collection of scalar values, that is, one for each element in a grid part
///
/// If the a DataPartScalar is added to a GridModelPart used in an UnstructGridModel with
/// HasNodeAverageValues() true, then the DataPartScalar will be considered to contain element values
/// and the UnstructGridModel will presume that all other values are node centric.
/// Note that this requires that the calculateNodeAverages() function has been called on all the other data parts contained in
/// GridModelPart and associated DataPartScalar objects when the UnstructGridModel is created, before the model is asked
/// for the number of modelnodes() etc.
///  */
public class DataPartScalar : RefCountedObject {
  /// <summary>
  /// Hides the base handle; the base holds the upcast pointer from DataPartScalar_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;
  
  public DataPartScalar(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPartScalar_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataPartScalar obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  public static HandleRef swigRelease(DataPartScalar obj) {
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
          ugPINVOKE.delete_DataPartScalar(swigCPtr);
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
      string retStr = "count=" + Count + " - hasNodeAverageValues=" + HasNodeAverageValues;
      double min, max;
      // min and max are printed only when valueRange reports success; otherwise their values are
      // ignored.
      if (valueRange(out min, out max))
      {
          retStr += " - Range: " + min + " -> " + max;
      }
      return retStr;
  }

  public DataPartScalar() : this(ugPINVOKE.new_DataPartScalar(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is an element index; use nodeAverageValue for per-node values.
  /// </summary>
  public double value(uint index) {
    double ret = ugPINVOKE.DataPartScalar_value(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the number of scalars in the container
/// </summary>
  public void resize(uint count) {
    ugPINVOKE.DataPartScalar_resize(swigCPtr, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets a single scalar value
/// </summary>
  public void setValue(uint index, double value) {
    ugPINVOKE.DataPartScalar_setValue(swigCPtr, index, value);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Set all values
/// </summary>
  public void setValues(DoubleArr values) {
    ugPINVOKE.DataPartScalar_setValues__SWIG_0(swigCPtr, DoubleArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Set all values from a plain c array
/// </summary>
  public void setValues(double[] values, uint count) {
    // count tells the native side how many entries to read from values, so it should not exceed
    // values.Length. For example, 500 elements need count 500 and at least 500 array entries.
    ugPINVOKE.DataPartScalar_setValues__SWIG_1(swigCPtr, values, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Set all values from a plain c array with floating point values
/// </summary>
  public void setValuesFloat(float[] values, uint count) {
    // The same count rule as setValues applies here to the float array.
    ugPINVOKE.DataPartScalar_setValuesFloat(swigCPtr, values, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool valueRange(out double min, out double max) {
    // The bool result says whether min and max hold a range; check it before using them.
    bool ret = ugPINVOKE.DataPartScalar_valueRange(swigCPtr, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// If nodeAverages has been calculated, the function can be used to access the value at a given node
/// @ref UnstructGridModel.calculateNodeAverages()
///  */
  public double nodeAverageValue(uint nodeIndex) {
    // nodeIndex is a node index, not an element index. The result is meaningful only when
    // HasNodeAverageValues is true.
    double ret = ugPINVOKE.DataPartScalar_nodeAverageValue(swigCPtr, nodeIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Scans through values to update min /max cache
///
/// Note that this function needs only be used if the values are updated directly
/// in the memory accessor
///  */
  public void updateMinMax() {
    // valueRange reads a cached min and max. Call this after writing values through direct memory
    // access, or the range goes stale.
    ugPINVOKE.DataPartScalar_updateMinMax(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void values(DoubleArr val) {
    // Results are written into val; nothing is returned.
    ugPINVOKE.DataPartScalar_values(swigCPtr, DoubleArr.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = ugPINVOKE.DataPartScalar_Count_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasNodeAverageValues {
    get {
      bool ret = ugPINVOKE.DataPartScalar_HasNodeAverageValues_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
