namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of DataResultScalar kept in native memory (generated half missing from the sources; the same
/// vector wrapper as DataResultSymmetricTensorPtrArr).
/// </summary>
public class DataResultScalarPtrArr : IDisposable, IEnumerable, IList<DataResultScalar> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataResultScalarPtrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultScalarPtrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataResultScalarPtrArr obj) {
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

  ~DataResultScalarPtrArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultScalarPtrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

public DataResultScalarPtrArr(System.Collections.IEnumerable c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultScalar element in c) {
    this.Add(element);
  }
}

public DataResultScalarPtrArr(IEnumerable<DataResultScalar> c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultScalar element in c) {
    this.Add(element);
  }
}

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public DataResultScalar this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(DataResultScalar[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DataResultScalar[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, DataResultScalar[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public DataResultScalar[] ToArray() {
    DataResultScalar[] array = new DataResultScalar[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<DataResultScalar> IEnumerable<DataResultScalar>.GetEnumerator() {
    return new DataResultScalarPtrArrEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DataResultScalarPtrArrEnumerator(this);
  }

  public DataResultScalarPtrArrEnumerator GetEnumerator() {
    return new DataResultScalarPtrArrEnumerator(this);
  }

  public sealed class DataResultScalarPtrArrEnumerator : IEnumerator, IEnumerator<DataResultScalar> {
    private DataResultScalarPtrArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public DataResultScalarPtrArrEnumerator(DataResultScalarPtrArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public DataResultScalar Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DataResultScalar)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public DataResultScalarPtrArr() : this(ugPINVOKE.new_DataResultScalarPtrArr__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultScalarPtrArr(DataResultScalarPtrArr other) : this(ugPINVOKE.new_DataResultScalarPtrArr__SWIG_1(DataResultScalarPtrArr.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.DataResultScalarPtrArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DataResultScalar x) {
    ugPINVOKE.DataResultScalarPtrArr_Add(swigCPtr, DataResultScalar.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.DataResultScalarPtrArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.DataResultScalarPtrArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.DataResultScalarPtrArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.DataResultScalarPtrArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultScalarPtrArr(int capacity) : this(ugPINVOKE.new_DataResultScalarPtrArr__SWIG_2(capacity), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private DataResultScalar getitemcopy(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultScalarPtrArr_getitemcopy(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  private DataResultScalar getitem(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultScalarPtrArr_getitem(swigCPtr, index);
    DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalar(cPtr, false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DataResultScalar val) {
    ugPINVOKE.DataResultScalarPtrArr_setitem(swigCPtr, index, DataResultScalar.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DataResultScalarPtrArr values) {
    ugPINVOKE.DataResultScalarPtrArr_AddRange(swigCPtr, DataResultScalarPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultScalarPtrArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultScalarPtrArr_GetRange(swigCPtr, index, count);
    DataResultScalarPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalarPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DataResultScalar x) {
    ugPINVOKE.DataResultScalarPtrArr_Insert(swigCPtr, index, DataResultScalar.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DataResultScalarPtrArr values) {
    ugPINVOKE.DataResultScalarPtrArr_InsertRange(swigCPtr, index, DataResultScalarPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.DataResultScalarPtrArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.DataResultScalarPtrArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DataResultScalarPtrArr Repeat(DataResultScalar value, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultScalarPtrArr_Repeat(DataResultScalar.getCPtr(value), count);
    DataResultScalarPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalarPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.DataResultScalarPtrArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.DataResultScalarPtrArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DataResultScalarPtrArr values) {
    ugPINVOKE.DataResultScalarPtrArr_SetRange(swigCPtr, index, DataResultScalarPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(DataResultScalar value) {
    bool ret = ugPINVOKE.DataResultScalarPtrArr_Contains(swigCPtr, DataResultScalar.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(DataResultScalar value) {
    int ret = ugPINVOKE.DataResultScalarPtrArr_IndexOf(swigCPtr, DataResultScalar.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(DataResultScalar value) {
    int ret = ugPINVOKE.DataResultScalarPtrArr_LastIndexOf(swigCPtr, DataResultScalar.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(DataResultScalar value) {
    bool ret = ugPINVOKE.DataResultScalarPtrArr_Remove(swigCPtr, DataResultScalar.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
