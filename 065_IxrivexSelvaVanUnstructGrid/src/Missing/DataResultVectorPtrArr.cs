namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of DataResultVector kept in native memory (generated half missing from the sources; the same
/// vector wrapper as DataResultSymmetricTensorPtrArr).
/// </summary>
public class DataResultVectorPtrArr : IDisposable, IEnumerable, IList<DataResultVector> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataResultVectorPtrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultVectorPtrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataResultVectorPtrArr obj) {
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

  ~DataResultVectorPtrArr() {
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
          ugPINVOKE.delete_DataResultVectorPtrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

public DataResultVectorPtrArr(System.Collections.IEnumerable c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultVector element in c) {
    this.Add(element);
  }
}

public DataResultVectorPtrArr(IEnumerable<DataResultVector> c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultVector element in c) {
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

  public DataResultVector this[int index]  {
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

  public void CopyTo(DataResultVector[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DataResultVector[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, DataResultVector[] array, int arrayIndex, int count)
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

  public DataResultVector[] ToArray() {
    DataResultVector[] array = new DataResultVector[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<DataResultVector> IEnumerable<DataResultVector>.GetEnumerator() {
    return new DataResultVectorPtrArrEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DataResultVectorPtrArrEnumerator(this);
  }

  public DataResultVectorPtrArrEnumerator GetEnumerator() {
    return new DataResultVectorPtrArrEnumerator(this);
  }

  public sealed class DataResultVectorPtrArrEnumerator : IEnumerator, IEnumerator<DataResultVector> {
    private DataResultVectorPtrArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public DataResultVectorPtrArrEnumerator(DataResultVectorPtrArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public DataResultVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DataResultVector)currentObject;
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

  public DataResultVectorPtrArr() : this(ugPINVOKE.new_DataResultVectorPtrArr__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultVectorPtrArr(DataResultVectorPtrArr other) : this(ugPINVOKE.new_DataResultVectorPtrArr__SWIG_1(DataResultVectorPtrArr.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.DataResultVectorPtrArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DataResultVector x) {
    ugPINVOKE.DataResultVectorPtrArr_Add(swigCPtr, DataResultVector.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.DataResultVectorPtrArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.DataResultVectorPtrArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.DataResultVectorPtrArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.DataResultVectorPtrArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultVectorPtrArr(int capacity) : this(ugPINVOKE.new_DataResultVectorPtrArr__SWIG_2(capacity), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private DataResultVector getitemcopy(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultVectorPtrArr_getitemcopy(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new DataResultVector(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  private DataResultVector getitem(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultVectorPtrArr_getitem(swigCPtr, index);
    DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new DataResultVector(cPtr, false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DataResultVector val) {
    ugPINVOKE.DataResultVectorPtrArr_setitem(swigCPtr, index, DataResultVector.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DataResultVectorPtrArr values) {
    ugPINVOKE.DataResultVectorPtrArr_AddRange(swigCPtr, DataResultVectorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultVectorPtrArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultVectorPtrArr_GetRange(swigCPtr, index, count);
    DataResultVectorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultVectorPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DataResultVector x) {
    ugPINVOKE.DataResultVectorPtrArr_Insert(swigCPtr, index, DataResultVector.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DataResultVectorPtrArr values) {
    ugPINVOKE.DataResultVectorPtrArr_InsertRange(swigCPtr, index, DataResultVectorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.DataResultVectorPtrArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.DataResultVectorPtrArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DataResultVectorPtrArr Repeat(DataResultVector value, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultVectorPtrArr_Repeat(DataResultVector.getCPtr(value), count);
    DataResultVectorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultVectorPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.DataResultVectorPtrArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.DataResultVectorPtrArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DataResultVectorPtrArr values) {
    ugPINVOKE.DataResultVectorPtrArr_SetRange(swigCPtr, index, DataResultVectorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(DataResultVector value) {
    bool ret = ugPINVOKE.DataResultVectorPtrArr_Contains(swigCPtr, DataResultVector.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(DataResultVector value) {
    int ret = ugPINVOKE.DataResultVectorPtrArr_IndexOf(swigCPtr, DataResultVector.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(DataResultVector value) {
    int ret = ugPINVOKE.DataResultVectorPtrArr_LastIndexOf(swigCPtr, DataResultVector.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(DataResultVector value) {
    bool ret = ugPINVOKE.DataResultVectorPtrArr_Remove(swigCPtr, DataResultVector.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
