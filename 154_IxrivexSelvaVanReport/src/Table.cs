/*
 * Holds a grid of strings addressed by row and column, built either with a given size or as a copy
 * of another Table. The table also carries optional chart axis titles. It shares the
 * RefCountedObject base through an upcast pointer and keeps its own pointer for cell access. Cell
 * reads return new owned Str objects, cell writes report a bool, and the axis title getters return
 * null when native code returns a zero pointer.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class Table : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from Table_SWIGUpcast, while this class keeps the unconverted one
  /// for its own calls.
  /// </summary>
  public Table(IntPtr cPtr, bool cMemoryOwn) : base(repPINVOKE.Table_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Table obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Table obj) {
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
  /// The Table pointer is deleted and the flag cleared before base.Dispose runs, all under one
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_Table(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For example, new Table(3, 2) asks native code for 3 rows and 2 columns. RowCount and
  /// ColumnCount read the sizes back from native code.
  /// </summary>
  public Table(uint numRows, uint numCols) : this(repPINVOKE.new_Table__SWIG_0(numRows, numCols), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other goes to native code as a zero pointer.
  /// </summary>
  public Table(Table other) : this(repPINVOKE.new_Table__SWIG_1(Table.getCPtr(other)), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str value(uint row, uint col) {
    // Each call wraps a new native string with ownership, so reading the same cell twice gives two
    // objects to dispose.
    Str ret = new Str(repPINVOKE.Table_value(swigCPtr, row, col), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(uint row, uint col, Str val) {
    // row and col pass through unchecked, and the bool comes from native code.
    bool ret = repPINVOKE.Table_setValue(swigCPtr, row, col, Str.getCPtr(val));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint RowCount {
    get {
      uint ret = repPINVOKE.Table_RowCount_get(swigCPtr);
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ColumnCount {
    get {
      uint ret = repPINVOKE.Table_ColumnCount_get(swigCPtr);
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str ChartYAxisTitle {
    set {
      // A null value goes to native code as a zero pointer.
      repPINVOKE.Table_ChartYAxisTitle_set(swigCPtr, Str.getCPtr(value));
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = repPINVOKE.Table_ChartYAxisTitle_get(swigCPtr);
      // A zero pointer becomes null rather than an empty Str. Here the pending check runs after
      // the wrapper is built.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str ChartXAxisTitle {
    set {
      repPINVOKE.Table_ChartXAxisTitle_set(swigCPtr, Str.getCPtr(value));
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = repPINVOKE.Table_ChartXAxisTitle_get(swigCPtr);
      // Handled the same way as the Y axis title: a zero pointer gives null, otherwise an owned
      // Str.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
